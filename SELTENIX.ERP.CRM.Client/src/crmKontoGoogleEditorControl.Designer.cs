namespace SELTENIX.ERP.CRM.Client
{
    partial class crmKontoGoogleEditorControl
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
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.HasloControl = new DevExpress.XtraEditors.TextEdit();
            this.NazwaKontaControl = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label hasloLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nazwaKontaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasloControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaKontaControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.CRM.BO.crmKontoGoogle);
            // 
            // hasloLabel
            // 
            hasloLabel.AutoSize = true;
            hasloLabel.Location = new System.Drawing.Point(177, 127);
            hasloLabel.Name = "hasloLabel";
            hasloLabel.Size = new System.Drawing.Size(37, 13);
            hasloLabel.TabIndex = 0;
            hasloLabel.Text = "Haslo:";
            // 
            // HasloControl
            // 
            this.HasloControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Haslo", true));
            this.HasloControl.Location = new System.Drawing.Point(220, 124);
            this.HasloControl.Name = "HasloControl";
            this.HasloControl.Properties.PasswordChar = '*';
            this.HasloControl.Size = new System.Drawing.Size(100, 20);
            this.HasloControl.TabIndex = 1;
            // 
            // nazwaKontaLabel
            // 
            nazwaKontaLabel.AutoSize = true;
            nazwaKontaLabel.Location = new System.Drawing.Point(212, 192);
            nazwaKontaLabel.Name = "nazwaKontaLabel";
            nazwaKontaLabel.Size = new System.Drawing.Size(74, 13);
            nazwaKontaLabel.TabIndex = 2;
            nazwaKontaLabel.Text = "Nazwa Konta:";
            // 
            // NazwaKontaControl
            // 
            this.NazwaKontaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaKonta", true));
            this.NazwaKontaControl.Location = new System.Drawing.Point(292, 189);
            this.NazwaKontaControl.Name = "NazwaKontaControl";
            this.NazwaKontaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaKontaControl.TabIndex = 3;
            // 
            // crmKontoGoogleEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(nazwaKontaLabel);
            this.Controls.Add(this.NazwaKontaControl);
            this.Controls.Add(hasloLabel);
            this.Controls.Add(this.HasloControl);
            this.Name = "crmKontoGoogleEditorControl";
            this.Size = new System.Drawing.Size(540, 509);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasloControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaKontaControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit HasloControl;
        private DevExpress.XtraEditors.TextEdit NazwaKontaControl;
    }
}
