using DevExpress.XtraEditors;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class WprowadzKodEanTowaruViewControl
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
            this.KodEanControl = new TextEdit();
            this.rodzajOperacji = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.rodzajOperacji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodEanControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // KodEanControl
            // 
            this.KodEanControl.Location = new System.Drawing.Point(204, 103);
            this.KodEanControl.Name = "KodEanControl";
            this.KodEanControl.Size = new System.Drawing.Size(100, 20);
            this.KodEanControl.TabIndex = 24;
            // 
            // rodzajOperacji
            // 
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator autoCompleteOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.rodzajOperacji.BusinessBindingOperator = autoCompleteOperator1;
            this.rodzajOperacji.EmptyResultsOperator = null;
            this.rodzajOperacji.ExtraActionsOperator = null;
            this.rodzajOperacji.IsAccepting = false;
            this.rodzajOperacji.IsValidating = false;
            this.rodzajOperacji.Location = new System.Drawing.Point(213, 166);
            this.rodzajOperacji.Name = "rodzajOperacji";
            this.rodzajOperacji.Properties.AcceptLookupText = false;
            this.rodzajOperacji.Properties.ActLikePopupLink = false;
            this.rodzajOperacji.Properties.BusinessBindingOperator = autoCompleteOperator1;
            this.rodzajOperacji.Properties.CustomReadOnly = false;
            this.rodzajOperacji.Properties.CustomValidationFirst = false;
            this.rodzajOperacji.Properties.ExtraActionsOperator = null;
            this.rodzajOperacji.Properties.QueryOperator = null;
            this.rodzajOperacji.QueryOperator = null;
            this.rodzajOperacji.ResultsViewOperator = null;
            this.rodzajOperacji.Size = new System.Drawing.Size(100, 20);
            this.rodzajOperacji.TabIndex = 0;
            this.rodzajOperacji.UniqueId = null;
            validationCancelledOperator1.Editor = this.rodzajOperacji;
            this.rodzajOperacji.ValidationCancelledOperator = validationCancelledOperator1;

            // 
            // KodEanControl
            // 
            this.KodEanControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KodEanControl_KeyDown);

            // 
            // WprowadzKodEanTowaruViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rodzajOperacji);
            this.Controls.Add(this.KodEanControl);
            this.Name = "WprowadzKodEanTowaruViewControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.rodzajOperacji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodEanControl.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private TextEdit KodEanControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor rodzajOperacji;
    }
}
