namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class magPozycjaDokumentuMagazynowegoEditorControl
    {
        private System.ComponentModel.IContainer components = null;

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
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label iloscLabel;
            System.Windows.Forms.Label cenaNettoUzgodnionaLabel;
            System.Windows.Forms.Label cenaBruttoUzgodnionaLabel;
            System.Windows.Forms.Label rabatUzgodnionyLabel;
            System.Windows.Forms.Label wartoscNettoLabel;
            System.Windows.Forms.Label wartoscBruttoLabel;
            System.Windows.Forms.Label cenaNettoUzgodnionaPoRabacieLabel;
            System.Windows.Forms.Label cenaBruttoUzgodnionaPoRabacieLabel;
            System.Windows.Forms.Label opisLabel;
            System.Windows.Forms.Label numerPartiiLabel;
            System.Windows.Forms.Label dataWaznosciLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator2 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator3 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator3 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator4 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator4 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator5 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator5 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.TowarControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.JednostkaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.TypCenyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.StawkaVatControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.PartiaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.WartoscBruttoControl = new DevExpress.XtraEditors.SpinEdit();
            this.WartoscNettoControl = new DevExpress.XtraEditors.SpinEdit();
            this.IloscControl = new DevExpress.XtraEditors.SpinEdit();
            this.CenaNettoControl = new DevExpress.XtraEditors.SpinEdit();
            this.CenaBruttoControl = new DevExpress.XtraEditors.SpinEdit();
            this.RabatControl = new DevExpress.XtraEditors.SpinEdit();
            this.CenaNettoPoRabacieControl = new DevExpress.XtraEditors.SpinEdit();
            this.CenaBruttoPoRabacieControl = new DevExpress.XtraEditors.SpinEdit();
            this.OpisControl = new DevExpress.XtraEditors.MemoEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.NumerPartiiControl = new DevExpress.XtraEditors.TextEdit();
            this.DataWaznosciControl = new DevExpress.XtraEditors.DateEdit();
            this.WagaBruttoControl = new DevExpress.XtraEditors.SpinEdit();
            this.partieControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.magSpecyfikacjaPartiiDokumentusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.partieView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNumerPartii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWaznosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colData1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTekst1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTekst2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParametry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodKreskowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWariant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CzyWyszczegolnicPartieControl = new DevExpress.XtraEditors.CheckEdit();
            this.extendedErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.ParametryControlReal = new DevExpress.XtraNavBar.NavBarControl();
            this.ParametryControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
            iloscLabel = new System.Windows.Forms.Label();
            cenaNettoUzgodnionaLabel = new System.Windows.Forms.Label();
            cenaBruttoUzgodnionaLabel = new System.Windows.Forms.Label();
            rabatUzgodnionyLabel = new System.Windows.Forms.Label();
            wartoscNettoLabel = new System.Windows.Forms.Label();
            wartoscBruttoLabel = new System.Windows.Forms.Label();
            cenaNettoUzgodnionaPoRabacieLabel = new System.Windows.Forms.Label();
            cenaBruttoUzgodnionaPoRabacieLabel = new System.Windows.Forms.Label();
            opisLabel = new System.Windows.Forms.Label();
            numerPartiiLabel = new System.Windows.Forms.Label();
            dataWaznosciLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TowarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JednostkaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypCenyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StawkaVatControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartiaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscBruttoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscNettoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaNettoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBruttoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RabatControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaNettoPoRabacieControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBruttoPoRabacieControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerPartiiControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaznosciControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaznosciControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WagaBruttoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partieControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magSpecyfikacjaPartiiDokumentusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partieView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyWyszczegolnicPartieControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControlReal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControl)).BeginInit();
            this.ParametryControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // iloscLabel
            // 
            iloscLabel.AutoSize = true;
            iloscLabel.Location = new System.Drawing.Point(130, 58);
            iloscLabel.Name = "iloscLabel";
            iloscLabel.Size = new System.Drawing.Size(32, 13);
            iloscLabel.TabIndex = 13;
            iloscLabel.Text = "Ilosc:";
            // 
            // cenaNettoUzgodnionaLabel
            // 
            cenaNettoUzgodnionaLabel.AutoSize = true;
            cenaNettoUzgodnionaLabel.Location = new System.Drawing.Point(38, 84);
            cenaNettoUzgodnionaLabel.Name = "cenaNettoUzgodnionaLabel";
            cenaNettoUzgodnionaLabel.Size = new System.Drawing.Size(124, 13);
            cenaNettoUzgodnionaLabel.TabIndex = 14;
            cenaNettoUzgodnionaLabel.Text = "Cena Netto Uzgodniona:";
            // 
            // cenaBruttoUzgodnionaLabel
            // 
            cenaBruttoUzgodnionaLabel.AutoSize = true;
            cenaBruttoUzgodnionaLabel.Location = new System.Drawing.Point(36, 110);
            cenaBruttoUzgodnionaLabel.Name = "cenaBruttoUzgodnionaLabel";
            cenaBruttoUzgodnionaLabel.Size = new System.Drawing.Size(126, 13);
            cenaBruttoUzgodnionaLabel.TabIndex = 15;
            cenaBruttoUzgodnionaLabel.Text = "Cena Brutto Uzgodniona:";
            // 
            // rabatUzgodnionyLabel
            // 
            rabatUzgodnionyLabel.AutoSize = true;
            rabatUzgodnionyLabel.Location = new System.Drawing.Point(64, 136);
            rabatUzgodnionyLabel.Name = "rabatUzgodnionyLabel";
            rabatUzgodnionyLabel.Size = new System.Drawing.Size(98, 13);
            rabatUzgodnionyLabel.TabIndex = 16;
            rabatUzgodnionyLabel.Text = "Rabat Uzgodniony:";
            // 
            // wartoscNettoLabel
            // 
            wartoscNettoLabel.AutoSize = true;
            wartoscNettoLabel.Location = new System.Drawing.Point(306, 6);
            wartoscNettoLabel.Name = "wartoscNettoLabel";
            wartoscNettoLabel.Size = new System.Drawing.Size(79, 13);
            wartoscNettoLabel.TabIndex = 19;
            wartoscNettoLabel.Text = "Wartosc Netto:";
            // 
            // wartoscBruttoLabel
            // 
            wartoscBruttoLabel.AutoSize = true;
            wartoscBruttoLabel.Location = new System.Drawing.Point(304, 32);
            wartoscBruttoLabel.Name = "wartoscBruttoLabel";
            wartoscBruttoLabel.Size = new System.Drawing.Size(81, 13);
            wartoscBruttoLabel.TabIndex = 20;
            wartoscBruttoLabel.Text = "Wartosc Brutto:";
            // 
            // cenaNettoUzgodnionaPoRabacieLabel
            // 
            cenaNettoUzgodnionaPoRabacieLabel.AutoSize = true;
            cenaNettoUzgodnionaPoRabacieLabel.Location = new System.Drawing.Point(22, 214);
            cenaNettoUzgodnionaPoRabacieLabel.Name = "cenaNettoUzgodnionaPoRabacieLabel";
            cenaNettoUzgodnionaPoRabacieLabel.Size = new System.Drawing.Size(183, 13);
            cenaNettoUzgodnionaPoRabacieLabel.TabIndex = 21;
            cenaNettoUzgodnionaPoRabacieLabel.Text = "Cena Netto Uzgodniona Po Rabacie:";
            // 
            // cenaBruttoUzgodnionaPoRabacieLabel
            // 
            cenaBruttoUzgodnionaPoRabacieLabel.AutoSize = true;
            cenaBruttoUzgodnionaPoRabacieLabel.Location = new System.Drawing.Point(20, 240);
            cenaBruttoUzgodnionaPoRabacieLabel.Name = "cenaBruttoUzgodnionaPoRabacieLabel";
            cenaBruttoUzgodnionaPoRabacieLabel.Size = new System.Drawing.Size(185, 13);
            cenaBruttoUzgodnionaPoRabacieLabel.TabIndex = 22;
            cenaBruttoUzgodnionaPoRabacieLabel.Text = "Cena Brutto Uzgodniona Po Rabacie:";
            // 
            // opisLabel
            // 
            opisLabel.AutoSize = true;
            opisLabel.Location = new System.Drawing.Point(354, 58);
            opisLabel.Name = "opisLabel";
            opisLabel.Size = new System.Drawing.Size(31, 13);
            opisLabel.TabIndex = 23;
            opisLabel.Text = "Opis:";
            // 
            // numerPartiiLabel
            // 
            numerPartiiLabel.AutoSize = true;
            numerPartiiLabel.Location = new System.Drawing.Point(126, 328);
            numerPartiiLabel.Name = "numerPartiiLabel";
            numerPartiiLabel.Size = new System.Drawing.Size(67, 13);
            numerPartiiLabel.TabIndex = 24;
            numerPartiiLabel.Text = "Numer Partii:";
            // 
            // dataWaznosciLabel
            // 
            dataWaznosciLabel.AutoSize = true;
            dataWaznosciLabel.Location = new System.Drawing.Point(113, 354);
            dataWaznosciLabel.Name = "dataWaznosciLabel";
            dataWaznosciLabel.Size = new System.Drawing.Size(83, 13);
            dataWaznosciLabel.TabIndex = 25;
            dataWaznosciLabel.Text = "Data Waznosci:";
            // 
            // TowarControl
            // 
            this.TowarControl.BusinessBindingOperator = businessBindingOperator1;
            this.TowarControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "Nazwa", true));
            this.TowarControl.EmptyResultsOperator = null;
            this.TowarControl.ExtraActionsOperator = null;
            this.TowarControl.IsAccepting = false;
            this.TowarControl.IsValidating = false;
            this.TowarControl.Location = new System.Drawing.Point(3, 3);
            this.TowarControl.Name = "TowarControl";
            this.TowarControl.Properties.AcceptLookupText = false;
            this.TowarControl.Properties.ActLikePopupLink = false;
            this.TowarControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.TowarControl.Properties.CustomReadOnly = false;
            this.TowarControl.Properties.CustomValidationFirst = false;
            this.TowarControl.Properties.ExtraActionsOperator = null;
            this.TowarControl.Properties.QueryOperator = null;
            this.TowarControl.QueryOperator = null;
            this.TowarControl.ResultsViewOperator = null;
            this.TowarControl.Size = new System.Drawing.Size(265, 20);
            this.TowarControl.TabIndex = 9;
            this.TowarControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.TowarControl;
            this.TowarControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego);
            // 
            // JednostkaControl
            // 
            this.JednostkaControl.BusinessBindingOperator = businessBindingOperator2;
            this.JednostkaControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "NazwaJednostkiMiary", true));
            this.JednostkaControl.EmptyResultsOperator = null;
            this.JednostkaControl.ExtraActionsOperator = null;
            this.JednostkaControl.IsAccepting = false;
            this.JednostkaControl.IsValidating = false;
            this.JednostkaControl.Location = new System.Drawing.Point(202, 29);
            this.JednostkaControl.Name = "JednostkaControl";
            this.JednostkaControl.Properties.AcceptLookupText = false;
            this.JednostkaControl.Properties.ActLikePopupLink = false;
            this.JednostkaControl.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.JednostkaControl.Properties.CustomReadOnly = false;
            this.JednostkaControl.Properties.CustomValidationFirst = false;
            this.JednostkaControl.Properties.ExtraActionsOperator = null;
            this.JednostkaControl.Properties.QueryOperator = null;
            this.JednostkaControl.QueryOperator = null;
            this.JednostkaControl.ResultsViewOperator = null;
            this.JednostkaControl.Size = new System.Drawing.Size(66, 20);
            this.JednostkaControl.TabIndex = 13;
            this.JednostkaControl.UniqueId = null;
            validationCancelledOperator2.Editor = this.JednostkaControl;
            this.JednostkaControl.ValidationCancelledOperator = validationCancelledOperator2;
            // 
            // TypCenyControl
            // 
            this.TypCenyControl.BusinessBindingOperator = businessBindingOperator3;
            this.TypCenyControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "NazwaTypuCeny", true));
            this.TypCenyControl.EmptyResultsOperator = null;
            this.TypCenyControl.ExtraActionsOperator = null;
            this.TypCenyControl.IsAccepting = false;
            this.TypCenyControl.IsValidating = false;
            this.TypCenyControl.Location = new System.Drawing.Point(104, 159);
            this.TypCenyControl.Name = "TypCenyControl";
            this.TypCenyControl.Properties.AcceptLookupText = false;
            this.TypCenyControl.Properties.ActLikePopupLink = false;
            this.TypCenyControl.Properties.BusinessBindingOperator = businessBindingOperator3;
            this.TypCenyControl.Properties.CustomReadOnly = false;
            this.TypCenyControl.Properties.CustomValidationFirst = false;
            this.TypCenyControl.Properties.ExtraActionsOperator = null;
            this.TypCenyControl.Properties.QueryOperator = null;
            this.TypCenyControl.QueryOperator = null;
            this.TypCenyControl.ResultsViewOperator = null;
            this.TypCenyControl.Size = new System.Drawing.Size(164, 20);
            this.TypCenyControl.TabIndex = 18;
            this.TypCenyControl.UniqueId = null;
            validationCancelledOperator3.Editor = this.TypCenyControl;
            this.TypCenyControl.ValidationCancelledOperator = validationCancelledOperator3;
            // 
            // StawkaVatControl
            // 
            this.StawkaVatControl.BusinessBindingOperator = businessBindingOperator4;
            this.StawkaVatControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdStawkiVat", true));
            this.StawkaVatControl.EmptyResultsOperator = null;
            this.StawkaVatControl.ExtraActionsOperator = null;
            this.StawkaVatControl.IsAccepting = false;
            this.StawkaVatControl.IsValidating = false;
            this.StawkaVatControl.Location = new System.Drawing.Point(202, 185);
            this.StawkaVatControl.Name = "StawkaVatControl";
            this.StawkaVatControl.Properties.AcceptLookupText = false;
            this.StawkaVatControl.Properties.ActLikePopupLink = false;
            this.StawkaVatControl.Properties.BusinessBindingOperator = businessBindingOperator4;
            this.StawkaVatControl.Properties.CustomReadOnly = false;
            this.StawkaVatControl.Properties.CustomValidationFirst = false;
            this.StawkaVatControl.Properties.ExtraActionsOperator = null;
            this.StawkaVatControl.Properties.QueryOperator = null;
            this.StawkaVatControl.QueryOperator = null;
            this.StawkaVatControl.ResultsViewOperator = null;
            this.StawkaVatControl.Size = new System.Drawing.Size(66, 20);
            this.StawkaVatControl.TabIndex = 19;
            this.StawkaVatControl.UniqueId = null;
            validationCancelledOperator4.Editor = this.StawkaVatControl;
            this.StawkaVatControl.ValidationCancelledOperator = validationCancelledOperator4;
            // 
            // PartiaControl
            // 
            this.PartiaControl.BusinessBindingOperator = businessBindingOperator5;
            this.PartiaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NumerPartii", true));
            this.PartiaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdPartii", true));
            this.PartiaControl.EmptyResultsOperator = null;
            this.PartiaControl.ExtraActionsOperator = null;
            this.PartiaControl.IsAccepting = false;
            this.PartiaControl.IsValidating = false;
            this.PartiaControl.Location = new System.Drawing.Point(46, 299);
            this.PartiaControl.Name = "PartiaControl";
            this.PartiaControl.Properties.AcceptLookupText = false;
            this.PartiaControl.Properties.ActLikePopupLink = false;
            this.PartiaControl.Properties.BusinessBindingOperator = businessBindingOperator5;
            this.PartiaControl.Properties.CustomReadOnly = false;
            this.PartiaControl.Properties.CustomValidationFirst = false;
            this.PartiaControl.Properties.ExtraActionsOperator = null;
            this.PartiaControl.Properties.QueryOperator = null;
            this.PartiaControl.QueryOperator = null;
            this.PartiaControl.ResultsViewOperator = null;
            this.PartiaControl.Size = new System.Drawing.Size(265, 20);
            this.PartiaControl.TabIndex = 27;
            this.PartiaControl.UniqueId = null;
            validationCancelledOperator5.Editor = this.PartiaControl;
            this.PartiaControl.ValidationCancelledOperator = validationCancelledOperator5;
            // 
            // WartoscBruttoControl
            // 
            this.WartoscBruttoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WartoscBrutto", true));
            this.WartoscBruttoControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscBruttoControl.Location = new System.Drawing.Point(391, 29);
            this.WartoscBruttoControl.Name = "WartoscBruttoControl";
            this.WartoscBruttoControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscBruttoControl.Properties.ReadOnly = true;
            this.WartoscBruttoControl.Size = new System.Drawing.Size(100, 20);
            this.WartoscBruttoControl.TabIndex = 21;
            this.WartoscBruttoControl.TabStop = false;
            // 
            // WartoscNettoControl
            // 
            this.WartoscNettoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WartoscNetto", true));
            this.WartoscNettoControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscNettoControl.Location = new System.Drawing.Point(391, 3);
            this.WartoscNettoControl.Name = "WartoscNettoControl";
            this.WartoscNettoControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscNettoControl.Properties.ReadOnly = true;
            this.WartoscNettoControl.Size = new System.Drawing.Size(100, 20);
            this.WartoscNettoControl.TabIndex = 20;
            this.WartoscNettoControl.TabStop = false;
            // 
            // IloscControl
            // 
            this.IloscControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Ilosc", true));
            this.IloscControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IloscControl.Location = new System.Drawing.Point(168, 55);
            this.IloscControl.Name = "IloscControl";
            this.IloscControl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IloscControl.Properties.Appearance.Options.UseFont = true;
            this.IloscControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IloscControl.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.IloscControl.Size = new System.Drawing.Size(100, 26);
            this.IloscControl.TabIndex = 14;
            this.IloscControl.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.IloscControl_InvalidValue);
            this.IloscControl.Validating += new System.ComponentModel.CancelEventHandler(this.IloscControl_Validating);
            // 
            // CenaNettoControl
            // 
            this.CenaNettoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CenaNettoUzgodniona", true));
            this.CenaNettoControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CenaNettoControl.Location = new System.Drawing.Point(168, 81);
            this.CenaNettoControl.Name = "CenaNettoControl";
            this.CenaNettoControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CenaNettoControl.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.CenaNettoControl.Size = new System.Drawing.Size(100, 20);
            this.CenaNettoControl.TabIndex = 15;
            this.CenaNettoControl.Leave += new System.EventHandler(this.CenaNettoControl_Leave);
            // 
            // CenaBruttoControl
            // 
            this.CenaBruttoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CenaBruttoUzgodniona", true));
            this.CenaBruttoControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CenaBruttoControl.Location = new System.Drawing.Point(168, 107);
            this.CenaBruttoControl.Name = "CenaBruttoControl";
            this.CenaBruttoControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CenaBruttoControl.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.CenaBruttoControl.Size = new System.Drawing.Size(100, 20);
            this.CenaBruttoControl.TabIndex = 16;
            this.CenaBruttoControl.Leave += new System.EventHandler(this.CenaBruttoControl_Leave);
            // 
            // RabatControl
            // 
            this.RabatControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "RabatUzgodniony", true));
            this.RabatControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RabatControl.Location = new System.Drawing.Point(168, 133);
            this.RabatControl.Name = "RabatControl";
            this.RabatControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RabatControl.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.RabatControl.Properties.MinValue = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.RabatControl.Size = new System.Drawing.Size(100, 20);
            this.RabatControl.TabIndex = 17;
            // 
            // CenaNettoPoRabacieControl
            // 
            this.CenaNettoPoRabacieControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CenaNettoUzgodnionaPoRabacie", true));
            this.CenaNettoPoRabacieControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CenaNettoPoRabacieControl.Location = new System.Drawing.Point(211, 211);
            this.CenaNettoPoRabacieControl.Name = "CenaNettoPoRabacieControl";
            this.CenaNettoPoRabacieControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CenaNettoPoRabacieControl.Properties.ReadOnly = true;
            this.CenaNettoPoRabacieControl.Size = new System.Drawing.Size(100, 20);
            this.CenaNettoPoRabacieControl.TabIndex = 22;
            this.CenaNettoPoRabacieControl.TabStop = false;
            // 
            // CenaBruttoPoRabacieControl
            // 
            this.CenaBruttoPoRabacieControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CenaBruttoUzgodnionaPoRabacie", true));
            this.CenaBruttoPoRabacieControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CenaBruttoPoRabacieControl.Location = new System.Drawing.Point(211, 237);
            this.CenaBruttoPoRabacieControl.Name = "CenaBruttoPoRabacieControl";
            this.CenaBruttoPoRabacieControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CenaBruttoPoRabacieControl.Properties.ReadOnly = true;
            this.CenaBruttoPoRabacieControl.Size = new System.Drawing.Size(100, 20);
            this.CenaBruttoPoRabacieControl.TabIndex = 23;
            this.CenaBruttoPoRabacieControl.TabStop = false;
            // 
            // OpisControl
            // 
            this.OpisControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
            this.OpisControl.Location = new System.Drawing.Point(391, 55);
            this.OpisControl.Name = "OpisControl";
            this.OpisControl.Size = new System.Drawing.Size(100, 20);
            this.OpisControl.TabIndex = 24;
            this.OpisControl.TabStop = false;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataMember = "";
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // NumerPartiiControl
            // 
            this.NumerPartiiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NumerPartii", true));
            this.NumerPartiiControl.Location = new System.Drawing.Point(211, 325);
            this.NumerPartiiControl.Name = "NumerPartiiControl";
            this.NumerPartiiControl.Size = new System.Drawing.Size(100, 20);
            this.NumerPartiiControl.TabIndex = 25;
            // 
            // DataWaznosciControl
            // 
            this.DataWaznosciControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataWaznosci", true));
            this.DataWaznosciControl.EditValue = null;
            this.DataWaznosciControl.Location = new System.Drawing.Point(211, 351);
            this.DataWaznosciControl.Name = "DataWaznosciControl";
            this.DataWaznosciControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataWaznosciControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataWaznosciControl.Size = new System.Drawing.Size(100, 20);
            this.DataWaznosciControl.TabIndex = 26;
            // 
            // WagaBruttoControl
            // 
            this.WagaBruttoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WagaBrutto", true));
            this.WagaBruttoControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WagaBruttoControl.Location = new System.Drawing.Point(391, 81);
            this.WagaBruttoControl.Name = "WagaBruttoControl";
            this.WagaBruttoControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WagaBruttoControl.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.WagaBruttoControl.Size = new System.Drawing.Size(100, 20);
            this.WagaBruttoControl.TabIndex = 28;
            // 
            // partieControl
            // 
            this.partieControl.DataSource = this.magSpecyfikacjaPartiiDokumentusBindingSource;
            this.partieControl.Location = new System.Drawing.Point(357, 145);
            this.partieControl.MainView = this.partieView;
            this.partieControl.Name = "partieControl";
            this.partieControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.FullAccess;
            this.partieControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.partieControl.Size = new System.Drawing.Size(342, 214);
            this.partieControl.TabIndex = 29;
            this.partieControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.partieView});
            // 
            // magSpecyfikacjaPartiiDokumentusBindingSource
            // 
            this.magSpecyfikacjaPartiiDokumentusBindingSource.DataMember = "magSpecyfikacjaPartiiDokumentus";
            this.magSpecyfikacjaPartiiDokumentusBindingSource.DataSource = this.BindingSource;
            // 
            // partieView
            // 
            this.partieView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumerPartii,
            this.colDataWaznosci,
            this.colIlosc,
            this.colData1,
            this.colData2,
            this.colTekst1,
            this.colTekst2,
            this.colParametry,
            this.colKodKreskowy,
            this.colWariant});
            this.partieView.DontShowBoInformations = false;
            this.partieView.GridControl = this.partieControl;
            this.partieView.Name = "partieView";
            this.partieView.OptionsDetail.AllowZoomDetail = false;
            this.partieView.OptionsDetail.EnableMasterViewMode = false;
            this.partieView.OptionsDetail.ShowDetailTabs = false;
            this.partieView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.partieView.OptionsView.ShowDetailButtons = false;
            this.partieView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.partieView_ShowingEditor);
            this.partieView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.partieView_InitNewRow);
            this.partieView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.partieView_BeforeLeaveRow);
            this.partieView.DataSourceChanged += new System.EventHandler(partieView_DataSourceChanged);
            // 
            // colNumerPartii
            // 
            this.colNumerPartii.FieldName = "NumerPartii";
            this.colNumerPartii.Name = "colNumerPartii";
            this.colNumerPartii.Visible = true;
            this.colNumerPartii.VisibleIndex = 0;
            // 
            // colDataWaznosci
            // 
            this.colDataWaznosci.FieldName = "DataWaznosci";
            this.colDataWaznosci.Name = "colDataWaznosci";
            this.colDataWaznosci.Visible = true;
            this.colDataWaznosci.VisibleIndex = 1;
            // 
            // colIlosc
            // 
            this.colIlosc.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 2;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colData1
            // 
            this.colData1.FieldName = "Data1";
            this.colData1.Name = "colData1";
            this.colData1.Visible = true;
            this.colData1.VisibleIndex = 3;
            // 
            // colData2
            // 
            this.colData2.FieldName = "Data2";
            this.colData2.Name = "colData2";
            this.colData2.Visible = true;
            this.colData2.VisibleIndex = 4;
            // 
            // colTekst1
            // 
            this.colTekst1.FieldName = "Tekst1";
            this.colTekst1.Name = "colTekst1";
            this.colTekst1.Visible = true;
            this.colTekst1.VisibleIndex = 5;
            // 
            // colTekst2
            // 
            this.colTekst2.FieldName = "Tekst2";
            this.colTekst2.Name = "colTekst2";
            this.colTekst2.Visible = true;
            this.colTekst2.VisibleIndex = 6;
            // 
            // colParametry
            // 
            this.colParametry.FieldName = "Parametry";
            this.colParametry.Name = "colParametry";
            this.colParametry.OptionsColumn.AllowEdit = false;
            this.colParametry.OptionsColumn.ReadOnly = true;
            this.colParametry.Visible = true;
            this.colParametry.VisibleIndex = 7;
            // 
            // colKodKreskowy
            // 
            this.colKodKreskowy.FieldName = "KodKreskowy";
            this.colKodKreskowy.Name = "colKodKreskowy";
            this.colKodKreskowy.OptionsColumn.AllowEdit = false;
            this.colKodKreskowy.OptionsColumn.ReadOnly = true;
            this.colKodKreskowy.Visible = true;
            this.colKodKreskowy.VisibleIndex = 8;
            // 
            // colWariant
            // 
            this.colWariant.FieldName = "Wariant";
            this.colWariant.Name = "colWariant";
            this.colWariant.Visible = true;
            this.colWariant.VisibleIndex = 9;
            // 
            // CzyWyszczegolnicPartieControl
            // 
            this.CzyWyszczegolnicPartieControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyWyszczegolnicPartie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CzyWyszczegolnicPartieControl.Location = new System.Drawing.Point(389, 386);
            this.CzyWyszczegolnicPartieControl.Name = "CzyWyszczegolnicPartieControl";
            this.CzyWyszczegolnicPartieControl.Properties.Caption = "";
            this.CzyWyszczegolnicPartieControl.Size = new System.Drawing.Size(75, 19);
            this.CzyWyszczegolnicPartieControl.TabIndex = 123;
            // 
            // extendedErrorProvider1
            // 
            this.extendedErrorProvider1.ContainerControl = this;
            this.extendedErrorProvider1.DataMember = "";
            this.extendedErrorProvider1.DataSource = this.magSpecyfikacjaPartiiDokumentusBindingSource;
            // 
            // ParametryControlReal
            // 
            this.ParametryControlReal.ActiveGroup = null;
            this.ParametryControlReal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParametryControlReal.Location = new System.Drawing.Point(2, 2);
            this.ParametryControlReal.Name = "ParametryControlReal";
            this.ParametryControlReal.OptionsNavPane.ExpandedWidth = 308;
            this.ParametryControlReal.Size = new System.Drawing.Size(308, 330);
            this.ParametryControlReal.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.SmallButtons;
            this.ParametryControlReal.TabIndex = 124;
            this.ParametryControlReal.Text = "navBarControl1";
            this.ParametryControlReal.Visible = false;
            // 
            // ParametryControl
            // 
            this.ParametryControl.Bindable1 = null;
            this.ParametryControl.ChildrenAutoConfiguration = false;
            this.ParametryControl.Controls.Add(this.ParametryControlReal);
            this.ParametryControl.Location = new System.Drawing.Point(805, 84);
            this.ParametryControl.Name = "ParametryControl";
            this.ParametryControl.Size = new System.Drawing.Size(312, 334);
            this.ParametryControl.TabIndex = 125;
            // 
            // magPozycjaDokumentuMagazynowegoEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ParametryControl);
            this.Controls.Add(this.CzyWyszczegolnicPartieControl);
            this.Controls.Add(this.partieControl);
            this.Controls.Add(this.WagaBruttoControl);
            this.Controls.Add(this.PartiaControl);
            this.Controls.Add(dataWaznosciLabel);
            this.Controls.Add(this.DataWaznosciControl);
            this.Controls.Add(numerPartiiLabel);
            this.Controls.Add(this.NumerPartiiControl);
            this.Controls.Add(opisLabel);
            this.Controls.Add(cenaBruttoUzgodnionaPoRabacieLabel);
            this.Controls.Add(this.CenaBruttoPoRabacieControl);
            this.Controls.Add(cenaNettoUzgodnionaPoRabacieLabel);
            this.Controls.Add(this.CenaNettoPoRabacieControl);
            this.Controls.Add(wartoscBruttoLabel);
            this.Controls.Add(this.WartoscBruttoControl);
            this.Controls.Add(wartoscNettoLabel);
            this.Controls.Add(this.StawkaVatControl);
            this.Controls.Add(this.TypCenyControl);
            this.Controls.Add(rabatUzgodnionyLabel);
            this.Controls.Add(cenaBruttoUzgodnionaLabel);
            this.Controls.Add(cenaNettoUzgodnionaLabel);
            this.Controls.Add(iloscLabel);
            this.Controls.Add(this.JednostkaControl);
            this.Controls.Add(this.TowarControl);
            this.Controls.Add(this.WartoscNettoControl);
            this.Controls.Add(this.IloscControl);
            this.Controls.Add(this.CenaNettoControl);
            this.Controls.Add(this.CenaBruttoControl);
            this.Controls.Add(this.RabatControl);
            this.Controls.Add(this.OpisControl);
            this.Name = "magPozycjaDokumentuMagazynowegoEditorControl";
            this.Size = new System.Drawing.Size(1223, 509);
            ((System.ComponentModel.ISupportInitialize)(this.TowarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JednostkaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypCenyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StawkaVatControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartiaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscBruttoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscNettoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaNettoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBruttoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RabatControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaNettoPoRabacieControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBruttoPoRabacieControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerPartiiControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaznosciControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaznosciControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WagaBruttoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partieControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magSpecyfikacjaPartiiDokumentusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partieView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyWyszczegolnicPartieControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControlReal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControl)).EndInit();
            this.ParametryControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TowarControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor JednostkaControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TypCenyControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor StawkaVatControl;
        private DevExpress.XtraEditors.SpinEdit WartoscBruttoControl;
        private DevExpress.XtraEditors.SpinEdit WartoscNettoControl;
        private DevExpress.XtraEditors.SpinEdit IloscControl;
        private DevExpress.XtraEditors.SpinEdit CenaNettoControl;
        private DevExpress.XtraEditors.SpinEdit CenaBruttoControl;
        private DevExpress.XtraEditors.SpinEdit RabatControl;
        private DevExpress.XtraEditors.SpinEdit CenaNettoPoRabacieControl;
        private DevExpress.XtraEditors.SpinEdit CenaBruttoPoRabacieControl;
        private DevExpress.XtraEditors.MemoEdit OpisControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private DevExpress.XtraEditors.DateEdit DataWaznosciControl;
        private DevExpress.XtraEditors.TextEdit NumerPartiiControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor PartiaControl;
		private DevExpress.XtraEditors.SpinEdit WagaBruttoControl;
        public SELTENIX.Core.Controls.Controls.GinaGridControl partieControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView partieView;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerPartii;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private System.Windows.Forms.BindingSource magSpecyfikacjaPartiiDokumentusBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWaznosci;
        private DevExpress.XtraEditors.CheckEdit CzyWyszczegolnicPartieControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colData1;
        private DevExpress.XtraGrid.Columns.GridColumn colData2;
        private DevExpress.XtraGrid.Columns.GridColumn colTekst1;
        private DevExpress.XtraGrid.Columns.GridColumn colTekst2;
        private DevExpress.XtraNavBar.NavBarControl ParametryControlReal;
        private DevExpress.XtraGrid.Columns.GridColumn colParametry;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKreskowy;
        private DevExpress.XtraGrid.Columns.GridColumn colWariant;
        private SELTENIX.Core.Controls.Controls.GinaPanel ParametryControl;
        private SELTENIX.Core.Controls.Helpers.ICurrencyProvider<SELTENIX.ERP.Mag.BO.magSpecyfikacjaPartiiDokumentu> _SpecyfikacjePartiiDokumentu;
    }
}
