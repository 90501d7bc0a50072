namespace SELTENIX.ERP.CRM.Client
{
    partial class crmKalendarzEditorControl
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
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label googleUriLabel;
            System.Windows.Forms.Label synchroGoogleLabel;
            System.Windows.Forms.Label synchroOutlookLabel;
            this.KontoGoogleControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
            this.colorEdit1 = new DevExpress.XtraEditors.ColorEdit();
            this.GoogleUriControl = new DevExpress.XtraEditors.TextEdit();
            this.crmKalendarzUzytkownikasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.crmKalendarzUzytkownikasGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUzytkownik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SynchroGoogle = new DevExpress.XtraEditors.CheckEdit();
            this.extender = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
            this.SynchroOutlookControl = new DevExpress.XtraEditors.CheckEdit();
            this.OutlokExportControl = new DevExpress.XtraEditors.CheckEdit();
            this.OutlookImportControl = new DevExpress.XtraEditors.CheckEdit();
            this.OutlookFullControl = new DevExpress.XtraEditors.CheckEdit();
            this.dxErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.KalendarzOutlookControl = new DevExpress.XtraEditors.TextEdit();
            nazwaLabel = new System.Windows.Forms.Label();
            googleUriLabel = new System.Windows.Forms.Label();
            synchroGoogleLabel = new System.Windows.Forms.Label();
            synchroOutlookLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.KontoGoogleControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GoogleUriControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmKalendarzUzytkownikasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmKalendarzUzytkownikasGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SynchroGoogle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SynchroOutlookControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutlokExportControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutlookImportControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutlookFullControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KalendarzOutlookControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(112, 6);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 0;
            nazwaLabel.Text = "Nazwa:";
            // 
            // KontoGoogleControl
            // 
            this.KontoGoogleControl.BusinessBindingOperator = businessBindingOperator1;
            this.KontoGoogleControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdKontaGoogle", true));
            this.KontoGoogleControl.EmptyResultsOperator = null;
            this.KontoGoogleControl.ExtraActionsOperator = null;
            this.KontoGoogleControl.IsAccepting = false;
            this.KontoGoogleControl.IsValidating = false;
            this.KontoGoogleControl.Location = new System.Drawing.Point(9, 115);
            this.KontoGoogleControl.Name = "KontoGoogleControl";
            this.KontoGoogleControl.Properties.AcceptLookupText = false;
            this.KontoGoogleControl.Properties.ActLikePopupLink = false;
            this.KontoGoogleControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.KontoGoogleControl.Properties.CustomReadOnly = false;
            this.KontoGoogleControl.Properties.CustomValidationFirst = false;
            this.KontoGoogleControl.Properties.ExtraActionsOperator = null;
            this.KontoGoogleControl.Properties.QueryOperator = null;
            this.KontoGoogleControl.QueryOperator = null;
            this.KontoGoogleControl.ResultsViewOperator = null;
            this.KontoGoogleControl.Size = new System.Drawing.Size(265, 20);
            this.KontoGoogleControl.TabIndex = 8;
            this.KontoGoogleControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.KontoGoogleControl;
            this.KontoGoogleControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.CRM.BO.crmKalendarz);
            // 
            // NazwaControl
            // 
            this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.NazwaControl.Location = new System.Drawing.Point(161, 3);
            this.NazwaControl.Name = "NazwaControl";
            this.NazwaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaControl.TabIndex = 1;
            // 
            // colorEdit1
            // 
            this.colorEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Kolor", true));
            this.colorEdit1.EditValue = System.Drawing.Color.Empty;
            this.colorEdit1.Location = new System.Drawing.Point(161, 59);
            this.colorEdit1.Name = "colorEdit1";
            this.colorEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEdit1.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorEdit1.Properties.StoreColorAsInteger = true;
            this.colorEdit1.Size = new System.Drawing.Size(100, 20);
            this.colorEdit1.TabIndex = 2;
            // 
            // GoogleUriControl
            // 
            this.GoogleUriControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "GoogleUri", true));
            this.GoogleUriControl.Location = new System.Drawing.Point(381, 37);
            this.GoogleUriControl.Name = "GoogleUriControl";
            this.GoogleUriControl.Size = new System.Drawing.Size(100, 20);
            this.GoogleUriControl.TabIndex = 11;
            // 
            // crmKalendarzUzytkownikasBindingSource
            // 
            this.crmKalendarzUzytkownikasBindingSource.DataMember = "crmKalendarzUzytkownikas";
            this.crmKalendarzUzytkownikasBindingSource.DataSource = this.BindingSource;
            // 
            // crmKalendarzUzytkownikasGridControl
            // 
            this.crmKalendarzUzytkownikasGridControl.DataSource = this.crmKalendarzUzytkownikasBindingSource;
            this.crmKalendarzUzytkownikasGridControl.Location = new System.Drawing.Point(150, 251);
            this.crmKalendarzUzytkownikasGridControl.MainView = this.gridView1;
            this.crmKalendarzUzytkownikasGridControl.Name = "crmKalendarzUzytkownikasGridControl";
            this.crmKalendarzUzytkownikasGridControl.Size = new System.Drawing.Size(300, 220);
            this.crmKalendarzUzytkownikasGridControl.TabIndex = 11;
            this.crmKalendarzUzytkownikasGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUzytkownik});
            this.gridView1.GridControl = this.crmKalendarzUzytkownikasGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colUzytkownik
            // 
            this.colUzytkownik.FieldName = "Uzytkownik";
            this.colUzytkownik.Name = "colUzytkownik";
            this.colUzytkownik.Visible = true;
            this.colUzytkownik.VisibleIndex = 0;
            // 
            // synchroGoogleLabel
            // 
            synchroGoogleLabel.AutoSize = true;
            synchroGoogleLabel.Location = new System.Drawing.Point(364, 87);
            synchroGoogleLabel.Name = "synchroGoogleLabel";
            synchroGoogleLabel.Size = new System.Drawing.Size(86, 13);
            synchroGoogleLabel.TabIndex = 11;
            synchroGoogleLabel.Text = "Synchro Google:";
            // 
            // SynchroGoogle
            // 
            this.SynchroGoogle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SynchroGoogle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForPrompt(this.SynchroGoogle, "SynchroGoogle");
            this.extender.SetLocalizationKeyForText(this.SynchroGoogle, "SynchroGoogle");
            this.SynchroGoogle.Location = new System.Drawing.Point(456, 84);
            this.SynchroGoogle.Name = "SynchroGoogle";
            this.SynchroGoogle.Properties.Caption = "SynchroGoogle";
            this.SynchroGoogle.Size = new System.Drawing.Size(75, 19);
            this.SynchroGoogle.TabIndex = 12;
            // 
            // googleUriLabel
            // 
            googleUriLabel.AutoSize = true;
            googleUriLabel.Location = new System.Drawing.Point(315, 40);
            googleUriLabel.Name = "googleUriLabel";
            googleUriLabel.Size = new System.Drawing.Size(60, 13);
            googleUriLabel.TabIndex = 10;
            googleUriLabel.Text = "Google Uri:";
            // 
            // extender
            // 
            this.extender.Location = new System.Drawing.Point(32, 178);
            this.extender.Name = "extender";
            this.extender.Size = new System.Drawing.Size(102, 27);
            this.extender.TabIndex = 36;
            // 
            // SynchroOutlookControl
            // 
            this.SynchroOutlookControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SynchroOutlook", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForPrompt(this.SynchroOutlookControl, "SynchroOutlook");
            this.extender.SetLocalizationKeyForText(this.SynchroOutlookControl, "SynchroOutlook");
            this.SynchroOutlookControl.Location = new System.Drawing.Point(705, 38);
            this.SynchroOutlookControl.Name = "SynchroOutlookControl";
            this.SynchroOutlookControl.Properties.Caption = "SynchroOutlook";
            this.SynchroOutlookControl.Size = new System.Drawing.Size(75, 19);
            this.SynchroOutlookControl.TabIndex = 37;
            // 
            // synchroOutlookLabel
            // 
            synchroOutlookLabel.AutoSize = true;
            synchroOutlookLabel.Location = new System.Drawing.Point(610, 41);
            synchroOutlookLabel.Name = "synchroOutlookLabel";
            synchroOutlookLabel.Size = new System.Drawing.Size(89, 13);
            synchroOutlookLabel.TabIndex = 36;
            synchroOutlookLabel.Text = "Synchro Outlook:";
            // 
            // OutlokExportControl
            // 
            this.OutlokExportControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OutlookExport", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForPrompt(this.OutlokExportControl, "Export");
            this.extender.SetLocalizationKeyForText(this.OutlokExportControl, "Export");
            this.OutlokExportControl.Location = new System.Drawing.Point(661, 224);
            this.OutlokExportControl.Name = "OutlokExportControl";
            this.OutlokExportControl.Properties.Caption = "Export";
            this.OutlokExportControl.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.OutlokExportControl.Properties.RadioGroupIndex = 1;
            this.OutlokExportControl.Size = new System.Drawing.Size(75, 19);
            this.OutlokExportControl.TabIndex = 39;
            this.OutlokExportControl.TabStop = false;
            // 
            // OutlookImportControl
            // 
            this.OutlookImportControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OutlookImport", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForPrompt(this.OutlookImportControl, "Import");
            this.extender.SetLocalizationKeyForText(this.OutlookImportControl, "Import");
            this.OutlookImportControl.Location = new System.Drawing.Point(661, 249);
            this.OutlookImportControl.Name = "OutlookImportControl";
            this.OutlookImportControl.Properties.Caption = "Import";
            this.OutlookImportControl.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.OutlookImportControl.Properties.RadioGroupIndex = 1;
            this.OutlookImportControl.Size = new System.Drawing.Size(75, 19);
            this.OutlookImportControl.TabIndex = 40;
            this.OutlookImportControl.TabStop = false;
            // 
            // OutlookFullControl
            // 
            this.OutlookFullControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OutlookFull", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForPrompt(this.OutlookFullControl, "PelnaSynchronizacja");
            this.extender.SetLocalizationKeyForText(this.OutlookFullControl, "PelnaSynchronizacja");
            this.OutlookFullControl.Location = new System.Drawing.Point(661, 274);
            this.OutlookFullControl.Name = "OutlookFullControl";
            this.OutlookFullControl.Properties.Caption = "PelnaSynchronizacja";
            this.OutlookFullControl.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.OutlookFullControl.Properties.RadioGroupIndex = 1;
            this.OutlookFullControl.Size = new System.Drawing.Size(139, 19);
            this.OutlookFullControl.TabIndex = 41;
            this.OutlookFullControl.TabStop = false;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            this.dxErrorProvider1.DataSource = this.BindingSource;
            // 
            // KalendarzOutlookControl
            // 
            this.KalendarzOutlookControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "KalendarzOutlook", true));
            this.KalendarzOutlookControl.Location = new System.Drawing.Point(613, 63);
            this.KalendarzOutlookControl.Name = "KalendarzOutlookControl";
            this.KalendarzOutlookControl.Size = new System.Drawing.Size(100, 20);
            this.KalendarzOutlookControl.TabIndex = 38;
            // 
            // crmKalendarzEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OutlookFullControl);
            this.Controls.Add(this.OutlookImportControl);
            this.Controls.Add(this.OutlokExportControl);
            this.Controls.Add(synchroOutlookLabel);
            this.Controls.Add(this.SynchroOutlookControl);
            this.Controls.Add(this.extender);
            this.Controls.Add(synchroGoogleLabel);
            this.Controls.Add(this.SynchroGoogle);
            this.Controls.Add(this.crmKalendarzUzytkownikasGridControl);
            this.Controls.Add(googleUriLabel);
            this.Controls.Add(this.GoogleUriControl);
            this.Controls.Add(this.KontoGoogleControl);
            this.Controls.Add(this.colorEdit1);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.NazwaControl);
            this.Controls.Add(this.KalendarzOutlookControl);
            this.Name = "crmKalendarzEditorControl";
            this.Size = new System.Drawing.Size(1057, 514);
            ((System.ComponentModel.ISupportInitialize)(this.KontoGoogleControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GoogleUriControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmKalendarzUzytkownikasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmKalendarzUzytkownikasGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SynchroGoogle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SynchroOutlookControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutlokExportControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutlookImportControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutlookFullControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KalendarzOutlookControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit NazwaControl;
        private DevExpress.XtraEditors.ColorEdit colorEdit1;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor KontoGoogleControl;
        private DevExpress.XtraEditors.TextEdit GoogleUriControl;
        private DevExpress.XtraGrid.GridControl crmKalendarzUzytkownikasGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colUzytkownik;
        public System.Windows.Forms.BindingSource crmKalendarzUzytkownikasBindingSource;
        private DevExpress.XtraEditors.CheckEdit SynchroGoogle;
        private SELTENIX.Core.Controls.ExtensionProviders.ControlExtender extender;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.CheckEdit SynchroOutlookControl;
        private DevExpress.XtraEditors.CheckEdit OutlookFullControl;
        private DevExpress.XtraEditors.CheckEdit OutlookImportControl;
        private DevExpress.XtraEditors.CheckEdit OutlokExportControl;
        private DevExpress.XtraEditors.TextEdit KalendarzOutlookControl;
    }
}
