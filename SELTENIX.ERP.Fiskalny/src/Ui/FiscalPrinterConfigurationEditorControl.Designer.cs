namespace SELTENIX.ERP.Fiskalny.Ui
{
	partial class FiscalPrinterConfigurationEditorControl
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
			SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
			SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
			SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
			SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator2 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
			System.Windows.Forms.Label printDocumentNumberLabel;
			System.Windows.Forms.Label openDrawerAfterTransactionLabel;
			System.Windows.Forms.Label fiscalInvoiceAfterSaveLabel;
			SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator3 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
			SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator3 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
			this.DrukarkaFiskalnaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
			this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.PortNameControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
			this.BaudRateControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
			this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
			this.PrintDocumentNumberControl = new DevExpress.XtraEditors.CheckEdit();
			this.OpenDrawerAfterTransactionControl = new DevExpress.XtraEditors.CheckEdit();
			this.fiscalInvoiceAfterSaveControl = new DevExpress.XtraEditors.CheckEdit();
			this.ConnectedViaUSB = new DevExpress.XtraEditors.CheckEdit();
			this.PrintDocumentNumberAsBarcodeControl = new DevExpress.XtraEditors.CheckEdit();
			this.PrintDiscounts = new DevExpress.XtraEditors.CheckEdit();
			printDocumentNumberLabel = new System.Windows.Forms.Label();
			openDrawerAfterTransactionLabel = new System.Windows.Forms.Label();
			fiscalInvoiceAfterSaveLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.DrukarkaFiskalnaControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PortNameControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BaudRateControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrintDocumentNumberControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OpenDrawerAfterTransactionControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fiscalInvoiceAfterSaveControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ConnectedViaUSB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrintDocumentNumberAsBarcodeControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrintDiscounts.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// DrukarkaFiskalnaControl
			// 
			this.DrukarkaFiskalnaControl.BusinessBindingOperator = businessBindingOperator1;
			this.DrukarkaFiskalnaControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "FiscalPrinterName", true));
			this.DrukarkaFiskalnaControl.EmptyResultsOperator = null;
			this.DrukarkaFiskalnaControl.ExtraActionsOperator = null;
			this.DrukarkaFiskalnaControl.IsAccepting = false;
			this.DrukarkaFiskalnaControl.IsValidating = false;
			this.DrukarkaFiskalnaControl.Location = new System.Drawing.Point(111, 80);
			this.DrukarkaFiskalnaControl.Name = "DrukarkaFiskalnaControl";
			this.DrukarkaFiskalnaControl.Properties.AcceptLookupText = false;
			this.DrukarkaFiskalnaControl.Properties.ActLikePopupLink = false;
			this.DrukarkaFiskalnaControl.Properties.BusinessBindingOperator = businessBindingOperator1;
			this.DrukarkaFiskalnaControl.Properties.CustomReadOnly = false;
			this.DrukarkaFiskalnaControl.Properties.CustomValidationFirst = false;
			this.DrukarkaFiskalnaControl.Properties.ExtraActionsOperator = null;
			this.DrukarkaFiskalnaControl.Properties.QueryOperator = null;
			this.DrukarkaFiskalnaControl.QueryOperator = null;
			this.DrukarkaFiskalnaControl.ResultsViewOperator = null;
			this.DrukarkaFiskalnaControl.Size = new System.Drawing.Size(265, 20);
			this.DrukarkaFiskalnaControl.TabIndex = 8;
			this.DrukarkaFiskalnaControl.UniqueId = null;
			validationCancelledOperator1.Editor = this.DrukarkaFiskalnaControl;
			this.DrukarkaFiskalnaControl.ValidationCancelledOperator = validationCancelledOperator1;
			// 
			// BindingSource
			// 
			this.BindingSource.DataSource = typeof(SELTENIX.ERP.Fiskalny.FiscalPrinterConfiguration);
			// 
			// PortNameControl
			// 
			this.PortNameControl.BusinessBindingOperator = businessBindingOperator2;
			this.PortNameControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "PortName", true));
			this.PortNameControl.EmptyResultsOperator = null;
			this.PortNameControl.ExtraActionsOperator = null;
			this.PortNameControl.IsAccepting = false;
			this.PortNameControl.IsValidating = false;
			this.PortNameControl.Location = new System.Drawing.Point(111, 106);
			this.PortNameControl.Name = "PortNameControl";
			this.PortNameControl.Properties.AcceptLookupText = false;
			this.PortNameControl.Properties.ActLikePopupLink = false;
			this.PortNameControl.Properties.BusinessBindingOperator = businessBindingOperator2;
			this.PortNameControl.Properties.CustomReadOnly = false;
			this.PortNameControl.Properties.CustomValidationFirst = false;
			this.PortNameControl.Properties.ExtraActionsOperator = null;
			this.PortNameControl.Properties.QueryOperator = null;
			this.PortNameControl.QueryOperator = null;
			this.PortNameControl.ResultsViewOperator = null;
			this.PortNameControl.Size = new System.Drawing.Size(265, 20);
			this.PortNameControl.TabIndex = 9;
			this.PortNameControl.UniqueId = null;
			validationCancelledOperator2.Editor = this.PortNameControl;
			this.PortNameControl.ValidationCancelledOperator = validationCancelledOperator2;
			// 
			// printDocumentNumberLabel
			// 
			printDocumentNumberLabel.AutoSize = true;
			printDocumentNumberLabel.Location = new System.Drawing.Point(230, 168);
			printDocumentNumberLabel.Name = "printDocumentNumberLabel";
			printDocumentNumberLabel.Size = new System.Drawing.Size(123, 13);
			printDocumentNumberLabel.TabIndex = 9;
			printDocumentNumberLabel.Text = "Print Document Number:";
			// 
			// openDrawerAfterTransactionLabel
			// 
			openDrawerAfterTransactionLabel.AutoSize = true;
			openDrawerAfterTransactionLabel.Location = new System.Drawing.Point(196, 193);
			openDrawerAfterTransactionLabel.Name = "openDrawerAfterTransactionLabel";
			openDrawerAfterTransactionLabel.Size = new System.Drawing.Size(157, 13);
			openDrawerAfterTransactionLabel.TabIndex = 10;
			openDrawerAfterTransactionLabel.Text = "Open Drawer After Transaction:";
			// 
			// fiscalInvoiceAfterSaveLabel
			// 
			fiscalInvoiceAfterSaveLabel.AutoSize = true;
			fiscalInvoiceAfterSaveLabel.Location = new System.Drawing.Point(218, 294);
			fiscalInvoiceAfterSaveLabel.Name = "fiscalInvoiceAfterSaveLabel";
			fiscalInvoiceAfterSaveLabel.Size = new System.Drawing.Size(128, 13);
			fiscalInvoiceAfterSaveLabel.TabIndex = 11;
			fiscalInvoiceAfterSaveLabel.Text = "Fiscal Invoice After Save:";
			// 
			// BaudRateControl
			// 
			this.BaudRateControl.BusinessBindingOperator = businessBindingOperator3;
			this.BaudRateControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "BaudRate", true));
			this.BaudRateControl.EmptyResultsOperator = null;
			this.BaudRateControl.ExtraActionsOperator = null;
			this.BaudRateControl.IsAccepting = false;
			this.BaudRateControl.IsValidating = false;
			this.BaudRateControl.Location = new System.Drawing.Point(382, 106);
			this.BaudRateControl.Name = "BaudRateControl";
			this.BaudRateControl.Properties.AcceptLookupText = false;
			this.BaudRateControl.Properties.ActLikePopupLink = false;
			this.BaudRateControl.Properties.BusinessBindingOperator = businessBindingOperator3;
			this.BaudRateControl.Properties.CustomReadOnly = false;
			this.BaudRateControl.Properties.CustomValidationFirst = false;
			this.BaudRateControl.Properties.ExtraActionsOperator = null;
			this.BaudRateControl.Properties.QueryOperator = null;
			this.BaudRateControl.QueryOperator = null;
			this.BaudRateControl.ResultsViewOperator = null;
			this.BaudRateControl.Size = new System.Drawing.Size(77, 20);
			this.BaudRateControl.TabIndex = 13;
			this.BaudRateControl.UniqueId = null;
			validationCancelledOperator3.Editor = this.BaudRateControl;
			this.BaudRateControl.ValidationCancelledOperator = validationCancelledOperator3;
			// 
			// extendedErrorProvider
			// 
			this.extendedErrorProvider.ContainerControl = this;
			this.extendedErrorProvider.DataSource = this.BindingSource;
			// 
			// PrintDocumentNumberControl
			// 
			this.PrintDocumentNumberControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PrintDocumentNumber", true));
			this.PrintDocumentNumberControl.Location = new System.Drawing.Point(359, 165);
			this.PrintDocumentNumberControl.Name = "PrintDocumentNumberControl";
			this.PrintDocumentNumberControl.Properties.Caption = "";
			this.PrintDocumentNumberControl.Size = new System.Drawing.Size(75, 19);
			this.PrintDocumentNumberControl.TabIndex = 10;
			// 
			// OpenDrawerAfterTransactionControl
			// 
			this.OpenDrawerAfterTransactionControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OpenDrawerAfterTransaction", true));
			this.OpenDrawerAfterTransactionControl.Location = new System.Drawing.Point(359, 190);
			this.OpenDrawerAfterTransactionControl.Name = "OpenDrawerAfterTransactionControl";
			this.OpenDrawerAfterTransactionControl.Properties.Caption = "";
			this.OpenDrawerAfterTransactionControl.Size = new System.Drawing.Size(75, 19);
			this.OpenDrawerAfterTransactionControl.TabIndex = 11;
			// 
			// fiscalInvoiceAfterSaveControl
			// 
			this.fiscalInvoiceAfterSaveControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "FiscalInvoiceAfterSave", true));
			this.fiscalInvoiceAfterSaveControl.Location = new System.Drawing.Point(352, 291);
			this.fiscalInvoiceAfterSaveControl.Name = "fiscalInvoiceAfterSaveControl";
			this.fiscalInvoiceAfterSaveControl.Properties.Caption = "";
			this.fiscalInvoiceAfterSaveControl.Size = new System.Drawing.Size(75, 19);
			this.fiscalInvoiceAfterSaveControl.TabIndex = 12;
			// 
			// ConnectedViaUSB
			// 
			this.ConnectedViaUSB.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "ConnectedViaUsb", true));
			this.ConnectedViaUSB.Location = new System.Drawing.Point(352, 327);
			this.ConnectedViaUSB.Name = "ConnectedViaUSB";
			this.ConnectedViaUSB.Properties.Caption = "";
			this.ConnectedViaUSB.Size = new System.Drawing.Size(75, 19);
			this.ConnectedViaUSB.TabIndex = 14;
			// 
			// PrintDocumentNumberAsBarcodeControl
			// 
			this.PrintDocumentNumberAsBarcodeControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PrintDocumentNumberAsBarcode", true));
			this.PrintDocumentNumberAsBarcodeControl.Location = new System.Drawing.Point(470, 165);
			this.PrintDocumentNumberAsBarcodeControl.Name = "PrintDocumentNumberAsBarcodeControl";
			this.PrintDocumentNumberAsBarcodeControl.Properties.Caption = "";
			this.PrintDocumentNumberAsBarcodeControl.Size = new System.Drawing.Size(75, 19);
			this.PrintDocumentNumberAsBarcodeControl.TabIndex = 15;
			// 
			// PrintDiscounts
			// 
			this.PrintDiscounts.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PrintDiscounts", true));
			this.PrintDiscounts.Location = new System.Drawing.Point(470, 191);
			this.PrintDiscounts.Name = "PrintDiscounts";
			this.PrintDiscounts.Properties.Caption = "";
			this.PrintDiscounts.Size = new System.Drawing.Size(75, 19);
			this.PrintDiscounts.TabIndex = 16;
			// 
			// FiscalPrinterConfigurationEditorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PrintDiscounts);
			this.Controls.Add(this.PrintDocumentNumberAsBarcodeControl);
			this.Controls.Add(this.ConnectedViaUSB);
			this.Controls.Add(this.BaudRateControl);
			this.Controls.Add(fiscalInvoiceAfterSaveLabel);
			this.Controls.Add(this.fiscalInvoiceAfterSaveControl);
			this.Controls.Add(openDrawerAfterTransactionLabel);
			this.Controls.Add(this.OpenDrawerAfterTransactionControl);
			this.Controls.Add(printDocumentNumberLabel);
			this.Controls.Add(this.PrintDocumentNumberControl);
			this.Controls.Add(this.PortNameControl);
			this.Controls.Add(this.DrukarkaFiskalnaControl);
			this.Name = "FiscalPrinterConfigurationEditorControl";
			this.Size = new System.Drawing.Size(711, 509);
			((System.ComponentModel.ISupportInitialize)(this.DrukarkaFiskalnaControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PortNameControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BaudRateControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrintDocumentNumberControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OpenDrawerAfterTransactionControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fiscalInvoiceAfterSaveControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ConnectedViaUSB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrintDocumentNumberAsBarcodeControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrintDiscounts.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		public System.Windows.Forms.BindingSource BindingSource;
		public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DrukarkaFiskalnaControl;
		private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
		public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor PortNameControl;
		private DevExpress.XtraEditors.CheckEdit PrintDocumentNumberControl;
		private DevExpress.XtraEditors.CheckEdit OpenDrawerAfterTransactionControl;
		private DevExpress.XtraEditors.CheckEdit fiscalInvoiceAfterSaveControl;
		public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor BaudRateControl;
		private DevExpress.XtraEditors.CheckEdit ConnectedViaUSB;
		private DevExpress.XtraEditors.CheckEdit PrintDocumentNumberAsBarcodeControl;
		private DevExpress.XtraEditors.CheckEdit PrintDiscounts;
	}

}
