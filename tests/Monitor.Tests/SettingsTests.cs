/*
 * Tests MonitorSettings and the settings pages. They work against the real Settings.Default and,
 * in one test, the current user's personal certificate store. xUnit builds a new class instance
 * for each test, so every test starts from a fresh MonitorSettings read from the stored settings.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Support;
using Xunit;

namespace Monitor.Tests
{
    public class SettingsTests
    {
        private readonly MonitorSettings _settings = new MonitorSettings();

        [Fact]
        public void SavedSettingsAreReadByNewInstance()
        {
            _settings.UpdateInterval = TimeSpan.FromHours(3);
            _settings.CertificateThumbprint = "ABC";
            _settings.RequestInitialFolder = "/tmp/requests";
            _settings.FindUserDocsInitalFolder = "/tmp/docs";
            _settings.ProxySettings.UseProxy = true;
            _settings.ProxySettings.Address = "proxy.local";
            _settings.ProxySettings.Port = 3128;
            _settings.Save();
            // Reload drops the in-memory values, so the new instance can only see what Save
            // actually persisted.
            Properties.Settings.Default.Reload();

            var read = new MonitorSettings();

            Assert.Equal(TimeSpan.FromHours(3), read.UpdateInterval);
            Assert.Equal("ABC", read.CertificateThumbprint);
            Assert.Equal("/tmp/requests", read.RequestInitialFolder);
            Assert.Equal("/tmp/docs", read.FindUserDocsInitalFolder);
            Assert.True(read.ProxySettings.UseProxy);
            Assert.Equal("proxy.local", read.ProxySettings.Address);
            Assert.Equal(3128, read.ProxySettings.Port);
        }

        [Fact]
        public void IntervalPageLoadsLargestUnit()
        {
            // One day and six hours loads as 1 in unit index 2, so the page shows the largest unit
            // and the six hours do not appear in the displayed value.
            _settings.UpdateInterval = new TimeSpan(1, 6, 0, 0);

            var page = new RequestsTimeoutPage(_settings);

            Assert.Equal(1m, Private.Field<NumericUpDown>(page, "numericTime").Value);
            Assert.Equal(2, Private.Field<ComboBox>(page, "timeSpanType").SelectedIndex);
        }

        [Fact]
        public void SwitchingHoursToMinutesTakesSixtyMinutes()
        {
            _settings.UpdateInterval = TimeSpan.FromHours(5);
            var page = new RequestsTimeoutPage(_settings);

            // Switching from hours to index 0 turns one hour into 60 minutes. The count of 5 is
            // not kept, and the interval becomes one hour.
            Private.Field<ComboBox>(page, "timeSpanType").SelectedIndex = 0;

            Assert.Equal(60m, Private.Field<NumericUpDown>(page, "numericTime").Value);
            Assert.Equal(TimeSpan.FromHours(1), _settings.UpdateInterval);
        }

        [Fact]
        public void UnitNamesFollowRussianNumberRules()
        {
            var hours = new HoursSpanProvider();
            var days = new DaysSpanProvider();
            var minutes = new MinutesSpanProvider();

            // Russian forms: 1 and 21 take the singular, 2–4 and 22–24 the few form, and 5–20
            // (including 11 and 12) the many form. For minutes, 31 gives Минута, 33 gives Минуты,
            // and 30 and 35 give Минут.
            Assert.Equal(new[] { "Час", "Часа", "Часов", "Часов", "Час", "Часа" },
                         new[] { 1, 3, 5, 11, 21, 24 }.Select(hours.GetNameByValue));
            Assert.Equal(new[] { "День", "Дня", "Дней", "Дней", "День", "Дня" },
                         new[] { 1, 2, 5, 12, 21, 23 }.Select(days.GetNameByValue));
            Assert.Equal(new[] { "Минут", "Минута", "Минуты", "Минут" },
                         new[] { 30, 31, 33, 35 }.Select(minutes.GetNameByValue));
        }

        [Fact]
        public void SettingFormOpensOnCertificatesAndEachNodeShowsItsPage()
        {
            using (var form = new SettingForm())
            {
                form.Show();
                var tree = Private.Field<TreeView>(form, "treeView1");
                var box = Private.Field<GroupBox>(form, "pageBox");
                Assert.IsType<CertificatesPage>(box.Controls.Cast<Control>().Single());

                var expected = new[] { typeof(CertificatesPage), typeof(ProxySettingsControl), typeof(RequestsPage), typeof(RequestsTimeoutPage) };
                // Walking from the last node back to the first makes every assignment a change of
                // selection, including node 0 at the end.
                for (int i = expected.Length - 1; i >= 0; i--)
                {
                    tree.SelectedNode = tree.Nodes[i];
                    Assert.IsType(expected[i], box.Controls.Cast<Control>().Single());
                }
            }
        }

        [Fact]
        public void ChosenCertificateIsStoredUnlessInitializing()
        {
            // Test.cer must be present in the working directory. The certificate is added to the
            // user's store so that the page lists it.
            var certificate = new X509Certificate2("Test.cer");
            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(certificate);
                try
                {
                    _settings.CertificateThumbprint = null;
                    var page = new CertificatesPage(_settings);
                    var list = Private.Field<ListBox>(page, "certificatesList");
                    int index = list.Items.Cast<X509Certificate2>().ToList().FindIndex(c => c.Thumbprint == certificate.Thumbprint);

                    // While Initializing is still set, selecting a certificate must leave the
                    // thumbprint untouched.
                    list.SelectedIndex = index;
                    Assert.Null(_settings.CertificateThumbprint);

                    // Clearing the selection first makes the next assignment a real change, so the
                    // handler runs again once Initializing is off.
                    list.SelectedIndex = -1;
                    page.Initializing = false;
                    list.SelectedIndex = index;
                    Assert.Equal(certificate.Thumbprint, _settings.CertificateThumbprint);
                }
                finally
                {
                    // Runs even when an assertion fails, so the test certificate never stays in
                    // the user's store.
                    store.Remove(certificate);
                }
            }
        }

        [Fact]
        public void ProxyControlWritesChangesIntoProxySettings()
        {
            var proxy = new ProxySettings { Address = "", Port = 8080 };
            var control = new ProxySettingsControl(proxy);

            // Each control change must reach the passed-in ProxySettings object at once, with no
            // separate apply step.
            Private.Field<CheckBox>(control, "useProxy").Checked = true;
            Private.Field<TextBox>(control, "address").Text = "proxy.local";
            Private.Field<NumericUpDown>(control, "port").Value = 3128;

            Assert.True(proxy.UseProxy);
            Assert.Equal("proxy.local", proxy.Address);
            Assert.Equal(3128, proxy.Port);
        }

        [Fact]
        public void TypedFoldersReachSettings()
        {
            var page = new RequestsPage(_settings);

            // Each TextChanged writes straight through to the settings, so plain assignments are
            // enough and no browse dialog is needed.
            Private.Field<TextBox>(page, "requestFolder").Text = "/srv/requests";
            Private.Field<TextBox>(page, "userDocsFolder").Text = "/srv/docs";

            Assert.Equal("/srv/requests", _settings.RequestInitialFolder);
            Assert.Equal("/srv/docs", _settings.FindUserDocsInitalFolder);
        }
    }
}
