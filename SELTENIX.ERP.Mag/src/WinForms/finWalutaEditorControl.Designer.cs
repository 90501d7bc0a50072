namespace SELTENIX.ERP.Mag.WinForms
{
    [global::SELTENIX.Core.Client.Business.Interfaces.EditorControlAttribute(ScopedType = typeof(SELTENIX.ERP.Mag.BO.finWaluta))]
    public partial class finWalutaEditorControl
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

        #region Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.kodKrajuTextEdit = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.PrzelicznikControl = new DevExpress.XtraEditors.SpinEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.symbolTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kodKrajuTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzelicznikControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // kodKrajuTextEdit
            // 
            this.kodKrajuTextEdit.BusinessBindingOperator = businessBindingOperator1;
            this.kodKrajuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Kraj", true));
            this.kodKrajuTextEdit.EmptyResultsOperator = null;
            this.kodKrajuTextEdit.ExtraActionsOperator = null;
            this.kodKrajuTextEdit.IsAccepting = false;
            this.kodKrajuTextEdit.IsValidating = false;
            this.kodKrajuTextEdit.Location = new System.Drawing.Point(166, 166);
            this.kodKrajuTextEdit.Name = "kodKrajuTextEdit";
            this.kodKrajuTextEdit.Properties.AcceptLookupText = false;
            this.kodKrajuTextEdit.Properties.ActLikePopupLink = false;
            this.kodKrajuTextEdit.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.kodKrajuTextEdit.Properties.CustomReadOnly = false;
            this.kodKrajuTextEdit.Properties.CustomValidationFirst = false;
            this.kodKrajuTextEdit.Properties.ExtraActionsOperator = null;
            this.kodKrajuTextEdit.Properties.QueryOperator = null;
            this.kodKrajuTextEdit.QueryOperator = null;
            this.kodKrajuTextEdit.ResultsViewOperator = null;
            this.kodKrajuTextEdit.Size = new System.Drawing.Size(59, 20);
            this.kodKrajuTextEdit.TabIndex = 65;
            this.kodKrajuTextEdit.UniqueId = null;
            validationCancelledOperator1.Editor = this.kodKrajuTextEdit;
            this.kodKrajuTextEdit.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // PrzelicznikControl
            // 
            this.PrzelicznikControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Przelicznik", true));
            this.PrzelicznikControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PrzelicznikControl.Location = new System.Drawing.Point(125, 128);
            this.PrzelicznikControl.Name = "PrzelicznikControl";
            this.PrzelicznikControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PrzelicznikControl.Size = new System.Drawing.Size(100, 20);
            this.PrzelicznikControl.TabIndex = 63;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.finWaluta);
            // 
            // symbolTextEdit
            // 
            this.symbolTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Symbol", true));
            this.symbolTextEdit.Location = new System.Drawing.Point(125, 55);
            this.symbolTextEdit.Name = "symbolTextEdit";
            this.symbolTextEdit.Size = new System.Drawing.Size(100, 20);
            this.symbolTextEdit.TabIndex = 62;
            // 
            // NazwaControl
            // 
            this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.NazwaControl.Location = new System.Drawing.Point(125, 92);
            this.NazwaControl.Name = "NazwaControl";
            this.NazwaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaControl.TabIndex = 64;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // finWalutaEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kodKrajuTextEdit);
            this.Controls.Add(this.NazwaControl);
            this.Controls.Add(this.PrzelicznikControl);
            this.Controls.Add(this.symbolTextEdit);
            this.Name = "finWalutaEditorControl";
            this.Size = new System.Drawing.Size(540, 509);
            ((System.ComponentModel.ISupportInitialize)(this.kodKrajuTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzelicznikControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.SpinEdit PrzelicznikControl;
        private DevExpress.XtraEditors.TextEdit symbolTextEdit;
        private DevExpress.XtraEditors.TextEdit NazwaControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor kodKrajuTextEdit;
    }
}
