namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class hanPozycjaDokumentuFinansowegoEditorControl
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label wartoscLabel;
            System.Windows.Forms.Label rozliczenieLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.KwotaControl = new DevExpress.XtraEditors.SpinEdit();
            this.RozliczenieControl = new DevExpress.XtraEditors.CheckEdit();
            this.TytulPlatnosciControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            wartoscLabel = new System.Windows.Forms.Label();
            rozliczenieLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RozliczenieControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TytulPlatnosciControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // wartoscLabel
            // 
            wartoscLabel.AutoSize = true;
            wartoscLabel.Location = new System.Drawing.Point(209, 144);
            wartoscLabel.Name = "wartoscLabel";
            wartoscLabel.Size = new System.Drawing.Size(50, 13);
            wartoscLabel.TabIndex = 0;
            wartoscLabel.Text = "Wartosc:";
            // 
            // rozliczenieLabel
            // 
            rozliczenieLabel.AutoSize = true;
            rozliczenieLabel.Location = new System.Drawing.Point(237, 195);
            rozliczenieLabel.Name = "rozliczenieLabel";
            rozliczenieLabel.Size = new System.Drawing.Size(64, 13);
            rozliczenieLabel.TabIndex = 2;
            rozliczenieLabel.Text = "Rozliczenie:";
            // 
            // KwotaControl
            // 
            this.KwotaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Wartosc", true));
            this.KwotaControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KwotaControl.Location = new System.Drawing.Point(265, 141);
            this.KwotaControl.Name = "KwotaControl";
            this.KwotaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KwotaControl.Size = new System.Drawing.Size(100, 20);
            this.KwotaControl.TabIndex = 1;
            // 
            // RozliczenieControl
            // 
            this.RozliczenieControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rozliczenie", true));
            this.RozliczenieControl.Location = new System.Drawing.Point(307, 192);
            this.RozliczenieControl.Name = "RozliczenieControl";
            this.RozliczenieControl.Properties.Caption = "";
            this.RozliczenieControl.Size = new System.Drawing.Size(75, 19);
            this.RozliczenieControl.TabIndex = 3;
            this.RozliczenieControl.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.RozliczenieControl_EditValueChanging);
            // 
            // TytulPlatnosciControl
            // 
            this.TytulPlatnosciControl.BusinessBindingOperator = businessBindingOperator1;
            this.TytulPlatnosciControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "TytulPlatnosci", true));
            this.TytulPlatnosciControl.EmptyResultsOperator = null;
            this.TytulPlatnosciControl.ExtraActionsOperator = null;
            this.TytulPlatnosciControl.IsAccepting = false;
            this.TytulPlatnosciControl.IsValidating = false;
            this.TytulPlatnosciControl.Location = new System.Drawing.Point(86, 72);
            this.TytulPlatnosciControl.Name = "TytulPlatnosciControl";
            this.TytulPlatnosciControl.Properties.AcceptLookupText = false;
            this.TytulPlatnosciControl.Properties.ActLikePopupLink = false;
            this.TytulPlatnosciControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.TytulPlatnosciControl.Properties.CustomReadOnly = false;
            this.TytulPlatnosciControl.Properties.CustomValidationFirst = false;
            this.TytulPlatnosciControl.Properties.ExtraActionsOperator = null;
            this.TytulPlatnosciControl.QueryOperator = null;
            this.TytulPlatnosciControl.ResultsViewOperator = null;
            this.TytulPlatnosciControl.Size = new System.Drawing.Size(265, 20);
            this.TytulPlatnosciControl.TabIndex = 8;
            this.TytulPlatnosciControl.UniqueId = null;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuFinansowego);
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // hanPozycjaDokumentuFinansowegoEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TytulPlatnosciControl);
            this.Controls.Add(rozliczenieLabel);
            this.Controls.Add(this.RozliczenieControl);
            this.Controls.Add(wartoscLabel);
            this.Controls.Add(this.KwotaControl);
            this.Name = "hanPozycjaDokumentuFinansowegoEditorControl";
            this.Size = new System.Drawing.Size(540, 509);
            ((System.ComponentModel.ISupportInitialize)(this.KwotaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RozliczenieControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TytulPlatnosciControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.SpinEdit KwotaControl;
        private DevExpress.XtraEditors.CheckEdit RozliczenieControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TytulPlatnosciControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
    }
}
