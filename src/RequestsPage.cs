/*
 * Edits two folder paths held in a shared MonitorSettings object. The constructor fills the boxes
 * from the settings, and every text change is written straight back. Both browse buttons go
 * through BrowseFolder, and because it assigns the box's Text, the same TextChanged handlers run.
 * Nothing is saved here; that is left to whoever calls Save on the settings.
 */
using System;
using System.Windows.Forms;

namespace Monitor
{
    /// <summary>
    /// Служебные папки: папка запросов и папка поиска документов пользователя.
    /// </summary>
    public partial class RequestsPage : UserControl
    {
        private readonly MonitorSettings _settings;

        public RequestsPage(MonitorSettings settings)
        {
            _settings = settings;
            // The boxes exist only after InitializeComponent. Filling them afterwards raises
            // TextChanged, which writes the same values back into the settings.
            InitializeComponent();
            requestFolder.Text = _settings.RequestInitialFolder;
            userDocsFolder.Text = _settings.FindUserDocsInitalFolder;
        }

        private void RequestFolderChanged(object sender, EventArgs e)
        {
            _settings.RequestInitialFolder = requestFolder.Text;
        }

        private void UserDocsFolderChanged(object sender, EventArgs e)
        {
            _settings.FindUserDocsInitalFolder = userDocsFolder.Text;
        }

        private void BrowseRequestFolderClick(object sender, EventArgs e)
        {
            BrowseFolder(requestFolder);
        }

        private void BrowseUserDocsFolderClick(object sender, EventArgs e)
        {
            BrowseFolder(userDocsFolder);
        }

        /// <summary>
        /// Opens the dialog at the box's folder and puts the chosen one into the box.
        /// </summary>
        private void BrowseFolder(TextBox folderBox)
        {
            // The dialog starts at whatever the box holds. On cancel the box, and so the setting,
            // stays as it was.
            using (var diag = new FolderBrowserDialog { SelectedPath = folderBox.Text })
            {
                if (diag.ShowDialog(this) == DialogResult.OK)
                    folderBox.Text = diag.SelectedPath;
            }
        }
    }
}
