using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using System.Windows.Forms;

namespace SELTENIX.ERP.Fiskalny.Ui
{
    partial class PosnetConfigurationEditorControl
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
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.InterfejsControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RequestTimeoutControl = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.InterfejsControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RequestTimeoutControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // InterfejsControl
            // 
            this.InterfejsControl.BusinessBindingOperator = businessBindingOperator1;
            this.InterfejsControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "Interface", true));
            this.InterfejsControl.EmptyResultsOperator = null;
            this.InterfejsControl.ExtraActionsOperator = null;
            this.InterfejsControl.IsAccepting = false;
            this.InterfejsControl.IsValidating = false;
            this.InterfejsControl.Location = new System.Drawing.Point(111, 80);
            this.InterfejsControl.Name = "InterfejsControl";
            this.InterfejsControl.Properties.AcceptLookupText = false;
            this.InterfejsControl.Properties.ActLikePopupLink = false;
            this.InterfejsControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.InterfejsControl.Properties.CustomReadOnly = false;
            this.InterfejsControl.Properties.CustomValidationFirst = false;
            this.InterfejsControl.Properties.ExtraActionsOperator = null;
            this.InterfejsControl.Properties.QueryOperator = null;
            this.InterfejsControl.QueryOperator = null;
            this.InterfejsControl.ResultsViewOperator = null;
            this.InterfejsControl.Size = new System.Drawing.Size(265, 20);
            this.InterfejsControl.TabIndex = 8;
            this.InterfejsControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.InterfejsControl;
            this.InterfejsControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Fiskalny.PosnetConfiguration);
            // 
            // RequestTimeoutControl
            // 
            this.RequestTimeoutControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "RequestTimeout", true));
            this.RequestTimeoutControl.Location = new System.Drawing.Point(111, 125);
            this.RequestTimeoutControl.Name = "RequestTimeoutControl";
            this.RequestTimeoutControl.Size = new System.Drawing.Size(265, 20);
            this.RequestTimeoutControl.TabIndex = 9;
            // 
            // PosnetConfigurationEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InterfejsControl);
            this.Controls.Add(this.RequestTimeoutControl);
            this.Name = "PosnetConfigurationEditorControl";
            this.Size = new System.Drawing.Size(711, 509);
            ((System.ComponentModel.ISupportInitialize)(this.InterfejsControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RequestTimeoutControl.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public BindingSource BindingSource;
        public AutoCompleteTextEditor InterfejsControl;
        private Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private TextEdit RequestTimeoutControl;
    }
}
