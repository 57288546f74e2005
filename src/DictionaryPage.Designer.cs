namespace Monitor
{
    partial class DictionaryPage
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.changeRequestTypes = new System.Windows.Forms.Button();
            this.lookRequestTypes = new System.Windows.Forms.Button();
            this.lookRegions = new System.Windows.Forms.Button();
            this.changeRegions = new System.Windows.Forms.Button();
            this.requestPath = new System.Windows.Forms.TextBox();
            this.regionsPath = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(203, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Текущий справочник типов запросов :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Текущий справочник регионов :";
            // 
            // changeRequestTypes
            // 
            this.changeRequestTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.changeRequestTypes.Location = new System.Drawing.Point(223, 56);
            this.changeRequestTypes.Name = "changeRequestTypes";
            this.changeRequestTypes.Size = new System.Drawing.Size(92, 23);
            this.changeRequestTypes.TabIndex = 2;
            this.changeRequestTypes.Text = "Изменить";
            this.changeRequestTypes.UseVisualStyleBackColor = true;
            this.changeRequestTypes.Click += new System.EventHandler(this.ChangeRequestTypesClick);
            // 
            // lookRequestTypes
            // 
            this.lookRequestTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookRequestTypes.Location = new System.Drawing.Point(129, 56);
            this.lookRequestTypes.Name = "lookRequestTypes";
            this.lookRequestTypes.Size = new System.Drawing.Size(88, 23);
            this.lookRequestTypes.TabIndex = 3;
            this.lookRequestTypes.Text = "Просмотреть";
            this.lookRequestTypes.UseVisualStyleBackColor = true;
            this.lookRequestTypes.Click += new System.EventHandler(this.LookRequestTypesClick);
            // 
            // lookRegions
            // 
            this.lookRegions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookRegions.Location = new System.Drawing.Point(129, 136);
            this.lookRegions.Name = "lookRegions";
            this.lookRegions.Size = new System.Drawing.Size(88, 23);
            this.lookRegions.TabIndex = 5;
            this.lookRegions.Text = "Просмотреть";
            this.lookRegions.UseVisualStyleBackColor = true;
            this.lookRegions.Click += new System.EventHandler(this.LookRegionsClick);
            // 
            // changeRegions
            // 
            this.changeRegions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.changeRegions.Location = new System.Drawing.Point(223, 136);
            this.changeRegions.Name = "changeRegions";
            this.changeRegions.Size = new System.Drawing.Size(92, 23);
            this.changeRegions.TabIndex = 4;
            this.changeRegions.Text = "Изменить";
            this.changeRegions.UseVisualStyleBackColor = true;
            this.changeRegions.Click += new System.EventHandler(this.ChangeRegionsClick);
            // 
            // requestPath
            // 
            this.requestPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.requestPath.Location = new System.Drawing.Point(6, 30);
            this.requestPath.Name = "requestPath";
            this.requestPath.ReadOnly = true;
            this.requestPath.Size = new System.Drawing.Size(309, 20);
            this.requestPath.TabIndex = 6;
            // 
            // regionsPath
            // 
            this.regionsPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.regionsPath.Location = new System.Drawing.Point(6, 109);
            this.regionsPath.Name = "regionsPath";
            this.regionsPath.ReadOnly = true;
            this.regionsPath.Size = new System.Drawing.Size(309, 20);
            this.regionsPath.TabIndex = 7;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.ToolTipPopup);
            // 
            // DictionaryPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.regionsPath);
            this.Controls.Add(this.requestPath);
            this.Controls.Add(this.lookRegions);
            this.Controls.Add(this.changeRegions);
            this.Controls.Add(this.lookRequestTypes);
            this.Controls.Add(this.changeRequestTypes);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(180, 100);
            this.Name = "DictionaryPage";
            this.Size = new System.Drawing.Size(318, 264);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button changeRequestTypes;
        private System.Windows.Forms.Button lookRequestTypes;
        private System.Windows.Forms.Button lookRegions;
        private System.Windows.Forms.Button changeRegions;
        private System.Windows.Forms.TextBox requestPath;
        private System.Windows.Forms.TextBox regionsPath;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
