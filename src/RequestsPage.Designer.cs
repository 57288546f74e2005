namespace Monitor
{
    partial class RequestsPage
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.requestFolder = new System.Windows.Forms.TextBox();
            this.browseRequestFolder = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.userDocsFolder = new System.Windows.Forms.TextBox();
            this.browseUserDocsFolder = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Папка запросов:";
            // 
            // requestFolder
            // 
            this.requestFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.requestFolder.Location = new System.Drawing.Point(6, 30);
            this.requestFolder.Name = "requestFolder";
            this.requestFolder.Size = new System.Drawing.Size(309, 20);
            this.requestFolder.TabIndex = 1;
            this.requestFolder.TextChanged += new System.EventHandler(this.RequestFolderChanged);
            // 
            // browseRequestFolder
            // 
            this.browseRequestFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.browseRequestFolder.Location = new System.Drawing.Point(223, 56);
            this.browseRequestFolder.Name = "browseRequestFolder";
            this.browseRequestFolder.Size = new System.Drawing.Size(92, 23);
            this.browseRequestFolder.TabIndex = 2;
            this.browseRequestFolder.Text = "Обзор...";
            this.browseRequestFolder.UseVisualStyleBackColor = true;
            this.browseRequestFolder.Click += new System.EventHandler(this.BrowseRequestFolderClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(210, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Папка поиска документов пользователя:";
            // 
            // userDocsFolder
            // 
            this.userDocsFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.userDocsFolder.Location = new System.Drawing.Point(6, 109);
            this.userDocsFolder.Name = "userDocsFolder";
            this.userDocsFolder.Size = new System.Drawing.Size(309, 20);
            this.userDocsFolder.TabIndex = 4;
            this.userDocsFolder.TextChanged += new System.EventHandler(this.UserDocsFolderChanged);
            // 
            // browseUserDocsFolder
            // 
            this.browseUserDocsFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.browseUserDocsFolder.Location = new System.Drawing.Point(223, 136);
            this.browseUserDocsFolder.Name = "browseUserDocsFolder";
            this.browseUserDocsFolder.Size = new System.Drawing.Size(92, 23);
            this.browseUserDocsFolder.TabIndex = 5;
            this.browseUserDocsFolder.Text = "Обзор...";
            this.browseUserDocsFolder.UseVisualStyleBackColor = true;
            this.browseUserDocsFolder.Click += new System.EventHandler(this.BrowseUserDocsFolderClick);
            // 
            // RequestsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.browseUserDocsFolder);
            this.Controls.Add(this.userDocsFolder);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.browseRequestFolder);
            this.Controls.Add(this.requestFolder);
            this.Controls.Add(this.label1);
            this.Name = "RequestsPage";
            this.Size = new System.Drawing.Size(318, 264);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox requestFolder;
        private System.Windows.Forms.Button browseRequestFolder;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox userDocsFolder;
        private System.Windows.Forms.Button browseUserDocsFolder;
    }
}
