namespace SELTENIX.ERP.Mag.Client.Editors.UserControls
{
    partial class AdresTabUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.AdresTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.AdresDoFakturyTab = new DevExpress.XtraTab.XtraTabPage();
            this.adresDoFakturyUC = new AdresUserControl();
            this.adresWysylkowyInnyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.adresTabUserControl_ArgumentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.adresDoKorespondencjiInnyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.AdresDoKorespondencjiTab = new DevExpress.XtraTab.XtraTabPage();
            this.adresDoKorespUC = new AdresUserControl();
            this.AdresWysylkowyTab = new DevExpress.XtraTab.XtraTabPage();
            this.adresWysylkowyUC = new AdresUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.AdresTabControl)).BeginInit();
            this.AdresTabControl.SuspendLayout();
            this.AdresDoFakturyTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adresWysylkowyInnyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresTabUserControl_ArgumentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresDoKorespondencjiInnyCheckEdit.Properties)).BeginInit();
            this.AdresDoKorespondencjiTab.SuspendLayout();
            this.AdresWysylkowyTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // AdresTabControl
            // 
            this.AdresTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdresTabControl.Location = new System.Drawing.Point(0, 0);
            this.AdresTabControl.Name = "AdresTabControl";
            this.AdresTabControl.SelectedTabPage = this.AdresDoFakturyTab;
            this.AdresTabControl.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.True;
            this.AdresTabControl.Size = new System.Drawing.Size(833, 112);
            this.AdresTabControl.TabIndex = 0;
            this.AdresTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.AdresDoFakturyTab,
            this.AdresDoKorespondencjiTab,
            this.AdresWysylkowyTab});
            this.AdresTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.AdresTabControl_SelectedPageChanged);
            // 
            // AdresDoFakturyTab
            // 
            this.AdresDoFakturyTab.AutoScroll = true;
            this.AdresDoFakturyTab.Controls.Add(this.adresDoFakturyUC);
            this.AdresDoFakturyTab.Controls.Add(this.adresWysylkowyInnyCheckEdit);
            this.AdresDoFakturyTab.Controls.Add(this.adresDoKorespondencjiInnyCheckEdit);
            this.AdresDoFakturyTab.Name = "AdresDoFakturyTab";
            this.AdresDoFakturyTab.Size = new System.Drawing.Size(827, 86);
            this.AdresDoFakturyTab.Text = "Adres do faktury";
            // 
            // adresDoFakturyUC
            // 
            this.adresDoFakturyUC.Location = new System.Drawing.Point(3, 0);
            this.adresDoFakturyUC.Name = "adresDoFakturyUC";
            this.adresDoFakturyUC.Size = new System.Drawing.Size(501, 83);
            this.adresDoFakturyUC.TabIndex = 0;
            // 
            // adresWysylkowyInnyCheckEdit
            // 
            this.adresWysylkowyInnyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.adresTabUserControl_ArgumentBindingSource, "AdresWysylkowyInny", true));
            this.adresWysylkowyInnyCheckEdit.Location = new System.Drawing.Point(542, 55);
            this.adresWysylkowyInnyCheckEdit.Name = "adresWysylkowyInnyCheckEdit";
            this.adresWysylkowyInnyCheckEdit.Properties.AutoWidth = true;
            this.adresWysylkowyInnyCheckEdit.Properties.Caption = "Adres wysyłkowy inny niż adres do faktury";
            this.adresWysylkowyInnyCheckEdit.Size = new System.Drawing.Size(229, 19);
            this.adresWysylkowyInnyCheckEdit.TabIndex = 6;
            this.adresWysylkowyInnyCheckEdit.CheckedChanged += new System.EventHandler(this.adresWysylkowyInnyCheckEdit_CheckedChanged);
            this.adresWysylkowyInnyCheckEdit.Click += new System.EventHandler(this.adresWysylkowyInnyCheckEdit_Click);
            // 
            // adresTabUserControl_ArgumentBindingSource
            // 
            this.adresTabUserControl_ArgumentBindingSource.DataSource = typeof(AdresTabUserControl.Argument);
            this.adresTabUserControl_ArgumentBindingSource.DataSourceChanged += new System.EventHandler(this.adresTabUserControl_ArgumentBindingSource_DataSourceChanged);
            // 
            // adresDoKorespondencjiInnyCheckEdit
            // 
            this.adresDoKorespondencjiInnyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.adresTabUserControl_ArgumentBindingSource, "AdresDoKorespondencjiInny", true));
            this.adresDoKorespondencjiInnyCheckEdit.Location = new System.Drawing.Point(542, 30);
            this.adresDoKorespondencjiInnyCheckEdit.Name = "adresDoKorespondencjiInnyCheckEdit";
            this.adresDoKorespondencjiInnyCheckEdit.Properties.AutoWidth = true;
            this.adresDoKorespondencjiInnyCheckEdit.Properties.Caption = "Adres do korespondencji inny niż adres do faktury";
            this.adresDoKorespondencjiInnyCheckEdit.Size = new System.Drawing.Size(263, 19);
            this.adresDoKorespondencjiInnyCheckEdit.TabIndex = 5;
            this.adresDoKorespondencjiInnyCheckEdit.CheckedChanged += new System.EventHandler(this.adresDoKorespondencjiInnyCheckEdit_CheckedChanged);
            this.adresDoKorespondencjiInnyCheckEdit.Click += new System.EventHandler(this.adresDoKorespondencjiInnyCheckEdit_Click);
            // 
            // AdresDoKorespondencjiTab
            // 
            this.AdresDoKorespondencjiTab.Controls.Add(this.adresDoKorespUC);
            this.AdresDoKorespondencjiTab.Name = "AdresDoKorespondencjiTab";
            this.AdresDoKorespondencjiTab.PageVisible = false;
            this.AdresDoKorespondencjiTab.Size = new System.Drawing.Size(827, 86);
            this.AdresDoKorespondencjiTab.Text = "Adres do korespondencji ";
            // 
            // adresDoKorespUC
            // 
            this.adresDoKorespUC.Location = new System.Drawing.Point(3, 0);
            this.adresDoKorespUC.Name = "adresDoKorespUC";
            this.adresDoKorespUC.Size = new System.Drawing.Size(501, 83);
            this.adresDoKorespUC.TabIndex = 0;
            // 
            // AdresWysylkowyTab
            // 
            this.AdresWysylkowyTab.Controls.Add(this.adresWysylkowyUC);
            this.AdresWysylkowyTab.Name = "AdresWysylkowyTab";
            this.AdresWysylkowyTab.PageVisible = false;
            this.AdresWysylkowyTab.Size = new System.Drawing.Size(827, 86);
            this.AdresWysylkowyTab.Text = "Adres wysyłkowy";
            // 
            // adresWysylkowyUC
            // 
            this.adresWysylkowyUC.Location = new System.Drawing.Point(3, 0);
            this.adresWysylkowyUC.Name = "adresWysylkowyUC";
            this.adresWysylkowyUC.Size = new System.Drawing.Size(501, 83);
            this.adresWysylkowyUC.TabIndex = 0;
            // 
            // AdresTabUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AdresTabControl);
            this.Name = "AdresTabUserControl";
            this.Size = new System.Drawing.Size(833, 112);
            ((System.ComponentModel.ISupportInitialize)(this.AdresTabControl)).EndInit();
            this.AdresTabControl.ResumeLayout(false);
            this.AdresDoFakturyTab.ResumeLayout(false);
            this.AdresDoFakturyTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adresWysylkowyInnyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresTabUserControl_ArgumentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresDoKorespondencjiInnyCheckEdit.Properties)).EndInit();
            this.AdresDoKorespondencjiTab.ResumeLayout(false);
            this.AdresWysylkowyTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabPage AdresDoKorespondencjiTab;
        public System.Windows.Forms.BindingSource adresTabUserControl_ArgumentBindingSource;
        private DevExpress.XtraTab.XtraTabControl AdresTabControl;
        private DevExpress.XtraTab.XtraTabPage AdresDoFakturyTab;
        private DevExpress.XtraEditors.CheckEdit adresWysylkowyInnyCheckEdit;
        private DevExpress.XtraEditors.CheckEdit adresDoKorespondencjiInnyCheckEdit;
        private DevExpress.XtraTab.XtraTabPage AdresWysylkowyTab;
        public AdresUserControl adresWysylkowyUC;
        public AdresUserControl adresDoFakturyUC;
        public AdresUserControl adresDoKorespUC;
    }
}
