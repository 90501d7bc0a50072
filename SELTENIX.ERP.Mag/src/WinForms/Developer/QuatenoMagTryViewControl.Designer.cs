namespace SELTENIX.ERP.Mag.WinForms.Developer
{
    partial class QuatenoMagTryViewControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.KontrahentControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.SuspendLayout();
            this.KontrahentControl.Name = "KontrahentControl";
            this.KontrahentControl.Size = new System.Drawing.Size(300, 20);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.AddItem("Kontrahent", this.KontrahentControl);
            this.Controls.Add(this.layoutControl);
            this.Name = "QuatenoMagTryViewControl";
            this.Size = new System.Drawing.Size(400, 100);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor KontrahentControl;
    }
}
