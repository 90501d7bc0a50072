namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class DaneDemoViewControlControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ProgressControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ProgressControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ProgressControl
            // 
            this.ProgressControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CurrentProgressValue", true));
            this.ProgressControl.Location = new System.Drawing.Point(229, 161);
            this.ProgressControl.Name = "ProgressControl";
            this.ProgressControl.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.ProgressControl.Size = new System.Drawing.Size(240, 37);
            this.ProgressControl.TabIndex = 0;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.ProgressState);
            // 
            // DaneDemoViewControlControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ProgressControl);
            this.Name = "DaneDemoViewControlControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.ProgressControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.ProgressBarControl ProgressControl;

        #endregion
    }
}
