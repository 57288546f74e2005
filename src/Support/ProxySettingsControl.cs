using System;
using System.Windows.Forms;

namespace Support
{
    /// <summary>
    /// Shows the values of the ProxySettings that it was given and writes each change into it.
    /// </summary>
    public partial class ProxySettingsControl : UserControl
    {
        private readonly ProxySettings _proxySettings;

        public ProxySettingsControl(ProxySettings proxySettings)
        {
            InitializeComponent();
            useProxy.Checked = proxySettings.UseProxy;
            address.Text = proxySettings.Address;
            port.Value = proxySettings.Port;
            // Set last, so that filling the fields writes nothing back.
            _proxySettings = proxySettings;
        }

        private void UseProxyChanged(object sender, EventArgs e)
        {
            if (_proxySettings != null) _proxySettings.UseProxy = useProxy.Checked;
        }

        private void AddressChanged(object sender, EventArgs e)
        {
            if (_proxySettings != null) _proxySettings.Address = address.Text;
        }

        private void PortChanged(object sender, EventArgs e)
        {
            if (_proxySettings != null) _proxySettings.Port = (int)port.Value;
        }
    }
}
