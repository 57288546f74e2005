/*
 * Shows a small notice window near the bottom-right of the screen that closes itself when its
 * timer fires. Hovering over any part of it makes it opaque and pauses the timer. Leaving restores
 * the preset opacity and restarts the count. A click opens the main monitor window through
 * _monitor before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Monitor
    {
    public partial class TrayMessage : Form
        {
        private readonly Monitor _monitor;
        private double _opacityWindow = 0.7;

        public TrayMessage(Monitor monitor)
            {
            InitializeComponent();
            _monitor = monitor;
            }

        public void Demonstrate()
            {
            Rectangle area = SystemInformation.WorkingArea;
            // x is the working-area width less the form's width and 40 pixels, e.g. 1920 − (400 +
            // 40) = 1480; y follows the same rule with heights.
            SetDesktopLocation(area.Width - (this.Width + 40), area.Height - (this.Height + 40));
            Opacity = OpacityTray;
            base.Show();
            Activate();
            timer.Enabled = true;
            }

        public int TimeLifeTray
            {
            get { return timer.Interval; }
            set { timer.Interval = value; }
            }

        public double OpacityTray
            {
            get { return _opacityWindow; }
            // Only stored; it takes effect at the next Demonstrate or mouse leave.
            set { _opacityWindow = value; }
            }

        public string TextTray
            {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
            }

        public string TitleTray
            {
            get { return this.Text; }
            set { this.Text = value; }
            }

        private void TrayMessageClick(object sender, EventArgs e)
            {
            _monitor.OpenMonitor();
            Close();
            }

        private void TrayMessageMouseEnter(object sender, EventArgs e)
            {
            Opacity = 1d;
            timer.Enabled = false;
            }

        private void TrayMessageMouseLeave(object sender, EventArgs e)
            {
            Opacity = OpacityTray;
            timer.Enabled = true;
            }

        private void TimerTick(object sender, EventArgs e)
            {
            // Stopped before closing so the tick cannot repeat.
            timer.Enabled = false;
            Close();
            }
        }
    }
