using System.Drawing;
using System.Windows.Forms;

namespace Monitor
{
    public partial class RequestsTimeoutPage
        {
        private System.ComponentModel.IContainer components;
        private ComboBox timeSpanType;
        private NumericUpDown numericTime;
        private Label label2;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        private void InitializeComponent()
            {
            this.timeSpanType = new ComboBox();
            this.numericTime = new NumericUpDown();
            this.label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericTime)).BeginInit();
            this.SuspendLayout();
            // 
            // timeSpanType
            // 
            this.timeSpanType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.timeSpanType.FormattingEnabled = true;
            this.timeSpanType.Location = new Point(174, 14);
            this.timeSpanType.Name = "timeSpanType";
            this.timeSpanType.Size = new Size(130, 21);
            this.timeSpanType.TabIndex = 8;
            this.timeSpanType.SelectedIndexChanged += new System.EventHandler(this.TimeSpanTypeChanged);
            // 
            // numericTime
            // 
            this.numericTime.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.numericTime.Location = new Point(119, 14);
            this.numericTime.Name = "numericTime";
            this.numericTime.Size = new Size(49, 20);
            this.numericTime.TabIndex = 7;
            this.numericTime.ValueChanged += new System.EventHandler(this.TimeValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(2, 17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(111, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Обновлять каждые :";
            // 
            // RequestsTimeoutPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.timeSpanType);
            this.Controls.Add(this.numericTime);
            this.Controls.Add(this.label2);
            this.Name = "RequestsTimeoutPage";
            this.Size = new Size(318, 264);
            ((System.ComponentModel.ISupportInitialize)(this.numericTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            }
        }
}
