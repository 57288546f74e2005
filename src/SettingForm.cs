/*
 * Settings dialog: a tree of sections on the left picks which page is shown in the group box on
 * the right, and every page is built over the same MonitorSettings object, which callers read
 * through Settings. The constructor selects the certificates node, so its AfterSelect handler
 * builds the opening page. Apply and Cancel set DialogResult to OK or Cancel and close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Support;

namespace Monitor
{
    internal class SettingForm : Form
    {
        /// <summary>
        /// Created once per form and passed to each page, so it outlives the pages that are
        /// disposed on every section switch.
        /// </summary>
        private readonly MonitorSettings _settings = new MonitorSettings();

        public SettingForm()
        {
            InitializeComponent();
            // Find searches nested nodes too; indexing [0] throws if no node is named
            // "certificates", so this name must match InitializeComponent.
            treeView1.SelectedNode = treeView1.Nodes.Find("certificates", true)[0];
            treeView1.ExpandAll();
        }

        public MonitorSettings Settings
        {
            get { return _settings; }
        }

        private void CancelButtonClicked(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ApplyButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void TreeViewNodeSelected(object sender, TreeViewEventArgs e)
        {
            var location = new Point(7, 15);
            // Inset from the group box edges to leave room for its caption; with the designed
            // 378x328 box the page becomes 361x298.
            var size = new Size(pageBox.Size.Width - 17, pageBox.Size.Height - 30);

            pageBox.Text = "";

            // Only one page is hosted at a time, so the previous page is disposed and removed before
            // a new one is added.
            while (pageBox.Controls.Count > 0)
                pageBox.Controls[0].Dispose();
            pageBox.Controls.Clear();
            // A node name with no case leaves the box empty and untitled.
            switch (e.Node.Name)
            {
                case "rootNode":
                case "documentsNode":
                    // Every other section uses its node text as the title.
                    pageBox.Text = e.Node.Name == "rootNode" ? "Документы" : e.Node.Text;
                    var requestsPage = new RequestsPage(_settings);
                    pageBox.Controls.Add(requestsPage);
                    requestsPage.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                    requestsPage.Location = location;
                    requestsPage.Size = size;
                    break;
                case "certificates":
                    pageBox.Text = e.Node.Text;
                    var certificatesPage = new CertificatesPage(_settings);
                    pageBox.Controls.Add(certificatesPage);
                    // Set only after the page has been added to pageBox.
                    certificatesPage.Initializing = false;
                    certificatesPage.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                    certificatesPage.Location = location;
                    certificatesPage.Size = size;
                    break;
                case "proxy":
                    pageBox.Text = e.Node.Text;
                    var proxyControl = new ProxySettingsControl(_settings.ProxySettings);
                    pageBox.Controls.Add(proxyControl);
                    proxyControl.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                    proxyControl.Location = location;
                    proxyControl.Size = size;
                    break;
                // This section sets no title, so the box keeps the empty caption from above.
                case "requestsTimeout":
                    var requestsTimeoutPage = new RequestsTimeoutPage(_settings);
                    pageBox.Controls.Add(requestsTimeoutPage);
                    requestsTimeoutPage.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                    requestsTimeoutPage.Location = location;
                    requestsTimeoutPage.Size = size;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private Button buttonCancel;
        private Button buttonApply;
        private SplitContainer splitContainer1;
        private TreeView treeView1;
        private GroupBox pageBox;

        /// <summary>
        /// Node Name values here are the keys TreeViewNodeSelected switches on, so renaming a node
        /// means updating its case.
        /// </summary>
        private void InitializeComponent()
        {
            var treeNode1 = new System.Windows.Forms.TreeNode("Сертификаты");
            var treeNode2 = new System.Windows.Forms.TreeNode("Прокси");
            var treeNode3 = new System.Windows.Forms.TreeNode("Служебные файлы и папки");
            var treeNode4 = new System.Windows.Forms.TreeNode("Интервал запросов");
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
            buttonCancel = new System.Windows.Forms.Button();
            buttonApply = new System.Windows.Forms.Button();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            treeView1 = new System.Windows.Forms.TreeView();
            pageBox = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.ForeColor = System.Drawing.Color.Black;
            buttonCancel.Location = new System.Drawing.Point(491, 334);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(71, 23);
            buttonCancel.TabIndex = 32;
            buttonCancel.Text = "Отмена";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new System.EventHandler(CancelButtonClicked);
            // 
            // buttonApply
            // 
            buttonApply.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            buttonApply.DialogResult = System.Windows.Forms.DialogResult.OK;
            buttonApply.ForeColor = System.Drawing.Color.Black;
            buttonApply.Location = new System.Drawing.Point(410, 334);
            buttonApply.Name = "buttonApply";
            buttonApply.Size = new System.Drawing.Size(75, 23);
            buttonApply.TabIndex = 31;
            buttonApply.Text = "Применить";
            buttonApply.UseVisualStyleBackColor = true;
            buttonApply.Click += new System.EventHandler(ApplyButtonClick);
            // 
            // splitContainer1
            // 
            splitContainer1.Anchor = (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            splitContainer1.Location = new System.Drawing.Point(-1, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(treeView1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(pageBox);
            splitContainer1.Size = new System.Drawing.Size(575, 328);
            splitContainer1.SplitterDistance = 191;
            splitContainer1.TabIndex = 33;
            // 
            // treeView1
            // 
            treeView1.Anchor = (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            treeView1.Location = new System.Drawing.Point(0, 0);
            treeView1.Name = "treeView1";
            treeNode1.Name = "certificates";
            treeNode1.Text = "Сертификаты";
            treeNode2.Name = "proxy";
            treeNode2.Text = "Прокси";
            treeNode3.Name = "documentsNode";
            treeNode3.Text = "Служебные файлы и папки";
            treeNode4.Name = "requestsTimeout";
            treeNode4.Text = "Интервал запросов";
            treeView1.Nodes.AddRange(new[] { treeNode1, treeNode2, treeNode3, treeNode4 });
            treeView1.ShowLines = false;
            treeView1.Size = new System.Drawing.Size(188, 328);
            treeView1.TabIndex = 0;
            treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(TreeViewNodeSelected);
            // 
            // pageBox
            // 
            pageBox.Anchor = (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            pageBox.Location = new System.Drawing.Point(-1, 0);
            pageBox.Name = "pageBox";
            pageBox.Size = new System.Drawing.Size(378, 328);
            pageBox.TabIndex = 0;
            pageBox.TabStop = false;
            // 
            // SettingForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(574, 364);
            Controls.Add(splitContainer1);
            Controls.Add(buttonCancel);
            Controls.Add(buttonApply);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "SettingForm";
            Text = "Настройки";
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
