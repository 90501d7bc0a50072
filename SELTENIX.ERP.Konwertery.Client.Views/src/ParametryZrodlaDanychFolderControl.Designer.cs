namespace SELTENIX.ERP.Konwertery.Client.Views
{
    partial class ParametryZrodlaDanychFolderControl
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit FolderControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private SELTENIX.Core.Controls.ExtensionProviders.ControlExtender controlExtender;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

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
            System.Windows.Forms.Label folderNameLabel = new System.Windows.Forms.Label();
            this.components = new System.ComponentModel.Container();
            this.FolderControl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.controlExtender = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.FolderControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // folderNameLabel
            // 
            folderNameLabel.AutoSize = true;
            folderNameLabel.Location = new System.Drawing.Point(348, 119);
            folderNameLabel.Name = "folderNameLabel";
            folderNameLabel.Size = new System.Drawing.Size(70, 13);
            folderNameLabel.TabIndex = 0;
            folderNameLabel.Text = "Folder Name:";
            // 
            // FolderControl
            // 
            this.FolderControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "FolderName", true));
            this.FolderControl.Location = new System.Drawing.Point(424, 116);
            this.FolderControl.Name = "FolderControl";
            this.FolderControl.Size = new System.Drawing.Size(100, 20);
            this.FolderControl.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.controlExtender.SetLocalizationKeyForText(this.labelControl1, "KonwerterDanychWybierzFolder");
            this.labelControl1.Location = new System.Drawing.Point(291, 199);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 29);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "labelControl1";
            // 
            // controlExtender
            // 
            this.controlExtender.Location = new System.Drawing.Point(250, 135);
            this.controlExtender.Name = "controlExtender";
            this.controlExtender.Size = new System.Drawing.Size(55, 26);
            this.controlExtender.TabIndex = 16;
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Wskaż folder";
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(FolderDataSourceParameters);
            // 
            // ParametryZrodlaDanychFolderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.controlExtender);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(folderNameLabel);
            this.Controls.Add(this.FolderControl);
            this.Name = "ParametryZrodlaDanychFolderControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.FolderControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
