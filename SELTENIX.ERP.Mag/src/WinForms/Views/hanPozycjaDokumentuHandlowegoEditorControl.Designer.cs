namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class hanPozycjaDokumentuHandlowegoEditorControl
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
            System.Windows.Forms.Label cenaBruttoLabel;
            System.Windows.Forms.Label cenaBruttoPoRabacieLabel;
            System.Windows.Forms.Label cenaNettoLabel;
            System.Windows.Forms.Label cenaNettoPoRabacieLabel;
            System.Windows.Forms.Label iloscLabel;
            System.Windows.Forms.Label rabatLabel;
            System.Windows.Forms.Label wartoscBruttoLabel;
            System.Windows.Forms.Label wartoscNettoLabel;
            System.Windows.Forms.Label opisLabel;
            System.Windows.Forms.Label numerPartiiLabel;
            System.Windows.Forms.Label dataWaznosciLabel;
            System.Windows.Forms.Label cenaBruttoZakupuLabel;
            System.Windows.Forms.Label wartoscZakupuBruttoLabel;
            System.Windows.Forms.Label marzaBruttoLabel;
            System.Windows.Forms.Label marzaVATLabel;
            System.Windows.Forms.Label marzaNettoLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator3 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator4 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator5 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator6 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.JednostkaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.TypCenyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.StawkaVatControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.CenaBruttoControl = new DevExpress.XtraEditors.SpinEdit();
            this.CenaBruttoPoRabacieControl = new DevExpress.XtraEditors.SpinEdit();
            this.CenaNettoControl = new DevExpress.XtraEditors.SpinEdit();
            this.CenaNettoPoRabacieControl = new DevExpress.XtraEditors.SpinEdit();
            this.IloscControl = new DevExpress.XtraEditors.SpinEdit();
            this.RabatControl = new DevExpress.XtraEditors.SpinEdit();
            this.WartoscBruttoControl = new DevExpress.XtraEditors.SpinEdit();
            this.WartoscNettoControl = new DevExpress.XtraEditors.SpinEdit();
            this.OpisControl = new DevExpress.XtraEditors.MemoEdit();
            this.TowarControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.NumerPartiiControl = new DevExpress.XtraEditors.TextEdit();
            this.DataWaznosciControl = new DevExpress.XtraEditors.DateEdit();
            this.PartiaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.magazynControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.cenaBruttoZakupuSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.wartoscZakupuBruttoSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.marzaBruttoSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.marzaVATSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.marzaNettoSpinEdit = new DevExpress.XtraEditors.SpinEdit();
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
            this.extendedErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.ParametryControlReal = new DevExpress.XtraNavBar.NavBarControl();
            this.ParametryControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
            cenaBruttoLabel = new System.Windows.Forms.Label();
            cenaBruttoPoRabacieLabel = new System.Windows.Forms.Label();
            cenaNettoLabel = new System.Windows.Forms.Label();
            cenaNettoPoRabacieLabel = new System.Windows.Forms.Label();
            iloscLabel = new System.Windows.Forms.Label();
            rabatLabel = new System.Windows.Forms.Label();
            wartoscBruttoLabel = new System.Windows.Forms.Label();
            wartoscNettoLabel = new System.Windows.Forms.Label();
            opisLabel = new System.Windows.Forms.Label();
            numerPartiiLabel = new System.Windows.Forms.Label();
            dataWaznosciLabel = new System.Windows.Forms.Label();
            cenaBruttoZakupuLabel = new System.Windows.Forms.Label();
            wartoscZakupuBruttoLabel = new System.Windows.Forms.Label();
            marzaBruttoLabel = new System.Windows.Forms.Label();
            marzaVATLabel = new System.Windows.Forms.Label();
            marzaNettoLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.JednostkaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypCenyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StawkaVatControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBruttoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBruttoPoRabacieControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaNettoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaNettoPoRabacieControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RabatControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscBruttoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscNettoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TowarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerPartiiControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaznosciControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaznosciControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartiaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magazynControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenaBruttoZakupuSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscZakupuBruttoSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marzaBruttoSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marzaVATSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marzaNettoSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partieControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magSpecyfikacjaPartiiDokumentusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partieView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControlReal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControl)).BeginInit();
            this.ParametryControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // cenaBruttoLabel
            // 
            cenaBruttoLabel.AutoSize = true;
            cenaBruttoLabel.Location = new System.Drawing.Point(96, 32);
            cenaBruttoLabel.Name = "cenaBruttoLabel";
            cenaBruttoLabel.Size = new System.Drawing.Size(66, 13);
            cenaBruttoLabel.TabIndex = 8;
            cenaBruttoLabel.Text = "Cena Brutto:";
            // 
            // cenaBruttoPoRabacieLabel
            // 
            cenaBruttoPoRabacieLabel.AutoSize = true;
            cenaBruttoPoRabacieLabel.Location = new System.Drawing.Point(37, 58);
            cenaBruttoPoRabacieLabel.Name = "cenaBruttoPoRabacieLabel";
            cenaBruttoPoRabacieLabel.Size = new System.Drawing.Size(125, 13);
            cenaBruttoPoRabacieLabel.TabIndex = 9;
            cenaBruttoPoRabacieLabel.Text = "Cena Brutto Po Rabacie:";
            // 
            // cenaNettoLabel
            // 
            cenaNettoLabel.AutoSize = true;
            cenaNettoLabel.Location = new System.Drawing.Point(98, 84);
            cenaNettoLabel.Name = "cenaNettoLabel";
            cenaNettoLabel.Size = new System.Drawing.Size(64, 13);
            cenaNettoLabel.TabIndex = 10;
            cenaNettoLabel.Text = "Cena Netto:";
            // 
            // cenaNettoPoRabacieLabel
            // 
            cenaNettoPoRabacieLabel.AutoSize = true;
            cenaNettoPoRabacieLabel.Location = new System.Drawing.Point(39, 110);
            cenaNettoPoRabacieLabel.Name = "cenaNettoPoRabacieLabel";
            cenaNettoPoRabacieLabel.Size = new System.Drawing.Size(123, 13);
            cenaNettoPoRabacieLabel.TabIndex = 11;
            cenaNettoPoRabacieLabel.Text = "Cena Netto Po Rabacie:";
            // 
            // iloscLabel
            // 
            iloscLabel.AutoSize = true;
            iloscLabel.Location = new System.Drawing.Point(130, 136);
            iloscLabel.Name = "iloscLabel";
            iloscLabel.Size = new System.Drawing.Size(32, 13);
            iloscLabel.TabIndex = 12;
            iloscLabel.Text = "Ilosc:";
            // 
            // rabatLabel
            // 
            rabatLabel.AutoSize = true;
            rabatLabel.Location = new System.Drawing.Point(123, 162);
            rabatLabel.Name = "rabatLabel";
            rabatLabel.Size = new System.Drawing.Size(39, 13);
            rabatLabel.TabIndex = 13;
            rabatLabel.Text = "Rabat:";
            // 
            // wartoscBruttoLabel
            // 
            wartoscBruttoLabel.AutoSize = true;
            wartoscBruttoLabel.Location = new System.Drawing.Point(81, 188);
            wartoscBruttoLabel.Name = "wartoscBruttoLabel";
            wartoscBruttoLabel.Size = new System.Drawing.Size(81, 13);
            wartoscBruttoLabel.TabIndex = 14;
            wartoscBruttoLabel.Text = "Wartosc Brutto:";
            // 
            // wartoscNettoLabel
            // 
            wartoscNettoLabel.AutoSize = true;
            wartoscNettoLabel.Location = new System.Drawing.Point(83, 214);
            wartoscNettoLabel.Name = "wartoscNettoLabel";
            wartoscNettoLabel.Size = new System.Drawing.Size(79, 13);
            wartoscNettoLabel.TabIndex = 15;
            wartoscNettoLabel.Text = "Wartosc Netto:";
            // 
            // opisLabel
            // 
            opisLabel.AutoSize = true;
            opisLabel.Location = new System.Drawing.Point(299, 84);
            opisLabel.Name = "opisLabel";
            opisLabel.Size = new System.Drawing.Size(31, 13);
            opisLabel.TabIndex = 20;
            opisLabel.Text = "Opis:";
            // 
            // numerPartiiLabel
            // 
            numerPartiiLabel.AutoSize = true;
            numerPartiiLabel.Location = new System.Drawing.Point(130, 311);
            numerPartiiLabel.Name = "numerPartiiLabel";
            numerPartiiLabel.Size = new System.Drawing.Size(67, 13);
            numerPartiiLabel.TabIndex = 22;
            numerPartiiLabel.Text = "Numer Partii:";
            // 
            // dataWaznosciLabel
            // 
            dataWaznosciLabel.AutoSize = true;
            dataWaznosciLabel.Location = new System.Drawing.Point(117, 337);
            dataWaznosciLabel.Name = "dataWaznosciLabel";
            dataWaznosciLabel.Size = new System.Drawing.Size(83, 13);
            dataWaznosciLabel.TabIndex = 24;
            dataWaznosciLabel.Text = "Data Waznosci:";
            // 
            // cenaBruttoZakupuLabel
            // 
            cenaBruttoZakupuLabel.AutoSize = true;
            cenaBruttoZakupuLabel.Location = new System.Drawing.Point(312, 123);
            cenaBruttoZakupuLabel.Name = "cenaBruttoZakupuLabel";
            cenaBruttoZakupuLabel.Size = new System.Drawing.Size(106, 13);
            cenaBruttoZakupuLabel.TabIndex = 33;
            cenaBruttoZakupuLabel.Text = "Cena Brutto Zakupu:";
            // 
            // wartoscZakupuBruttoLabel
            // 
            wartoscZakupuBruttoLabel.AutoSize = true;
            wartoscZakupuBruttoLabel.Location = new System.Drawing.Point(297, 162);
            wartoscZakupuBruttoLabel.Name = "wartoscZakupuBruttoLabel";
            wartoscZakupuBruttoLabel.Size = new System.Drawing.Size(121, 13);
            wartoscZakupuBruttoLabel.TabIndex = 34;
            wartoscZakupuBruttoLabel.Text = "Wartosc Zakupu Brutto:";
            // 
            // marzaBruttoLabel
            // 
            marzaBruttoLabel.AutoSize = true;
            marzaBruttoLabel.Location = new System.Drawing.Point(348, 198);
            marzaBruttoLabel.Name = "marzaBruttoLabel";
            marzaBruttoLabel.Size = new System.Drawing.Size(70, 13);
            marzaBruttoLabel.TabIndex = 35;
            marzaBruttoLabel.Text = "Marza Brutto:";
            // 
            // marzaVATLabel
            // 
            marzaVATLabel.AutoSize = true;
            marzaVATLabel.Location = new System.Drawing.Point(355, 235);
            marzaVATLabel.Name = "marzaVATLabel";
            marzaVATLabel.Size = new System.Drawing.Size(63, 13);
            marzaVATLabel.TabIndex = 36;
            marzaVATLabel.Text = "Marza VAT:";
            // 
            // marzaNettoLabel
            // 
            marzaNettoLabel.AutoSize = true;
            marzaNettoLabel.Location = new System.Drawing.Point(350, 273);
            marzaNettoLabel.Name = "marzaNettoLabel";
            marzaNettoLabel.Size = new System.Drawing.Size(68, 13);
            marzaNettoLabel.TabIndex = 37;
            marzaNettoLabel.Text = "Marza Netto:";
            // 
            // JednostkaControl
            // 
            this.JednostkaControl.BusinessBindingOperator = businessBindingOperator1;
            this.JednostkaControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "NazwaJednostkiMiary", true));
            this.JednostkaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdJednostkiMiary", true));
            this.JednostkaControl.EmptyResultsOperator = null;
            this.JednostkaControl.ExtraActionsOperator = null;
            this.JednostkaControl.IsAccepting = false;
            this.JednostkaControl.IsValidating = false;
            this.JednostkaControl.Location = new System.Drawing.Point(295, 3);
            this.JednostkaControl.Name = "JednostkaControl";
            this.JednostkaControl.Properties.AcceptLookupText = false;
            this.JednostkaControl.Properties.ActLikePopupLink = false;
            this.JednostkaControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.JednostkaControl.Properties.CustomReadOnly = false;
            this.JednostkaControl.Properties.CustomValidationFirst = false;
            this.JednostkaControl.Properties.ExtraActionsOperator = null;
            this.JednostkaControl.Properties.QueryOperator = null;
            this.JednostkaControl.QueryOperator = null;
            this.JednostkaControl.ResultsViewOperator = null;
            this.JednostkaControl.Size = new System.Drawing.Size(66, 20);
            this.JednostkaControl.TabIndex = 17;
            this.JednostkaControl.UniqueId = null;
            this.JednostkaControl.ValidationCancelledOperator = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.JednostkaControl.ValidationCancelledOperator.Editor = this.JednostkaControl;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego);
            // 
            // TypCenyControl
            // 
            this.TypCenyControl.BusinessBindingOperator = businessBindingOperator2;
            this.TypCenyControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "NazwaTypuCeny", true));
            this.TypCenyControl.EmptyResultsOperator = null;
            this.TypCenyControl.ExtraActionsOperator = null;
            this.TypCenyControl.IsAccepting = false;
            this.TypCenyControl.IsValidating = false;
            this.TypCenyControl.Location = new System.Drawing.Point(295, 29);
            this.TypCenyControl.Name = "TypCenyControl";
            this.TypCenyControl.Properties.AcceptLookupText = false;
            this.TypCenyControl.Properties.ActLikePopupLink = false;
            this.TypCenyControl.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.TypCenyControl.Properties.CustomReadOnly = false;
            this.TypCenyControl.Properties.CustomValidationFirst = false;
            this.TypCenyControl.Properties.ExtraActionsOperator = null;
            this.TypCenyControl.Properties.QueryOperator = null;
            this.TypCenyControl.QueryOperator = null;
            this.TypCenyControl.ResultsViewOperator = null;
            this.TypCenyControl.Size = new System.Drawing.Size(164, 20);
            this.TypCenyControl.TabIndex = 19;
            this.TypCenyControl.UniqueId = null;
            this.TypCenyControl.ValidationCancelledOperator = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.TypCenyControl.ValidationCancelledOperator.Editor = this.TypCenyControl;
            // 
            // StawkaVatControl
            // 
            this.StawkaVatControl.BusinessBindingOperator = businessBindingOperator3;
            this.StawkaVatControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdStawkiVat", true));
            this.StawkaVatControl.EmptyResultsOperator = null;
            this.StawkaVatControl.ExtraActionsOperator = null;
            this.StawkaVatControl.IsAccepting = false;
            this.StawkaVatControl.IsValidating = false;
            this.StawkaVatControl.Location = new System.Drawing.Point(295, 55);
            this.StawkaVatControl.Name = "StawkaVatControl";
            this.StawkaVatControl.Properties.AcceptLookupText = false;
            this.StawkaVatControl.Properties.ActLikePopupLink = false;
            this.StawkaVatControl.Properties.BusinessBindingOperator = businessBindingOperator3;
            this.StawkaVatControl.Properties.CustomReadOnly = false;
            this.StawkaVatControl.Properties.CustomValidationFirst = false;
            this.StawkaVatControl.Properties.ExtraActionsOperator = null;
            this.StawkaVatControl.Properties.QueryOperator = null;
            this.StawkaVatControl.QueryOperator = null;
            this.StawkaVatControl.ResultsViewOperator = null;
            this.StawkaVatControl.Size = new System.Drawing.Size(66, 20);
            this.StawkaVatControl.TabIndex = 20;
            this.StawkaVatControl.UniqueId = null;
            this.StawkaVatControl.ValidationCancelledOperator = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.StawkaVatControl.ValidationCancelledOperator.Editor = this.StawkaVatControl;
            // 
            // CenaBruttoControl
            // 
            this.CenaBruttoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CenaBrutto", true));
            this.CenaBruttoControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CenaBruttoControl.Location = new System.Drawing.Point(168, 29);
            this.CenaBruttoControl.Name = "CenaBruttoControl";
            this.CenaBruttoControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CenaBruttoControl.Size = new System.Drawing.Size(100, 20);
            this.CenaBruttoControl.TabIndex = 9;
            this.CenaBruttoControl.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.CenaBruttoControl_InvalidValue);
            this.CenaBruttoControl.Validating += new System.ComponentModel.CancelEventHandler(this.CenaBruttoControl_Validating);
            // 
            // CenaBruttoPoRabacieControl
            // 
            this.CenaBruttoPoRabacieControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CenaBruttoPoRabacie", true));
            this.CenaBruttoPoRabacieControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CenaBruttoPoRabacieControl.Location = new System.Drawing.Point(168, 55);
            this.CenaBruttoPoRabacieControl.Name = "CenaBruttoPoRabacieControl";
            this.CenaBruttoPoRabacieControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CenaBruttoPoRabacieControl.Properties.ReadOnly = true;
            this.CenaBruttoPoRabacieControl.Size = new System.Drawing.Size(100, 20);
            this.CenaBruttoPoRabacieControl.TabIndex = 10;
            // 
            // CenaNettoControl
            // 
            this.CenaNettoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CenaNetto", true));
            this.CenaNettoControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CenaNettoControl.Location = new System.Drawing.Point(168, 81);
            this.CenaNettoControl.Name = "CenaNettoControl";
            this.CenaNettoControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CenaNettoControl.Size = new System.Drawing.Size(100, 20);
            this.CenaNettoControl.TabIndex = 11;
            // 
            // CenaNettoPoRabacieControl
            // 
            this.CenaNettoPoRabacieControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CenaNettoPoRabacie", true));
            this.CenaNettoPoRabacieControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CenaNettoPoRabacieControl.Location = new System.Drawing.Point(168, 107);
            this.CenaNettoPoRabacieControl.Name = "CenaNettoPoRabacieControl";
            this.CenaNettoPoRabacieControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CenaNettoPoRabacieControl.Properties.ReadOnly = true;
            this.CenaNettoPoRabacieControl.Size = new System.Drawing.Size(100, 20);
            this.CenaNettoPoRabacieControl.TabIndex = 12;
            // 
            // IloscControl
            // 
            this.IloscControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Ilosc", true));
            this.IloscControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IloscControl.Location = new System.Drawing.Point(168, 133);
            this.IloscControl.Name = "IloscControl";
            this.IloscControl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.IloscControl.Properties.Appearance.Options.UseFont = true;
            this.IloscControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IloscControl.Size = new System.Drawing.Size(100, 26);
            this.IloscControl.TabIndex = 13;
            this.IloscControl.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.IloscControl_InvalidValue);
            this.IloscControl.Validating += new System.ComponentModel.CancelEventHandler(this.IloscControl_Validating);
            // 
            // RabatControl
            // 
            this.RabatControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rabat", true));
            this.RabatControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RabatControl.Location = new System.Drawing.Point(168, 159);
            this.RabatControl.Name = "RabatControl";
            this.RabatControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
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
            this.RabatControl.TabIndex = 14;
            this.RabatControl.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.RabatControl_InvalidValue);
            this.RabatControl.Validating += new System.ComponentModel.CancelEventHandler(this.RabatControl_Validating);
            // 
            // WartoscBruttoControl
            // 
            this.WartoscBruttoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WartoscBrutto", true));
            this.WartoscBruttoControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscBruttoControl.Location = new System.Drawing.Point(168, 185);
            this.WartoscBruttoControl.Name = "WartoscBruttoControl";
            this.WartoscBruttoControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscBruttoControl.Properties.ReadOnly = true;
            this.WartoscBruttoControl.Size = new System.Drawing.Size(100, 20);
            this.WartoscBruttoControl.TabIndex = 15;
            // 
            // WartoscNettoControl
            // 
            this.WartoscNettoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WartoscNetto", true));
            this.WartoscNettoControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscNettoControl.Location = new System.Drawing.Point(168, 211);
            this.WartoscNettoControl.Name = "WartoscNettoControl";
            this.WartoscNettoControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscNettoControl.Properties.ReadOnly = true;
            this.WartoscNettoControl.Size = new System.Drawing.Size(100, 20);
            this.WartoscNettoControl.TabIndex = 16;
            // 
            // OpisControl
            // 
            this.OpisControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
            this.OpisControl.Location = new System.Drawing.Point(336, 81);
            this.OpisControl.Name = "OpisControl";
            this.OpisControl.Size = new System.Drawing.Size(100, 20);
            this.OpisControl.TabIndex = 21;
            this.OpisControl.TabStop = false;
            // 
            // TowarControl
            // 
            this.TowarControl.BusinessBindingOperator = businessBindingOperator4;
            this.TowarControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "Nazwa", true));
            this.TowarControl.EmptyResultsOperator = null;
            this.TowarControl.ExtraActionsOperator = null;
            this.TowarControl.IsAccepting = false;
            this.TowarControl.IsValidating = false;
            this.TowarControl.Location = new System.Drawing.Point(3, 3);
            this.TowarControl.Name = "TowarControl";
            this.TowarControl.Properties.AcceptLookupText = false;
            this.TowarControl.Properties.ActLikePopupLink = false;
            this.TowarControl.Properties.BusinessBindingOperator = businessBindingOperator4;
            this.TowarControl.Properties.CustomReadOnly = false;
            this.TowarControl.Properties.CustomValidationFirst = false;
            this.TowarControl.Properties.ExtraActionsOperator = null;
            this.TowarControl.Properties.QueryOperator = null;
            this.TowarControl.QueryOperator = null;
            this.TowarControl.ResultsViewOperator = null;
            this.TowarControl.Size = new System.Drawing.Size(265, 20);
            this.TowarControl.TabIndex = 8;
            this.TowarControl.UniqueId = null;
            this.TowarControl.ValidationCancelledOperator = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.TowarControl.ValidationCancelledOperator.Editor = this.TowarControl;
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
            this.NumerPartiiControl.Location = new System.Drawing.Point(215, 308);
            this.NumerPartiiControl.Name = "NumerPartiiControl";
            this.NumerPartiiControl.Size = new System.Drawing.Size(100, 20);
            this.NumerPartiiControl.TabIndex = 23;
            // 
            // DataWaznosciControl
            // 
            this.DataWaznosciControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataWaznosci", true));
            this.DataWaznosciControl.EditValue = null;
            this.DataWaznosciControl.Location = new System.Drawing.Point(215, 334);
            this.DataWaznosciControl.Name = "DataWaznosciControl";
            this.DataWaznosciControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataWaznosciControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataWaznosciControl.Size = new System.Drawing.Size(100, 20);
            this.DataWaznosciControl.TabIndex = 25;
            // 
            // PartiaControl
            // 
            this.PartiaControl.BusinessBindingOperator = businessBindingOperator5;
            this.PartiaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdPartii", true));
            this.PartiaControl.EmptyResultsOperator = null;
            this.PartiaControl.ExtraActionsOperator = null;
            this.PartiaControl.IsAccepting = false;
            this.PartiaControl.IsValidating = false;
            this.PartiaControl.Location = new System.Drawing.Point(50, 282);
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
            this.PartiaControl.TabIndex = 28;
            this.PartiaControl.UniqueId = null;
            this.PartiaControl.ValidationCancelledOperator = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.PartiaControl.ValidationCancelledOperator.Editor = this.PartiaControl;
            // 
            // magazynControl
            // 
            this.magazynControl.BusinessBindingOperator = businessBindingOperator6;
            this.magazynControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "SymbolMagazynu", true));
            this.magazynControl.EmptyResultsOperator = null;
            this.magazynControl.ExtraActionsOperator = null;
            this.magazynControl.IsAccepting = false;
            this.magazynControl.IsValidating = false;
            this.magazynControl.Location = new System.Drawing.Point(50, 375);
            this.magazynControl.Name = "magazynControl";
            this.magazynControl.Properties.AcceptLookupText = false;
            this.magazynControl.Properties.ActLikePopupLink = false;
            this.magazynControl.Properties.BusinessBindingOperator = businessBindingOperator6;
            this.magazynControl.Properties.CustomReadOnly = false;
            this.magazynControl.Properties.CustomValidationFirst = false;
            this.magazynControl.Properties.ExtraActionsOperator = null;
            this.magazynControl.Properties.QueryOperator = null;
            this.magazynControl.QueryOperator = null;
            this.magazynControl.ResultsViewOperator = null;
            this.magazynControl.Size = new System.Drawing.Size(265, 20);
            this.magazynControl.TabIndex = 33;
            this.magazynControl.UniqueId = null;
            this.magazynControl.ValidationCancelledOperator = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.magazynControl.ValidationCancelledOperator.Editor = this.magazynControl;
            // 
            // cenaBruttoZakupuSpinEdit
            // 
            this.cenaBruttoZakupuSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CenaBruttoZakupu", true));
            this.cenaBruttoZakupuSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cenaBruttoZakupuSpinEdit.Location = new System.Drawing.Point(424, 120);
            this.cenaBruttoZakupuSpinEdit.Name = "cenaBruttoZakupuSpinEdit";
            this.cenaBruttoZakupuSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cenaBruttoZakupuSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.cenaBruttoZakupuSpinEdit.TabIndex = 34;
            // 
            // wartoscZakupuBruttoSpinEdit
            // 
            this.wartoscZakupuBruttoSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WartoscZakupuBrutto", true));
            this.wartoscZakupuBruttoSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.wartoscZakupuBruttoSpinEdit.Location = new System.Drawing.Point(424, 159);
            this.wartoscZakupuBruttoSpinEdit.Name = "wartoscZakupuBruttoSpinEdit";
            this.wartoscZakupuBruttoSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.wartoscZakupuBruttoSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.wartoscZakupuBruttoSpinEdit.TabIndex = 35;
            // 
            // marzaBruttoSpinEdit
            // 
            this.marzaBruttoSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "MarzaBrutto", true));
            this.marzaBruttoSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.marzaBruttoSpinEdit.Location = new System.Drawing.Point(424, 195);
            this.marzaBruttoSpinEdit.Name = "marzaBruttoSpinEdit";
            this.marzaBruttoSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.marzaBruttoSpinEdit.Properties.ReadOnly = true;
            this.marzaBruttoSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.marzaBruttoSpinEdit.TabIndex = 36;
            // 
            // marzaVATSpinEdit
            // 
            this.marzaVATSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "MarzaVAT", true));
            this.marzaVATSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.marzaVATSpinEdit.Location = new System.Drawing.Point(424, 232);
            this.marzaVATSpinEdit.Name = "marzaVATSpinEdit";
            this.marzaVATSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.marzaVATSpinEdit.Properties.ReadOnly = true;
            this.marzaVATSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.marzaVATSpinEdit.TabIndex = 37;
            // 
            // marzaNettoSpinEdit
            // 
            this.marzaNettoSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "MarzaNetto", true));
            this.marzaNettoSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.marzaNettoSpinEdit.Location = new System.Drawing.Point(424, 270);
            this.marzaNettoSpinEdit.Name = "marzaNettoSpinEdit";
            this.marzaNettoSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.marzaNettoSpinEdit.Properties.ReadOnly = true;
            this.marzaNettoSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.marzaNettoSpinEdit.TabIndex = 38;
            // 
            // partieControl
            // 
            this.partieControl.DataSource = this.magSpecyfikacjaPartiiDokumentusBindingSource;
            this.partieControl.Location = new System.Drawing.Point(556, 13);
            this.partieControl.MainView = this.partieView;
            this.partieControl.Name = "partieControl";
            this.partieControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.NotSet;
            this.partieControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemSpinEdit1});
            this.partieControl.Size = new System.Drawing.Size(342, 214);
            this.partieControl.TabIndex = 39;
            this.partieControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.partieView });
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
            this.partieView.DataSourceChanged += new System.EventHandler(this.partieView_DataSourceChanged);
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
            this.ParametryControlReal.OptionsNavPane.ExpandedWidth = 196;
            this.ParametryControlReal.Size = new System.Drawing.Size(196, 96);
            this.ParametryControlReal.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.ParametryControlReal.TabIndex = 125;
            this.ParametryControlReal.Text = "navBarControl1";
            this.ParametryControlReal.Visible = false;
            // 
            // ParametryControl
            // 
            this.ParametryControl.Bindable1 = null;
            this.ParametryControl.ChildrenAutoConfiguration = false;
            this.ParametryControl.Controls.Add(this.ParametryControlReal);
            this.ParametryControl.Location = new System.Drawing.Point(407, 296);
            this.ParametryControl.Name = "ParametryControl";
            this.ParametryControl.Size = new System.Drawing.Size(200, 100);
            this.ParametryControl.TabIndex = 0;
            // 
            // hanPozycjaDokumentuHandlowegoEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ParametryControl);
            this.Controls.Add(this.partieControl);
            this.Controls.Add(marzaNettoLabel);
            this.Controls.Add(this.marzaNettoSpinEdit);
            this.Controls.Add(marzaVATLabel);
            this.Controls.Add(this.marzaVATSpinEdit);
            this.Controls.Add(marzaBruttoLabel);
            this.Controls.Add(this.marzaBruttoSpinEdit);
            this.Controls.Add(wartoscZakupuBruttoLabel);
            this.Controls.Add(this.wartoscZakupuBruttoSpinEdit);
            this.Controls.Add(cenaBruttoZakupuLabel);
            this.Controls.Add(this.cenaBruttoZakupuSpinEdit);
            this.Controls.Add(this.magazynControl);
            this.Controls.Add(this.PartiaControl);
            this.Controls.Add(dataWaznosciLabel);
            this.Controls.Add(this.DataWaznosciControl);
            this.Controls.Add(numerPartiiLabel);
            this.Controls.Add(this.NumerPartiiControl);
            this.Controls.Add(opisLabel);
            this.Controls.Add(this.StawkaVatControl);
            this.Controls.Add(this.TypCenyControl);
            this.Controls.Add(this.JednostkaControl);
            this.Controls.Add(wartoscNettoLabel);
            this.Controls.Add(this.WartoscNettoControl);
            this.Controls.Add(wartoscBruttoLabel);
            this.Controls.Add(this.WartoscBruttoControl);
            this.Controls.Add(rabatLabel);
            this.Controls.Add(this.RabatControl);
            this.Controls.Add(iloscLabel);
            this.Controls.Add(this.IloscControl);
            this.Controls.Add(cenaNettoPoRabacieLabel);
            this.Controls.Add(this.CenaNettoPoRabacieControl);
            this.Controls.Add(cenaNettoLabel);
            this.Controls.Add(this.CenaNettoControl);
            this.Controls.Add(cenaBruttoPoRabacieLabel);
            this.Controls.Add(this.CenaBruttoPoRabacieControl);
            this.Controls.Add(cenaBruttoLabel);
            this.Controls.Add(this.CenaBruttoControl);
            this.Controls.Add(this.TowarControl);
            this.Controls.Add(this.OpisControl);
            this.Name = "hanPozycjaDokumentuHandlowegoEditorControl";
            this.Size = new System.Drawing.Size(936, 509);
            ((System.ComponentModel.ISupportInitialize)(this.JednostkaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypCenyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StawkaVatControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBruttoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBruttoPoRabacieControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaNettoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaNettoPoRabacieControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RabatControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscBruttoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscNettoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TowarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerPartiiControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaznosciControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWaznosciControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartiaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magazynControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenaBruttoZakupuSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscZakupuBruttoSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marzaBruttoSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marzaVATSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marzaNettoSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partieControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magSpecyfikacjaPartiiDokumentusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partieView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControlReal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControl)).EndInit();
            this.ParametryControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.SpinEdit CenaBruttoControl;
        private DevExpress.XtraEditors.SpinEdit CenaBruttoPoRabacieControl;
        private DevExpress.XtraEditors.SpinEdit CenaNettoControl;
        private DevExpress.XtraEditors.SpinEdit CenaNettoPoRabacieControl;
        private DevExpress.XtraEditors.SpinEdit IloscControl;
        private DevExpress.XtraEditors.SpinEdit RabatControl;
        private DevExpress.XtraEditors.SpinEdit WartoscBruttoControl;
        private DevExpress.XtraEditors.SpinEdit WartoscNettoControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor JednostkaControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TypCenyControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor StawkaVatControl;
        private DevExpress.XtraEditors.MemoEdit OpisControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TowarControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private DevExpress.XtraEditors.DateEdit DataWaznosciControl;
        private DevExpress.XtraEditors.TextEdit NumerPartiiControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor PartiaControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor magazynControl;
        private DevExpress.XtraEditors.SpinEdit cenaBruttoZakupuSpinEdit;
        private DevExpress.XtraEditors.SpinEdit wartoscZakupuBruttoSpinEdit;
        private DevExpress.XtraEditors.SpinEdit marzaNettoSpinEdit;
        private DevExpress.XtraEditors.SpinEdit marzaVATSpinEdit;
        private DevExpress.XtraEditors.SpinEdit marzaBruttoSpinEdit;
        public SELTENIX.Core.Controls.Controls.GinaGridControl partieControl;
        private System.Windows.Forms.BindingSource magSpecyfikacjaPartiiDokumentusBindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridView partieView;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerPartii;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWaznosci;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider1;
        private DevExpress.XtraGrid.Columns.GridColumn colData1;
        private DevExpress.XtraGrid.Columns.GridColumn colData2;
        private DevExpress.XtraGrid.Columns.GridColumn colTekst1;
        private DevExpress.XtraGrid.Columns.GridColumn colTekst2;
        private DevExpress.XtraNavBar.NavBarControl ParametryControlReal;
        private DevExpress.XtraGrid.Columns.GridColumn colParametry;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKreskowy;
        private DevExpress.XtraGrid.Columns.GridColumn colWariant;
        private SELTENIX.Core.Controls.Controls.GinaPanel ParametryControl;
    }
}
