namespace SELTENIX.ERP.Mag.WinForms
{
    using Core.Controls.AutoComplete;
    using Core.Controls.Controls;
    using DevExpress.XtraEditors;
    using SELTENIX.ERP.Mag.Client.Editors.UserControls;

    partial class hanRozrachunekEditorControl
    {

        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli użyty managed resource powinien zostać usunięty; fałsz w przeciwnym wypadku.</param>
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
        /// Metoda wymagana do obsługi projektanta — nie należy jej modyfikować 
        /// jej zawartość w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label numerLabel;
            System.Windows.Forms.Label daraWystawieniaLabel;
            System.Windows.Forms.Label terminPlatnosciLabel;
            System.Windows.Forms.Label kwotaLabel;
            System.Windows.Forms.Label uwagiLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator2 = new Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator3 = new Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator3 = new Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumerControl = new DevExpress.XtraEditors.TextEdit();
            this.DataWystawieniaControl = new DevExpress.XtraEditors.DateEdit();
            this.TerminPlatnosciControl = new DevExpress.XtraEditors.DateEdit();
            this.KwotaControl = new DevExpress.XtraEditors.SpinEdit();
            this.TypControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.UwagiControl = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl = new GinaPanel();
            this.platnikNabywcaUC = new SELTENIX.ERP.Mag.Client.Editors.UserControls.PlatnikNabywca();
            this.WalutaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.WalutaPanel = new GinaPanel();
            this.KursWalutyControl = new DevExpress.XtraEditors.SpinEdit();
            this.PunktSprzedazyPanel = new GinaPanel();
            this.LokalizacjaSprzedazyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            numerLabel = new System.Windows.Forms.Label();
            daraWystawieniaLabel = new System.Windows.Forms.Label();
            terminPlatnosciLabel = new System.Windows.Forms.Label();
            kwotaLabel = new System.Windows.Forms.Label();
            uwagiLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWystawieniaControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWystawieniaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminPlatnosciControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminPlatnosciControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UwagiControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaPanel)).BeginInit();
            this.WalutaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KursWalutyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PunktSprzedazyPanel)).BeginInit();
            this.PunktSprzedazyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LokalizacjaSprzedazyControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.hanRozrachunek);
            this.BindingSource.DataSourceChanged += new System.EventHandler(this.BindingSource_DataSourceChanged);
            // 
            // NumerControl
            // 
            this.NumerControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Numer", true));
            this.NumerControl.Location = new System.Drawing.Point(118, 15);
            this.NumerControl.Name = "NumerControl";
            this.NumerControl.Size = new System.Drawing.Size(100, 20);
            this.NumerControl.TabIndex = 1;
            // 
            // numerLabel
            // 
            numerLabel.AutoSize = true;
            numerLabel.Location = new System.Drawing.Point(71, 18);
            numerLabel.Name = "numerLabel";
            numerLabel.Size = new System.Drawing.Size(41, 13);
            numerLabel.TabIndex = 0;
            numerLabel.Text = "Numer:";
            // 
            // daraWystawieniaLabel
            // 
            daraWystawieniaLabel.AutoSize = true;
            daraWystawieniaLabel.Location = new System.Drawing.Point(16, 44);
            daraWystawieniaLabel.Name = "dataWystawieniaLabel";
            daraWystawieniaLabel.Size = new System.Drawing.Size(96, 13);
            daraWystawieniaLabel.TabIndex = 2;
            daraWystawieniaLabel.Text = "Data Wystawienia:";
            // 
            // DataWystawieniaControl
            // 
            this.DataWystawieniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataWystawienia", true));
            this.DataWystawieniaControl.EditValue = null;
            this.DataWystawieniaControl.Location = new System.Drawing.Point(118, 41);
            this.DataWystawieniaControl.Name = "DataWystawieniaControl";
            this.DataWystawieniaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataWystawieniaControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataWystawieniaControl.Size = new System.Drawing.Size(100, 20);
            this.DataWystawieniaControl.TabIndex = 3;
            // 
            // terminPlatnosciLabel
            // 
            terminPlatnosciLabel.AutoSize = true;
            terminPlatnosciLabel.Location = new System.Drawing.Point(24, 70);
            terminPlatnosciLabel.Name = "terminPlatnosciLabel";
            terminPlatnosciLabel.Size = new System.Drawing.Size(88, 13);
            terminPlatnosciLabel.TabIndex = 4;
            terminPlatnosciLabel.Text = "Termin Platnosci:";
            // 
            // TerminPlatnosciControl
            // 
            this.TerminPlatnosciControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "TerminPlatnosci", true));
            this.TerminPlatnosciControl.EditValue = null;
            this.TerminPlatnosciControl.Location = new System.Drawing.Point(118, 67);
            this.TerminPlatnosciControl.Name = "TerminPlatnosciControl";
            this.TerminPlatnosciControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TerminPlatnosciControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TerminPlatnosciControl.Size = new System.Drawing.Size(100, 20);
            this.TerminPlatnosciControl.TabIndex = 5;
            // 
            // kwotaLabel
            // 
            kwotaLabel.AutoSize = true;
            kwotaLabel.Location = new System.Drawing.Point(72, 96);
            kwotaLabel.Name = "kwotaLabel";
            kwotaLabel.Size = new System.Drawing.Size(40, 13);
            kwotaLabel.TabIndex = 6;
            kwotaLabel.Text = "Kwota:";
            // 
            // KwotaControl
            // 
            this.KwotaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Kwota", true));
            this.KwotaControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KwotaControl.Location = new System.Drawing.Point(118, 93);
            this.KwotaControl.Name = "KwotaControl";
            this.KwotaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KwotaControl.Size = new System.Drawing.Size(100, 20);
            this.KwotaControl.TabIndex = 7;
            // 
            // TypControl
            // 
            this.TypControl.BusinessBindingOperator = businessBindingOperator1;
            this.TypControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "Typ", true));
            this.TypControl.EmptyResultsOperator = null;
            this.TypControl.ExtraActionsOperator = null;
            this.TypControl.IsAccepting = false;
            this.TypControl.IsValidating = false;
            this.TypControl.Location = new System.Drawing.Point(118, 119);
            this.TypControl.Name = "TypControl";
            this.TypControl.Properties.AcceptLookupText = false;
            this.TypControl.Properties.ActLikePopupLink = false;
            this.TypControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.TypControl.Properties.CustomReadOnly = false;
            this.TypControl.Properties.CustomValidationFirst = false;
            this.TypControl.Properties.ExtraActionsOperator = null;
            this.TypControl.Properties.QueryOperator = null;
            this.TypControl.QueryOperator = null;
            this.TypControl.ResultsViewOperator = null;
            this.TypControl.Size = new System.Drawing.Size(100, 20);
            this.TypControl.TabIndex = 8;
            this.TypControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.TypControl;
            this.TypControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // UwagiControl
            // 
            this.UwagiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Uwagi", true));
            this.UwagiControl.Location = new System.Drawing.Point(118, 171);
            this.UwagiControl.Name = "UwagiControl";
            this.UwagiControl.Size = new System.Drawing.Size(100, 20);
            this.UwagiControl.TabIndex = 11;
            // 
            // uwagiLabel
            // 
            uwagiLabel.AutoSize = true;
            uwagiLabel.Location = new System.Drawing.Point(72, 174);
            uwagiLabel.Name = "uwagiLabel";
            uwagiLabel.Size = new System.Drawing.Size(40, 13);
            uwagiLabel.TabIndex = 10;
            uwagiLabel.Text = "Uwagi:";
            // 
            // panelControl
            // 
            this.panelControl.Bindable1 = null;
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.ChildrenAutoConfiguration = false;
            this.panelControl.Controls.Add(this.platnikNabywcaUC);
            this.panelControl.Location = new System.Drawing.Point(118, 233);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(899, 160);
            this.panelControl.TabIndex = 59;
            this.panelControl.OnSaveConfiguration += new System.EventHandler<Core.Controls.Controls.SaveConfigurationEventArgs>(panelControl_OnSaveConfiguration);
            // 
            // platnikNabywcaUC
            // 
            this.platnikNabywcaUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.platnikNabywcaUC.Kontrahent2Visible = false;
            this.platnikNabywcaUC.Kontrahent3Visible = false;
            this.platnikNabywcaUC.LayoutGroup = "NipOnly";
            this.platnikNabywcaUC.Location = new System.Drawing.Point(0, 0);
            this.platnikNabywcaUC.MinimumSize = new System.Drawing.Size(100, 53);
            this.platnikNabywcaUC.Name = "platnikNabywcaUC";
            this.platnikNabywcaUC.ShowCommands = false;
            this.platnikNabywcaUC.Size = new System.Drawing.Size(899, 160);
            this.platnikNabywcaUC.TabIndex = 0;
            // 
            // WalutaControl
            // 
            this.WalutaControl.BusinessBindingOperator = businessBindingOperator2;
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SymbolWaluty", true));
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdWaluty", true));
            this.WalutaControl.EditValue = "";
            this.WalutaControl.EmptyResultsOperator = null;
            this.WalutaControl.ExtraActionsOperator = null;
            this.WalutaControl.IsAccepting = false;
            this.WalutaControl.IsValidating = false;
            this.WalutaControl.Location = new System.Drawing.Point(284, 170);
            this.WalutaControl.Name = "WalutaControl";
            this.WalutaControl.Properties.AcceptLookupText = false;
            this.WalutaControl.Properties.ActLikePopupLink = false;
            this.WalutaControl.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.WalutaControl.Properties.CustomReadOnly = false;
            this.WalutaControl.Properties.CustomValidationFirst = false;
            this.WalutaControl.Properties.ExtraActionsOperator = null;
            this.WalutaControl.Properties.QueryOperator = null;
            this.WalutaControl.QueryOperator = null;
            this.WalutaControl.ResultsViewOperator = null;
            this.WalutaControl.Size = new System.Drawing.Size(265, 20);
            this.WalutaControl.TabIndex = 68;
            this.WalutaControl.UniqueId = null;
            validationCancelledOperator2.Editor = this.WalutaControl;
            this.WalutaControl.ValidationCancelledOperator = validationCancelledOperator2;
            // 
            // WalutaPanel
            // 
            this.WalutaPanel.Bindable1 = null;
            this.WalutaPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.WalutaPanel.ChildrenAutoConfiguration = false;
            this.WalutaPanel.Controls.Add(this.KursWalutyControl);
            this.WalutaPanel.Location = new System.Drawing.Point(555, 170);
            this.WalutaPanel.Name = "WalutaPanel";
            this.WalutaPanel.Size = new System.Drawing.Size(100, 20);
            this.WalutaPanel.TabIndex = 69;
            // 
            // KursWalutyControl
            // 
            this.KursWalutyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KursWaluty", true));
            this.KursWalutyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KursWalutyControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KursWalutyControl.Location = new System.Drawing.Point(0, 0);
            this.KursWalutyControl.Name = "KursWalutyControl";
            this.KursWalutyControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KursWalutyControl.Size = new System.Drawing.Size(100, 20);
            this.KursWalutyControl.TabIndex = 70;
            this.KursWalutyControl.Validating += new System.ComponentModel.CancelEventHandler(this.KursWalutyControl_Validating);
            this.KursWalutyControl.Validated += new System.EventHandler(this.KursWalutyControl_Validated);
            // 
            // PunktSprzedazyPanel
            // 
            this.PunktSprzedazyPanel.Bindable1 = null;
            this.PunktSprzedazyPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PunktSprzedazyPanel.ChildrenAutoConfiguration = false;
            this.PunktSprzedazyPanel.Controls.Add(this.LokalizacjaSprzedazyControl);
            this.PunktSprzedazyPanel.Location = new System.Drawing.Point(284, 18);
            this.PunktSprzedazyPanel.Name = "PunktSprzedazyPanel";
            this.PunktSprzedazyPanel.Size = new System.Drawing.Size(275, 20);
            this.PunktSprzedazyPanel.TabIndex = 120;
            // 
            // LokalizacjaSprzedazyControl
            // 
            this.LokalizacjaSprzedazyControl.BusinessBindingOperator = businessBindingOperator3;
            this.LokalizacjaSprzedazyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdLokalizacji", true));
            this.LokalizacjaSprzedazyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PunktSprzedazyLookup", true));
            this.LokalizacjaSprzedazyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LokalizacjaSprzedazyControl.EditValue = "";
            this.LokalizacjaSprzedazyControl.EmptyResultsOperator = null;
            this.LokalizacjaSprzedazyControl.ExtraActionsOperator = null;
            this.LokalizacjaSprzedazyControl.IsAccepting = false;
            this.LokalizacjaSprzedazyControl.IsValidating = false;
            this.LokalizacjaSprzedazyControl.Location = new System.Drawing.Point(0, 0);
            this.LokalizacjaSprzedazyControl.Name = "LokalizacjaSprzedazyControl";
            this.LokalizacjaSprzedazyControl.Properties.AcceptLookupText = false;
            this.LokalizacjaSprzedazyControl.Properties.ActLikePopupLink = false;
            this.LokalizacjaSprzedazyControl.Properties.BusinessBindingOperator = businessBindingOperator3;
            this.LokalizacjaSprzedazyControl.Properties.CustomReadOnly = false;
            this.LokalizacjaSprzedazyControl.Properties.CustomValidationFirst = false;
            this.LokalizacjaSprzedazyControl.Properties.ExtraActionsOperator = null;
            this.LokalizacjaSprzedazyControl.Properties.QueryOperator = null;
            this.LokalizacjaSprzedazyControl.QueryOperator = null;
            this.LokalizacjaSprzedazyControl.ResultsViewOperator = null;
            this.LokalizacjaSprzedazyControl.Size = new System.Drawing.Size(275, 20);
            this.LokalizacjaSprzedazyControl.TabIndex = 107;
            this.LokalizacjaSprzedazyControl.UniqueId = null;
            validationCancelledOperator3.Editor = this.LokalizacjaSprzedazyControl;
            this.LokalizacjaSprzedazyControl.ValidationCancelledOperator = validationCancelledOperator3;
            // 
            // hanRozrachunekEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PunktSprzedazyPanel);
            this.Controls.Add(this.WalutaPanel);
            this.Controls.Add(this.WalutaControl);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(uwagiLabel);
            this.Controls.Add(this.TypControl);
            this.Controls.Add(kwotaLabel);
            this.Controls.Add(this.KwotaControl);
            this.Controls.Add(terminPlatnosciLabel);
            this.Controls.Add(this.TerminPlatnosciControl);
            this.Controls.Add(daraWystawieniaLabel);
            this.Controls.Add(this.DataWystawieniaControl);
            this.Controls.Add(numerLabel);
            this.Controls.Add(this.NumerControl);
            this.Controls.Add(this.UwagiControl);
            this.Name = "hanRozrachunekEditorControl";
            this.Size = new System.Drawing.Size(1295, 509);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWystawieniaControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWystawieniaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminPlatnosciControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminPlatnosciControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UwagiControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WalutaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaPanel)).EndInit();
            this.WalutaPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KursWalutyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PunktSprzedazyPanel)).EndInit();
            this.PunktSprzedazyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LokalizacjaSprzedazyControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor LokalizacjaSprzedazyControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private SELTENIX.Core.Controls.Controls.GinaPanel WalutaPanel;
        public System.Windows.Forms.BindingSource BindingSource;
        private TextEdit NumerControl;
        private DateEdit DataWystawieniaControl;
        private DateEdit TerminPlatnosciControl;
        private SpinEdit KwotaControl;
        public Core.Controls.AutoComplete.AutoCompleteTextEditor TypControl;
        private MemoEdit UwagiControl;
        private GinaPanel panelControl;
        private PlatnikNabywca platnikNabywcaUC;
        public Core.Controls.AutoComplete.AutoCompleteTextEditor WalutaControl;
        private GinaPanel PunktSprzedazyPanel;
        private SpinEdit KursWalutyControl;
    }
}
