/*
 * Shows the current request-types and regions dictionary paths in read-only boxes, lets the user
 * view them in Explorer or pick a new .xsd file, and sends the change through IDictionaryUpdate.
 * DictionaryUpdater serves each path from the Kernel. A new path is applied by reading both
 * dictionary files and passing their bytes to Kernel.IncrementVersion, and then PropertyChanged is
 * raised. DictionaryPage listens to that event and refreshes both boxes and their tooltips
 * whatever property name the event carries.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Support.Api;

namespace Monitor
{
    public interface IDictionaryUpdate : INotifyPropertyChanged
    {
        string RegionDictionaryPath { get; set; }
        string RequestTypesDictionaryPath { get; set; }
    }

    internal class DictionaryUpdater : IDictionaryUpdate
    {
        private readonly Kernel _kernel;

        public DictionaryUpdater(Kernel kernel)
        {
            _kernel = kernel;
        }

        #region IDictionaryUpdate Members

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null) PropertyChanged(this, e);
        }


        /// <summary>
        /// The setter reads the new regions file and also the current request-types file, so
        /// IncrementVersion always gets both dictionaries. A file that does not exist is passed as
        /// null. For example, a missing new regions file with an existing request-types file gives
        /// IncrementVersion(requestBytes, null), and the event still fires.
        /// </summary>
        public string RegionDictionaryPath
        {
            get { return _kernel.GetCurrentRegionsPath(); }
            set
            {
                byte[] newRequestTypes = File.Exists(RequestTypesDictionaryPath)
                                             ? File.ReadAllBytes(RequestTypesDictionaryPath)
                                             : null;
                byte[] newRegions = File.Exists(value) ? File.ReadAllBytes(value) : null;
                // If neither file exists, the kernel is left alone and no change event is raised.
                if (newRequestTypes == null && newRegions == null) return;
                _kernel.IncrementVersion(newRequestTypes, newRegions);
                OnPropertyChanged(new PropertyChangedEventArgs("RegionDictionaryPath"));
            }
        }

        /// <summary>
        /// This mirrors RegionDictionaryPath: the new file is read for request types and the
        /// current file for regions.
        /// </summary>
        public string RequestTypesDictionaryPath
        {
            get { return _kernel.GetCurrentRequestTypesPath(); }
            set
            {
                byte[] newRequestTypes = File.Exists(value) ? File.ReadAllBytes(value) : null;
                byte[] newRegions = File.Exists(RegionDictionaryPath) ? File.ReadAllBytes(RegionDictionaryPath) : null;
                if (newRequestTypes == null && newRegions == null) return;
                _kernel.IncrementVersion(newRequestTypes, newRegions);
                OnPropertyChanged(new PropertyChangedEventArgs("RequestTypesDictionaryPath"));
            }
        }

        #endregion
    }


    public partial class DictionaryPage : UserControl
    {

        /// <summary>
        /// The flag is static, so it is shared by every DictionaryPage instance.
        /// </summary>
        private static bool _updateToolTip;
        private readonly IDictionaryUpdate _dictUpdate;

        public DictionaryPage(IDictionaryUpdate dictUpdate)
        {
            _dictUpdate = dictUpdate;
            // The handler is attached before InitializeComponent creates the text boxes it writes
            // to.
            _dictUpdate.PropertyChanged += OnPathChanged;
            InitializeComponent();
            requestPath.Text = _dictUpdate.RequestTypesDictionaryPath;
            regionsPath.Text = _dictUpdate.RegionDictionaryPath;
            toolTip1.SetToolTip(requestPath, requestPath.Text);
            toolTip1.SetToolTip(regionsPath, regionsPath.Text);
        }

        /// <summary>
        /// Refreshes a text box's tooltip to its current text just before it shows. The balloon is
        /// suppressed for any other control.
        /// </summary>
        private void ToolTipPopup(object sender, PopupEventArgs e)
        {
            var tb = e.AssociatedControl as TextBox;
            if (tb == null)
            {
                e.Cancel = true;
                return;
            }
            // The flag skips the refresh if this handler is entered again while a SetToolTip call
            // from it is still running.
            if (!_updateToolTip)
            {
                _updateToolTip = true;
                toolTip1.SetToolTip(tb, tb.Text);

                _updateToolTip = false;
            }
        }

        private void ChangeRequestTypesClick(object sender, EventArgs e)
        {
            string current = _dictUpdate.RequestTypesDictionaryPath;
            string path = ChangePath(current);
            // A cancelled dialog returns the current path, which must not publish a new version.
            if (path != current) _dictUpdate.RequestTypesDictionaryPath = path;
        }

        private void LookRequestTypesClick(object sender, EventArgs e)
        {
            // Passes the stored path to explorer.exe as its argument.
            Process.Start(new ProcessStartInfo("explorer.exe", _dictUpdate.RequestTypesDictionaryPath));
        }

        private void LookRegionsClick(object sender, EventArgs e)
        {
            Process.Start(new ProcessStartInfo("explorer.exe", _dictUpdate.RegionDictionaryPath));
        }

        private void ChangeRegionsClick(object sender, EventArgs e)
        {
            string current = _dictUpdate.RegionDictionaryPath;
            string path = ChangePath(current);
            // A cancelled dialog returns the current path, which must not publish a new version.
            if (path != current) _dictUpdate.RegionDictionaryPath = path;
        }

        /// <summary>
        /// Both boxes are reloaded from the updater because the page does not branch on
        /// e.PropertyName.
        /// </summary>
        private void OnPathChanged(object sender, PropertyChangedEventArgs e)
        {
            regionsPath.Text = _dictUpdate.RegionDictionaryPath;
            requestPath.Text = _dictUpdate.RequestTypesDictionaryPath;
            toolTip1.SetToolTip(regionsPath, regionsPath.Text);
            toolTip1.SetToolTip(requestPath, requestPath.Text);
        }
        /// <summary>
        /// Opens an .xsd-filtered dialog in the directory of the given path. It returns the chosen
        /// file name on OK, otherwise the given path unchanged.
        /// </summary>
        private string ChangePath(string path)
        {
            using (var diag = new OpenFileDialog
                           {
                               AddExtension = true,
                               CheckFileExists = true,
                               AutoUpgradeEnabled=true,
                               CheckPathExists = true,
                               Filter = "XSD Scheme | *.xsd",
                               InitialDirectory = Path.GetDirectoryName(path)
                           })
            {
                if (diag.ShowDialog(this) == DialogResult.OK)
                    return diag.FileName;
                return path;
            }
        }
    }
}
