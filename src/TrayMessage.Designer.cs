using System.Drawing;
using System.Windows.Forms;

namespace Monitor
    {
    public partial class TrayMessage : Form
        {
        private System.ComponentModel.IContainer components;
        private Timer timer;
        private Panel panel1;
        private PictureBox pictureBox1;
        private TextBox textBox1;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrayMessage));
            this.timer = new Timer(this.components);
            this.panel1 = new Panel();
            this.textBox1 = new TextBox();
            this.pictureBox1 = new PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = 7000;
            this.timer.Tick += new System.EventHandler(this.TimerTick);
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.ActiveCaption;
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(382, 85);
            this.panel1.TabIndex = 0;
            this.panel1.Click += new System.EventHandler(this.TrayMessageClick);
            this.panel1.MouseEnter += new System.EventHandler(this.TrayMessageMouseEnter);
            this.panel1.MouseLeave += new System.EventHandler(this.TrayMessageMouseLeave);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textBox1.BackColor = SystemColors.ActiveCaption;
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.Location = new Point(73, 4);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(306, 78);
            this.textBox1.TabIndex = 1;
            this.textBox1.Click += new System.EventHandler(this.TrayMessageClick);
            this.textBox1.MouseEnter += new System.EventHandler(this.TrayMessageMouseEnter);
            this.textBox1.MouseLeave += new System.EventHandler(this.TrayMessageMouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Monitor.Properties.Resources.NewMessage;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(73, 75);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.TrayMessageClick);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.TrayMessageMouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.TrayMessageMouseLeave);
            // 
            // TrayMessage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(382, 85);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrayMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Монитор кадастровых запросов ORBITA";
            this.Click += new System.EventHandler(this.TrayMessageClick);
            this.MouseEnter += new System.EventHandler(this.TrayMessageMouseEnter);
            this.MouseLeave += new System.EventHandler(this.TrayMessageMouseLeave);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            }
        }
    }
