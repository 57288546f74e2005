/*
 * UI tests for the main window, with the kernel kept under a fresh XDG_DATA_HOME folder.
 * Private.Field and Private.Raise reach private controls and handlers. Dispose closes any leftover
 * TrayMessage windows before disposing the window and deleting the folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Support.Api;
using Xunit;

namespace Monitor.Tests
{
    public class MonitorTests : IDisposable
    {
        private readonly string _dataHome = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string _kernelFolder;
        private readonly Monitor _monitor;

        public MonitorTests()
        {
            // Mono takes the local application data folder from XDG_DATA_HOME.
            Directory.CreateDirectory(_dataHome);
            // Must be set before new Monitor(), because its constructor reads the local
            // application data folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dataHome);
            _kernelFolder = Path.Combine(_dataHome, "Monitor");
            _monitor = new Monitor();
        }

        public void Dispose()
        {
            // ToList takes a copy, since closing a form changes Application.OpenForms during
            // enumeration.
            foreach (TrayMessage notice in Application.OpenForms.OfType<TrayMessage>().ToList())
                notice.Close();
            _monitor.Dispose();
            Directory.Delete(_dataHome, true);
        }

        private DictionaryPage Page
        {
            // Single also checks that the window holds exactly one DictionaryPage.
            get { return _monitor.Controls.OfType<DictionaryPage>().Single(); }
        }

        [Fact]
        public void MainWindowShowsKernelCurrentPaths()
        {
            var kernel = new Kernel(_kernelFolder);

            Assert.Equal(kernel.GetCurrentRequestTypesPath(), Private.Field<TextBox>(Page, "requestPath").Text);
            Assert.Equal(kernel.GetCurrentRegionsPath(), Private.Field<TextBox>(Page, "regionsPath").Text);
        }

        [Fact]
        public void PublishingThroughThePageShowsNoticeAndNewPaths()
        {
            string schema = Path.Combine(_dataHome, "regions.xsd");
            File.WriteAllText(schema, "regions");
            // This is the same updater instance the window subscribed to. Setting a path on it
            // therefore shows the notice and updates the page's boxes at once.
            var updater = Private.Field<IDictionaryUpdate>(Page, "_dictUpdate");

            updater.RegionDictionaryPath = schema;

            // The first publication into an empty kernel becomes version 1.
            string published = Path.Combine(_kernelFolder, "1", "Regions.xsd");
            TrayMessage notice = Application.OpenForms.OfType<TrayMessage>().Single();
            Assert.True(notice.Visible);
            Assert.Contains(published, notice.TextTray);
            TextBox box = Private.Field<TextBox>(Page, "regionsPath");
            Assert.Equal(published, box.Text);
            Assert.Equal(published, Private.Field<ToolTip>(Page, "toolTip1").GetToolTip(box));
        }

        [Fact]
        public void EachToolTipPopupShowsTheBoxCurrentPath()
        {
            TextBox box = Private.Field<TextBox>(Page, "requestPath");
            var toolTip = Private.Field<ToolTip>(Page, "toolTip1");
            foreach (string path in new[] { "/first.xsd", "/second.xsd" })
            {
                box.Text = path;
                // Raising the popup after each new text proves the tooltip is read from the box at
                // popup time rather than fixed earlier.
                Private.Raise(Page, "ToolTipPopup", new PopupEventArgs(box, box, false, Size.Empty));
                Assert.Equal(path, toolTip.GetToolTip(box));
            }
        }

        [Fact]
        public void NoticeClickOpensMonitorAndClosesNotice()
        {
            var notice = new TrayMessage(_monitor);
            notice.Demonstrate();

            // The click must both bring the window up and dispose the notice.
            Private.Raise(notice, "TrayMessageClick");

            Assert.True(_monitor.Visible);
            Assert.True(notice.IsDisposed);
        }

        [Fact]
        public void HoverStopsNoticeTimerAndLeavingRestartsIt()
        {
            var notice = new TrayMessage(_monitor);
            notice.Demonstrate();
            var timer = Private.Field<Timer>(notice, "timer");

            // Entering the notice disables its timer, and leaving it enables the timer again.
            Private.Raise(notice, "TrayMessageMouseEnter");
            Assert.False(timer.Enabled);

            Private.Raise(notice, "TrayMessageMouseLeave");
            Assert.True(timer.Enabled);
        }
    }
}
