namespace SELTENIX.ERP.Mag.WinForms
{
    partial class sloUrzadEditorControl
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
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.sloUrzad);
            this.Name = "sloUrzadEditorControl";
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.BindingSource BindingSource;
    }
}
