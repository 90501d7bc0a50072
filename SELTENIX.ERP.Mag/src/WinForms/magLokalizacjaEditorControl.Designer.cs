namespace SELTENIX.ERP.Mag.WinForms
{
    partial class magLokalizacjaEditorControl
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
            System.Windows.Forms.Label nazwaLabel;
            System.Windows.Forms.Label symbolLabel;
            System.Windows.Forms.Label opisLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.LokalizacjaSprzedazyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nazwaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.symbolTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.adresControl = new SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresUserControl();
            this.OpisControl = new DevExpress.XtraEditors.MemoEdit();
            
            nazwaLabel = new System.Windows.Forms.Label();
            symbolLabel = new System.Windows.Forms.Label();
            opisLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.LokalizacjaSprzedazyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).BeginInit();            
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(119, 56);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 0;
            nazwaLabel.Text = "Nazwa:";
            // 
            // symbolLabel
            // 
            symbolLabel.AutoSize = true;
            symbolLabel.Location = new System.Drawing.Point(116, 30);
            symbolLabel.Name = "symbolLabel";
            symbolLabel.Size = new System.Drawing.Size(44, 13);
            symbolLabel.TabIndex = 2;
            symbolLabel.Text = "Symbol:";
            // 
            // opisLabel
            // 
            opisLabel.AutoSize = true;
            opisLabel.Location = new System.Drawing.Point(202, 237);
            opisLabel.Name = "opisLabel";
            opisLabel.Size = new System.Drawing.Size(31, 13);
            opisLabel.TabIndex = 17;
            opisLabel.Text = "Opis:";
                                    
            //
            //LokalizacjaSprzedazyControl
            // 
            this.LokalizacjaSprzedazyControl.BusinessBindingOperator = businessBindingOperator1;
            this.LokalizacjaSprzedazyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PunktSprzedazyLookup", true));
            this.LokalizacjaSprzedazyControl.EditValue = "";
            this.LokalizacjaSprzedazyControl.EmptyResultsOperator = null;
            this.LokalizacjaSprzedazyControl.ExtraActionsOperator = null;
            this.LokalizacjaSprzedazyControl.IsAccepting = false;
            this.LokalizacjaSprzedazyControl.IsValidating = false;
            this.LokalizacjaSprzedazyControl.Location = new System.Drawing.Point(239, 303);
            this.LokalizacjaSprzedazyControl.Name = "LokalizacjaSprzedazyControl";
            this.LokalizacjaSprzedazyControl.Properties.AcceptLookupText = false;
            this.LokalizacjaSprzedazyControl.Properties.ActLikePopupLink = false;
            this.LokalizacjaSprzedazyControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.LokalizacjaSprzedazyControl.Properties.CustomReadOnly = false;
            this.LokalizacjaSprzedazyControl.Properties.CustomValidationFirst = false;
            this.LokalizacjaSprzedazyControl.Properties.ExtraActionsOperator = null;
            this.LokalizacjaSprzedazyControl.Properties.QueryOperator = null;
            this.LokalizacjaSprzedazyControl.QueryOperator = null;
            this.LokalizacjaSprzedazyControl.ResultsViewOperator = null;
            this.LokalizacjaSprzedazyControl.Size = new System.Drawing.Size(275, 20);
            this.LokalizacjaSprzedazyControl.TabIndex = 108;
            this.LokalizacjaSprzedazyControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.LokalizacjaSprzedazyControl;
            this.LokalizacjaSprzedazyControl.ValidationCancelledOperator = validationCancelledOperator1;
            
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.magLokalizacja);
            // 
            // nazwaTextEdit
            // 
            this.nazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.nazwaTextEdit.Location = new System.Drawing.Point(173, 53);
            this.nazwaTextEdit.Name = "nazwaTextEdit";
            this.nazwaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.nazwaTextEdit.TabIndex = 1;
            // 
            // symbolTextEdit
            // 
            this.symbolTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Symbol", true));
            this.symbolTextEdit.Location = new System.Drawing.Point(173, 27);
            this.symbolTextEdit.Name = "symbolTextEdit";
            this.symbolTextEdit.Size = new System.Drawing.Size(100, 20);            
            this.symbolTextEdit.TabIndex = 3;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // adresControl
            // 
            this.adresControl.Location = new System.Drawing.Point(15, 96);            
            this.adresControl.Name = "adresControl";
            this.adresControl.Size = new System.Drawing.Size(501, 76);            
            this.adresControl.TabIndex = 4;
            // 
            // OpisControl
            // 
            this.OpisControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
            this.OpisControl.Location = new System.Drawing.Point(239, 234);
            this.OpisControl.Name = "OpisControl";
            this.OpisControl.Size = new System.Drawing.Size(100, 40);            
            this.OpisControl.TabIndex = 18;
            
            // 
            // magLokalizacjaEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LokalizacjaSprzedazyControl);
            this.Controls.Add(opisLabel);
            this.Controls.Add(this.OpisControl);
            this.Controls.Add(this.adresControl);
            this.Controls.Add(symbolLabel);
            this.Controls.Add(this.symbolTextEdit);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.nazwaTextEdit);
            this.Name = "magLokalizacjaEditorControl";
            this.Size = new System.Drawing.Size(540, 509);            
            ((System.ComponentModel.ISupportInitialize)(this.LokalizacjaSprzedazyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolTextEdit.Properties)).EndInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).EndInit();           
            this.ResumeLayout(false);
            this.PerformLayout();
        }        
        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit nazwaTextEdit;
        private DevExpress.XtraEditors.TextEdit symbolTextEdit;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresUserControl adresControl;
        private DevExpress.XtraEditors.MemoEdit OpisControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor LokalizacjaSprzedazyControl;
    }
}
