namespace SELTENIX.ERP.Konwertery.Client.Views
{
    partial class ParametryZrodlaDanychPlikControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label fileNameLabel;
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fileNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            fileNameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // fileNameLabel
            // 
            fileNameLabel.AutoSize = true;
            fileNameLabel.Location = new System.Drawing.Point(323, 167);
            fileNameLabel.Name = "fileNameLabel";
            fileNameLabel.Size = new System.Drawing.Size(57, 13);
            fileNameLabel.TabIndex = 0;
            fileNameLabel.Text = "File Name:";
            // 
            // fileNameTextEdit
            // 
            this.fileNameTextEdit.Location = new System.Drawing.Point(386, 164);
            this.fileNameTextEdit.Name = "fileNameTextEdit";
            this.fileNameTextEdit.Size = new System.Drawing.Size(100, 20);
            this.fileNameTextEdit.TabIndex = 1;
            // 
            // ParametryZrodlaDanychPlikControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(fileNameLabel);
            this.Controls.Add(this.fileNameTextEdit);
            this.Name = "ParametryZrodlaDanychPlikControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit fileNameTextEdit;
    }
}
