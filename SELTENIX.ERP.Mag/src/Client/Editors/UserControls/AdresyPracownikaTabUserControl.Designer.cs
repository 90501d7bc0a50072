using System.Windows.Forms;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Editors.UserControls {
    partial class AdresyPracownikaTabUserControl
    {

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
            this.AdresyPracownikaTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.AdresZameldowaniaTab = new DevExpress.XtraTab.XtraTabPage();
            this.adresZameldowaniaUC = new SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresUserControl();
            this.adresDoKorespondencjiInnyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.adresTabUserControl_ArgumentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AdresDoKorespondencjiTab = new DevExpress.XtraTab.XtraTabPage();
            this.adresDoKorespUC = new SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.AdresyPracownikaTabControl)).BeginInit();
            this.AdresyPracownikaTabControl.SuspendLayout();
            this.AdresZameldowaniaTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adresDoKorespondencjiInnyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresTabUserControl_ArgumentBindingSource)).BeginInit();
            this.AdresDoKorespondencjiTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // AdresyPracownikaTabControl
            // 
            this.AdresyPracownikaTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdresyPracownikaTabControl.Location = new System.Drawing.Point(0, 0);
            this.AdresyPracownikaTabControl.Name = "AdresyPracownikaTabControl";
            this.AdresyPracownikaTabControl.SelectedTabPage = this.AdresZameldowaniaTab;
            this.AdresyPracownikaTabControl.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.AdresyPracownikaTabControl.Size = new System.Drawing.Size(833, 112);
            this.AdresyPracownikaTabControl.TabIndex = 0;
            this.AdresyPracownikaTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.AdresZameldowaniaTab,
            this.AdresDoKorespondencjiTab});
            this.AdresyPracownikaTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.AdresTabControl_SelectedPageChanged);
            // 
            // AdresZameldowaniaTab
            // 
            this.AdresZameldowaniaTab.AutoScroll = true;
            this.AdresZameldowaniaTab.Controls.Add(this.adresZameldowaniaUC);
            this.AdresZameldowaniaTab.Controls.Add(this.adresDoKorespondencjiInnyCheckEdit);
            this.AdresZameldowaniaTab.Name = "AdresZameldowaniaTab";
            this.AdresZameldowaniaTab.Size = new System.Drawing.Size(826, 83);
            this.AdresZameldowaniaTab.Text = "Adres zameldowania";
            // 
            // adresZameldowaniaUC
            // 
            this.adresZameldowaniaUC.Location = new System.Drawing.Point(3, 0);
            this.adresZameldowaniaUC.Name = "adresZameldowaniaUC";
            this.adresZameldowaniaUC.Size = new System.Drawing.Size(501, 83);
            this.adresZameldowaniaUC.TabIndex = 7;
            // 
            // adresDoKorespondencjiInnyCheckEdit
            // 
            this.adresDoKorespondencjiInnyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.adresTabUserControl_ArgumentBindingSource, "AdresDoKorespondencjiInny", true));
            this.adresDoKorespondencjiInnyCheckEdit.Location = new System.Drawing.Point(537, 55);
            this.adresDoKorespondencjiInnyCheckEdit.Name = "adresDoKorespondencjiInnyCheckEdit";
            this.adresDoKorespondencjiInnyCheckEdit.Properties.Caption = "Adres do korespondencji inny niż adres zameldowania";
            this.adresDoKorespondencjiInnyCheckEdit.Size = new System.Drawing.Size(286, 19);
            this.adresDoKorespondencjiInnyCheckEdit.TabIndex = 5;
            this.adresDoKorespondencjiInnyCheckEdit.Properties.AutoWidth = true;
            this.adresDoKorespondencjiInnyCheckEdit.CheckedChanged += new System.EventHandler(this.adresDoKorespondencjiInnyCheckEdit_CheckedChanged);
            // 
            // adresTabUserControl_ArgumentBindingSource
            // 
            this.adresTabUserControl_ArgumentBindingSource.DataSource = typeof(AdresyPracownikaTabUserControl.Argument);
            this.adresTabUserControl_ArgumentBindingSource.DataSourceChanged += new System.EventHandler(this.adresTabUserControl_ArgumentBindingSource_DataSourceChanged);
            // 
            // AdresDoKorespondencjiTab
            // 
            this.AdresDoKorespondencjiTab.Controls.Add(this.adresDoKorespUC);
            this.AdresDoKorespondencjiTab.Name = "AdresDoKorespondencjiTab";
            this.AdresDoKorespondencjiTab.PageVisible = false;
            this.AdresDoKorespondencjiTab.Size = new System.Drawing.Size(826, 83);
            this.AdresDoKorespondencjiTab.Text = "Adres do korespondencji ";
            // 
            // adresDoKorespUC
            // 
            this.adresDoKorespUC.Location = new System.Drawing.Point(3, 0);
            this.adresDoKorespUC.Name = "adresDoKorespUC";
            this.adresDoKorespUC.Size = new System.Drawing.Size(501, 83);
            this.adresDoKorespUC.TabIndex = 8;
            // 
            // AdresyPracownikaTabUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AdresyPracownikaTabControl);
            this.Name = "AdresyPracownikaTabUserControl";
            this.Size = new System.Drawing.Size(833, 112);
            ((System.ComponentModel.ISupportInitialize)(this.AdresyPracownikaTabControl)).EndInit();
            this.AdresyPracownikaTabControl.ResumeLayout(false);
            this.AdresZameldowaniaTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.adresDoKorespondencjiInnyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresTabUserControl_ArgumentBindingSource)).EndInit();
            this.AdresDoKorespondencjiTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabPage AdresDoKorespondencjiTab;
        public BindingSource adresTabUserControl_ArgumentBindingSource;
        private DevExpress.XtraTab.XtraTabControl AdresyPracownikaTabControl;
        private DevExpress.XtraTab.XtraTabPage AdresZameldowaniaTab;
        private DevExpress.XtraEditors.CheckEdit adresDoKorespondencjiInnyCheckEdit;
        public AdresUserControl adresZameldowaniaUC;
        public AdresUserControl adresDoKorespUC;
        private System.ComponentModel.IContainer components = null;
    }
}
