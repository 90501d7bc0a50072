namespace SELTENIX.ERP.Mag.WinForms
{
    partial class wspElementKontaktuEditorControl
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
            System.Windows.Forms.Label wartoscLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingLookupEditorTextOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingLookupEditorTextOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingLookupEditorTextOperator3 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.WartoscControl = new DevExpress.XtraEditors.TextEdit();
            this.TypKontaktuControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.RodzajKontaktuControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.OsobaKontaktowaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            wartoscLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypKontaktuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajKontaktuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OsobaKontaktowaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // wartoscLabel
            // 
            wartoscLabel.AutoSize = true;
            wartoscLabel.Location = new System.Drawing.Point(40, 56);
            wartoscLabel.Name = "wartoscLabel";
            wartoscLabel.Size = new System.Drawing.Size(50, 13);
            wartoscLabel.TabIndex = 0;
            wartoscLabel.Text = "Wartosc:";
            // 
            // WartoscControl
            // 
            this.WartoscControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Wartosc", true));
            this.WartoscControl.Location = new System.Drawing.Point(96, 53);
            this.WartoscControl.Name = "WartoscControl";
            this.WartoscControl.Size = new System.Drawing.Size(100, 20);
            this.WartoscControl.TabIndex = 1;
            // 
            // TypKontaktuControl
            // 
            this.TypKontaktuControl.BusinessBindingOperator = businessBindingLookupEditorTextOperator1;
            this.TypKontaktuControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "wspTypElementuKontaktu.Nazwa", true));
            this.TypKontaktuControl.EmptyResultsOperator = null;
            this.TypKontaktuControl.ExtraActionsOperator = null;
            this.TypKontaktuControl.IsAccepting = false;
            this.TypKontaktuControl.IsValidating = false;
            this.TypKontaktuControl.Location = new System.Drawing.Point(96, 102);
            this.TypKontaktuControl.Name = "TypKontaktuControl";
            this.TypKontaktuControl.Properties.AcceptLookupText = false;
            this.TypKontaktuControl.Properties.ActLikePopupLink = false;
            this.TypKontaktuControl.Properties.BusinessBindingOperator = businessBindingLookupEditorTextOperator1;
            this.TypKontaktuControl.Properties.CustomReadOnly = false;
            this.TypKontaktuControl.Properties.CustomValidationFirst = false;
            this.TypKontaktuControl.Properties.ExtraActionsOperator = null;
            this.TypKontaktuControl.QueryOperator = null;
            this.TypKontaktuControl.ResultsViewOperator = null;
            this.TypKontaktuControl.Size = new System.Drawing.Size(265, 20);
            this.TypKontaktuControl.TabIndex = 8;
            this.TypKontaktuControl.UniqueId = null;
            // 
            // RodzajKontaktuControl
            // 
            this.RodzajKontaktuControl.BusinessBindingOperator = businessBindingLookupEditorTextOperator2;
            this.RodzajKontaktuControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "wspPodtypElementuKontaktu.Nazwa", true));
            this.RodzajKontaktuControl.EmptyResultsOperator = null;
            this.RodzajKontaktuControl.ExtraActionsOperator = null;
            this.RodzajKontaktuControl.IsAccepting = false;
            this.RodzajKontaktuControl.IsValidating = false;
            this.RodzajKontaktuControl.Location = new System.Drawing.Point(96, 128);
            this.RodzajKontaktuControl.Name = "RodzajKontaktuControl";
            this.RodzajKontaktuControl.Properties.AcceptLookupText = false;
            this.RodzajKontaktuControl.Properties.ActLikePopupLink = false;
            this.RodzajKontaktuControl.Properties.BusinessBindingOperator = businessBindingLookupEditorTextOperator2;
            this.RodzajKontaktuControl.Properties.CustomReadOnly = false;
            this.RodzajKontaktuControl.Properties.CustomValidationFirst = false;
            this.RodzajKontaktuControl.Properties.ExtraActionsOperator = null;
            this.RodzajKontaktuControl.QueryOperator = null;
            this.RodzajKontaktuControl.ResultsViewOperator = null;
            this.RodzajKontaktuControl.Size = new System.Drawing.Size(265, 20);
            this.RodzajKontaktuControl.TabIndex = 9;
            this.RodzajKontaktuControl.TabStop = false;
            this.RodzajKontaktuControl.UniqueId = null;
            // 
            // OsobaKontaktowaControl
            // 
            this.OsobaKontaktowaControl.BusinessBindingOperator = businessBindingLookupEditorTextOperator3;
            this.OsobaKontaktowaControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "konKontakt.Nazwa", true));
            this.OsobaKontaktowaControl.EmptyResultsOperator = null;
            this.OsobaKontaktowaControl.ExtraActionsOperator = null;
            this.OsobaKontaktowaControl.IsAccepting = false;
            this.OsobaKontaktowaControl.IsValidating = false;
            this.OsobaKontaktowaControl.Location = new System.Drawing.Point(96, 154);
            this.OsobaKontaktowaControl.Name = "OsobaKontaktowaControl";
            this.OsobaKontaktowaControl.Properties.AcceptLookupText = false;
            this.OsobaKontaktowaControl.Properties.ActLikePopupLink = false;
            this.OsobaKontaktowaControl.Properties.BusinessBindingOperator = businessBindingLookupEditorTextOperator3;
            this.OsobaKontaktowaControl.Properties.CustomReadOnly = false;
            this.OsobaKontaktowaControl.Properties.CustomValidationFirst = false;
            this.OsobaKontaktowaControl.Properties.ExtraActionsOperator = null;
            this.OsobaKontaktowaControl.QueryOperator = null;
            this.OsobaKontaktowaControl.ResultsViewOperator = null;
            this.OsobaKontaktowaControl.Size = new System.Drawing.Size(265, 20);
            this.OsobaKontaktowaControl.TabIndex = 10;
            this.OsobaKontaktowaControl.UniqueId = null;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.wspElementKontaktu);
            // 
            // wspElementKontaktuEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OsobaKontaktowaControl);
            this.Controls.Add(this.RodzajKontaktuControl);
            this.Controls.Add(this.TypKontaktuControl);
            this.Controls.Add(wartoscLabel);
            this.Controls.Add(this.WartoscControl);
            this.Name = "wspElementKontaktuEditorControl";
            this.Size = new System.Drawing.Size(540, 509);
            ((System.ComponentModel.ISupportInitialize)(this.WartoscControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypKontaktuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajKontaktuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OsobaKontaktowaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Modyfikacje wprowadzone inline
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit WartoscControl;
        public Core.Controls.AutoComplete.AutoCompleteTextEditor TypKontaktuControl;
        public Core.Controls.AutoComplete.AutoCompleteTextEditor RodzajKontaktuControl;
        public Core.Controls.AutoComplete.AutoCompleteTextEditor OsobaKontaktowaControl;
        #endregion
    }
}
