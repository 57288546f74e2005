/*
 * Holds a working copy of the user settings. The constructor copies each value out of
 * Settings.Default, the properties are edited freely, and Save writes every value back and
 * persists them. Proxy values live in one ProxySettings object that is created once and exposed
 * without a setter, so editors change its members in place and Save picks those changes up.
 */
using System;
using Monitor.Properties;
using Support;

namespace Monitor
{
    /// <summary>
    /// Настройки монитора: читаются из пользовательских настроек при создании и записываются
    /// туда методом Save.
    /// </summary>
    public class MonitorSettings
    {
        /// <summary>
        /// Never replaced, so every caller of ProxySettings edits the same object that Save reads.
        /// </summary>
        private readonly ProxySettings _proxySettings;

        public MonitorSettings()
        {
            Settings settings = Settings.Default;
            UpdateInterval = settings.UpdateInterval;
            CertificateThumbprint = settings.CertificateThumbprint;
            RequestInitialFolder = settings.RequestInitialFolder;
            FindUserDocsInitalFolder = settings.FindUserDocsInitalFolder;
            _proxySettings = new ProxySettings
                                 {
                                     UseProxy = settings.UseProxy,
                                     Address = settings.ProxyAddress,
                                     Port = settings.ProxyPort
                                 };
        }

        public TimeSpan UpdateInterval { get; set; }

        /// <summary>
        /// Отпечаток выбранного сертификата из личного хранилища пользователя.
        /// </summary>
        public string CertificateThumbprint { get; set; }

        public string RequestInitialFolder { get; set; }

        public string FindUserDocsInitalFolder { get; set; }

        public ProxySettings ProxySettings
        {
            get { return _proxySettings; }
        }

        /// <summary>
        /// Writes every field unconditionally, including null strings, then calls Settings.Save.
        /// Until then, edits exist only in this object.
        /// </summary>
        public void Save()
        {
            Settings settings = Settings.Default;
            settings.UpdateInterval = UpdateInterval;
            settings.CertificateThumbprint = CertificateThumbprint;
            settings.RequestInitialFolder = RequestInitialFolder;
            settings.FindUserDocsInitalFolder = FindUserDocsInitalFolder;
            settings.UseProxy = _proxySettings.UseProxy;
            settings.ProxyAddress = _proxySettings.Address;
            settings.ProxyPort = _proxySettings.Port;
            settings.Save();
        }
    }
}
