/*
 * Builds the main window around a single dictionary updater. The constructor roots a Kernel in a
 * "Monitor" folder under local application data, takes the updater from InterfaceFactoryImpl,
 * subscribes to its PropertyChanged and only then builds the controls, passing that same updater
 * to DictionaryPage. Every dictionary publication then shows a tray notice naming the new path.
 * The settings button opens SettingForm modally and saves its settings only when the dialog
 * returns OK.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Support.Api;

namespace Monitor
{
    /// <summary>
    /// Главное окно: страница справочников, кнопка настроек и уведомление о публикации справочника.
    /// </summary>
    public class Monitor : Form
    {
        private readonly IDictionaryUpdate _dictionaryUpdater;

        public Monitor()
        {
            var kernel = new Kernel(Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Monitor"));
            // Read once: the page and this window must share one updater to see its events.
            _dictionaryUpdater = new InterfaceFactoryImpl(kernel).DictionaryUpdater;
            _dictionaryUpdater.PropertyChanged += DictionaryPublished;
            // Must come after the assignment above, because InitializeComponent passes
            // _dictionaryUpdater to the DictionaryPage constructor; called earlier, the page would
            // get null.
            InitializeComponent();
        }

        /// <summary>
        /// Brings the window back: shows it, restores it when minimized and activates it.
        /// </summary>
        public void OpenMonitor()
        {
            Show();
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
            Activate();
        }

        private void DictionaryPublished(object sender, PropertyChangedEventArgs e)
        {
            // Any property name other than RegionDictionaryPath takes the request-types branch.
            // For example, publishing regions into an empty kernel gives "Опубликован справочник
            // регионов:\r\n" followed by the kernel folder's 1/Regions.xsd path.
            string text = e.PropertyName == "RegionDictionaryPath"
                              ? "Опубликован справочник регионов:\r\n" + _dictionaryUpdater.RegionDictionaryPath
                              : "Опубликован справочник типов запросов:\r\n" + _dictionaryUpdater.RequestTypesDictionaryPath;
            new TrayMessage(this) { TextTray = text }.Demonstrate();
        }

        private void SettingsClick(object sender, EventArgs e)
        {
            using (var form = new SettingForm())
            {
                // Any result other than OK leaves the persisted settings untouched.
                if (form.ShowDialog(this) == DialogResult.OK)
                    form.Settings.Save();
            }
        }

        private Button settingsButton;
        private DictionaryPage dictionaryPage;

        private void InitializeComponent()
        {
            dictionaryPage = new DictionaryPage(_dictionaryUpdater);
            settingsButton = new Button();
            SuspendLayout();
            // 
            // dictionaryPage
            // 
            dictionaryPage.Dock = DockStyle.Fill;
            dictionaryPage.Name = "dictionaryPage";
            dictionaryPage.TabIndex = 0;
            // 
            // settingsButton
            // 
            settingsButton.Dock = DockStyle.Bottom;
            settingsButton.Name = "settingsButton";
            settingsButton.Size = new System.Drawing.Size(318, 23);
            settingsButton.TabIndex = 1;
            settingsButton.Text = "Настройки...";
            settingsButton.UseVisualStyleBackColor = true;
            settingsButton.Click += new EventHandler(SettingsClick);
            // 
            // Monitor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(318, 200);
            Controls.Add(dictionaryPage);
            Controls.Add(settingsButton);
            Name = "Monitor";
            Text = "Монитор кадастровых запросов";
            ResumeLayout(false);
        }
    }
}
