/*
 * Lists the current user's personal certificates and preselects the one whose thumbprint equals
 * the stored one. Later user selections write their thumbprint back into the shared settings.
 * Initializing is raised before the list is filled, so that filling it does not overwrite the
 * stored thumbprint.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace Monitor
{
    /// <summary>
    /// Сертификаты личного хранилища текущего пользователя; выбранный запоминается по отпечатку.
    /// </summary>
    public partial class CertificatesPage : UserControl
    {
        private readonly MonitorSettings _settings;

        public CertificatesPage(MonitorSettings settings)
        {
            Initializing = true;
            _settings = settings;
            InitializeComponent();
            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                // Read-only access is enough, because the page only lists certificates.
                store.Open(OpenFlags.ReadOnly);
                foreach (X509Certificate2 certificate in store.Certificates)
                {
                    certificatesList.Items.Add(certificate);
                    // Thumbprints are compared as exact strings, and if several certificates
                    // match, the last one stays selected.
                    if (certificate.Thumbprint == _settings.CertificateThumbprint)
                        certificatesList.SelectedItem = certificate;
                }
            }
        }

        /// <summary>
        /// True while the page fills itself; a change of selection then stores nothing.
        /// </summary>
        public bool Initializing { get; set; }

        private void CertificateSelected(object sender, EventArgs e)
        {
            if (Initializing) return;
            _settings.CertificateThumbprint = ((X509Certificate2)certificatesList.SelectedItem).Thumbprint;
        }
    }
}
