namespace SELTENIX.ERP.Konfiguracje.Client.Views
{
    partial class ParamValuesUpdateHeaderControl
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.valueSetNameControl = new DevExpress.XtraEditors.TextEdit();
            this.dlaWszystkichControl = new DevExpress.XtraEditors.CheckEdit();
            this.cbDomyslny = new DevExpress.XtraEditors.CheckEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueSetNameControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlaWszystkichControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDomyslny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Konfiguracje.Client.Views.Helpers.ParamValueHeaderWrapper);
            // 
            // valueSetNameControl
            // 
            this.valueSetNameControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Name", true));
            this.valueSetNameControl.Location = new System.Drawing.Point(152, 38);
            this.valueSetNameControl.Name = "valueSetNameControl";
            this.valueSetNameControl.Size = new System.Drawing.Size(100, 20);
            this.valueSetNameControl.TabIndex = 14;
            // 
            // dlaWszystkichControl
            // 
            this.dlaWszystkichControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "ForAll", true));
            this.dlaWszystkichControl.Location = new System.Drawing.Point(302, 41);
            this.dlaWszystkichControl.Name = "dlaWszystkichControl";
            this.dlaWszystkichControl.Properties.Caption = "Dla wszystkich użytkowników";
            this.dlaWszystkichControl.Size = new System.Drawing.Size(210, 19);
            this.dlaWszystkichControl.TabIndex = 15;
            // 
            // cbDomyslny
            // 
            this.cbDomyslny.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Default", true));
            this.cbDomyslny.Location = new System.Drawing.Point(302, 75);
            this.cbDomyslny.Name = "cbDomyslny";
            this.cbDomyslny.Properties.Caption = "Domyślny";
            this.cbDomyslny.Size = new System.Drawing.Size(210, 19);
            this.cbDomyslny.TabIndex = 16;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // ParamValuesUpdateHeaderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbDomyslny);
            this.Controls.Add(this.dlaWszystkichControl);
            this.Controls.Add(this.valueSetNameControl);
            this.Name = "ParamValuesUpdateHeaderControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueSetNameControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlaWszystkichControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDomyslny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit valueSetNameControl;
        private DevExpress.XtraEditors.CheckEdit dlaWszystkichControl;
        private DevExpress.XtraEditors.CheckEdit cbDomyslny;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
    }
}
