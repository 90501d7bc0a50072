namespace SELTENIX.ERP.Mag.WinForms.Views
{
    /// <summary>
    /// Widok grupowa zmiana danych kontrahenta - widok edycja
    /// </summary>
    [SELTENIX.Core.Interfaces.DifferInAppVars(Settings="name:FakturaKomfortPlus,app:SELTENIX.Faktura,vars:KOMFORT,PREMIUM,ULTIMA")]
    [SELTENIX.Core.Interfaces.DifferInAppVars(Settings="name:BiznesStart,app:SELTENIX.Biznes,vars:START")]
    [SELTENIX.Core.Interfaces.DifferInAppVars(Settings="name:FakturaStart,app:SELTENIX.Faktura,vars:START")]
    [SELTENIX.Core.Client.Interfaces.FormControl(Name="GrupowaZmianaDanychKontrahentaControlView", Description="FormDescription", Presenter=typeof(GrupowaZmianaDanychKontrahentaControlViewPresenter), InputElements="InputFormElements")]
    public class GrupowaZmianaDanychKontrahentaControlViewControl : System.Windows.Forms.UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, SELTENIX.Core.Client.Interfaces.IView
    {
        #region Wymagana metoda obsługi projektanta
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label czyZmianaDomyslnyRabatLabel;
            System.Windows.Forms.Label domyslnyRabatLabel;
            System.Windows.Forms.Label czyZmianaDataPozyskaniaLabel;
            System.Windows.Forms.Label dataPozyskaniaLabel;
            System.Windows.Forms.Label czyZmianaKredytKupieckiLabel;
            System.Windows.Forms.Label czyZmianaKredytDlaPrzeterminowanychLabel;
            System.Windows.Forms.Label kredytKupieckiLabel;
            System.Windows.Forms.Label kredytDlaPrzeterminowanychLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label czyZmianaBranzaLabel;
            System.Windows.Forms.Label czyZmianaGrupaLabel;
            System.Windows.Forms.Label czyZmianaTabelaCenLabel;
            System.Windows.Forms.Label czyZmianaTerminNaleznosciLabel;
            System.Windows.Forms.Label czyZmianaTypCenyLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator2 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator3 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator3 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label terminNalezonsciLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator4 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator4 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator5 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator5 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator6 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator6 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator7 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator7 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator8 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator8 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.BranzaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.GrupaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.TabelaCenControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DomyslnaCenaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.OpiekunControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.PlatnikControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.ZrodloPozyskaniaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.PlatnoscDomyslna = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.czyZmianaDomyslnyRabatCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.domyslnyRabatSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.czyZmianaDataPozyskaniaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.dataPozyskaniaDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.czyZmianaKredytKupieckiCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaKredytDlaPrzeterminowanychCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.kredytKupieckiSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.kredytDlaPrzeterminowanychSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.czyZmianaBranzaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaGrupaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaTabelaCenCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaTerminNaleznosciCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaTypCenyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.terminNalezonsciSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.CzyZmianaOpiekunControl = new DevExpress.XtraEditors.CheckEdit();
            this.CzyZmianaPlatnik = new DevExpress.XtraEditors.CheckEdit();
            this.CzyZmianaZrodloPozyskania = new DevExpress.XtraEditors.CheckEdit();
            this.PlatnoscGotowka = new DevExpress.XtraEditors.CheckEdit();
            this.CzyZmianaGotowka = new DevExpress.XtraEditors.CheckEdit();
            this.CzyZmianaKarta = new DevExpress.XtraEditors.CheckEdit();
            this.PlatnoscKarta = new DevExpress.XtraEditors.CheckEdit();
            this.CzyZmianaOdroczona = new DevExpress.XtraEditors.CheckEdit();
            this.PlatnoscOdroczona = new DevExpress.XtraEditors.CheckEdit();
            this.CzyZmianaPlatnoscDomyslna = new DevExpress.XtraEditors.CheckEdit();
            this.CzyZmianaCzyAktywny = new DevExpress.XtraEditors.CheckEdit();
            this.CzyAktywny = new DevExpress.XtraEditors.CheckEdit();
            this.CzyZmianaCzyPobieracOstatniaCeneSprzedazy = new DevExpress.XtraEditors.CheckEdit();
            this.CzyPobieracOstatniaCeneSprzedazy = new DevExpress.XtraEditors.CheckEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            czyZmianaDomyslnyRabatLabel = new System.Windows.Forms.Label();
            domyslnyRabatLabel = new System.Windows.Forms.Label();
            czyZmianaDataPozyskaniaLabel = new System.Windows.Forms.Label();
            dataPozyskaniaLabel = new System.Windows.Forms.Label();
            czyZmianaKredytKupieckiLabel = new System.Windows.Forms.Label();
            czyZmianaKredytDlaPrzeterminowanychLabel = new System.Windows.Forms.Label();
            kredytKupieckiLabel = new System.Windows.Forms.Label();
            kredytDlaPrzeterminowanychLabel = new System.Windows.Forms.Label();
            czyZmianaBranzaLabel = new System.Windows.Forms.Label();
            czyZmianaGrupaLabel = new System.Windows.Forms.Label();
            czyZmianaTabelaCenLabel = new System.Windows.Forms.Label();
            czyZmianaTerminNaleznosciLabel = new System.Windows.Forms.Label();
            czyZmianaTypCenyLabel = new System.Windows.Forms.Label();
            terminNalezonsciLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BranzaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabelaCenControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DomyslnaCenaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpiekunControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnikControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZrodloPozyskaniaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnoscDomyslna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaDomyslnyRabatCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.domyslnyRabatSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaDataPozyskaniaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPozyskaniaDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPozyskaniaDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaKredytKupieckiCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaKredytDlaPrzeterminowanychCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kredytKupieckiSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kredytDlaPrzeterminowanychSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaBranzaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaGrupaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaTabelaCenCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaTerminNaleznosciCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaTypCenyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminNalezonsciSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaOpiekunControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaPlatnik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaZrodloPozyskania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnoscGotowka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaGotowka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaKarta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnoscKarta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaOdroczona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnoscOdroczona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaPlatnoscDomyslna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaCzyAktywny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyAktywny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaCzyPobieracOstatniaCeneSprzedazy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyPobieracOstatniaCeneSprzedazy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // czyZmianaDomyslnyRabatLabel
            // 
            czyZmianaDomyslnyRabatLabel.AutoSize = true;
            czyZmianaDomyslnyRabatLabel.Location = new System.Drawing.Point(-5, 31);
            czyZmianaDomyslnyRabatLabel.Name = "czyZmianaDomyslnyRabatLabel";
            czyZmianaDomyslnyRabatLabel.Size = new System.Drawing.Size(145, 13);
            czyZmianaDomyslnyRabatLabel.TabIndex = 7;
            czyZmianaDomyslnyRabatLabel.Text = "Czy Zmiana Domyslny Rabat:";
            // 
            // domyslnyRabatLabel
            // 
            domyslnyRabatLabel.AutoSize = true;
            domyslnyRabatLabel.Location = new System.Drawing.Point(237, 31);
            domyslnyRabatLabel.Name = "domyslnyRabatLabel";
            domyslnyRabatLabel.Size = new System.Drawing.Size(87, 13);
            domyslnyRabatLabel.TabIndex = 8;
            domyslnyRabatLabel.Text = "Domyslny Rabat:";
            // 
            // czyZmianaDataPozyskaniaLabel
            // 
            czyZmianaDataPozyskaniaLabel.AutoSize = true;
            czyZmianaDataPozyskaniaLabel.Location = new System.Drawing.Point(-8, 56);
            czyZmianaDataPozyskaniaLabel.Name = "czyZmianaDataPozyskaniaLabel";
            czyZmianaDataPozyskaniaLabel.Size = new System.Drawing.Size(148, 13);
            czyZmianaDataPozyskaniaLabel.TabIndex = 9;
            czyZmianaDataPozyskaniaLabel.Text = "Czy Zmiana Data Pozyskania:";
            // 
            // dataPozyskaniaLabel
            // 
            dataPozyskaniaLabel.AutoSize = true;
            dataPozyskaniaLabel.Location = new System.Drawing.Point(234, 55);
            dataPozyskaniaLabel.Name = "dataPozyskaniaLabel";
            dataPozyskaniaLabel.Size = new System.Drawing.Size(90, 13);
            dataPozyskaniaLabel.TabIndex = 10;
            dataPozyskaniaLabel.Text = "Data Pozyskania:";
            // 
            // czyZmianaKredytKupieckiLabel
            // 
            czyZmianaKredytKupieckiLabel.AutoSize = true;
            czyZmianaKredytKupieckiLabel.Location = new System.Drawing.Point(-2, 81);
            czyZmianaKredytKupieckiLabel.Name = "czyZmianaKredytKupieckiLabel";
            czyZmianaKredytKupieckiLabel.Size = new System.Drawing.Size(142, 13);
            czyZmianaKredytKupieckiLabel.TabIndex = 11;
            czyZmianaKredytKupieckiLabel.Text = "Czy Zmiana Kredyt Kupiecki:";
            // 
            // czyZmianaKredytDlaPrzeterminowanychLabel
            // 
            czyZmianaKredytDlaPrzeterminowanychLabel.AutoSize = true;
            czyZmianaKredytDlaPrzeterminowanychLabel.Location = new System.Drawing.Point(-72, 106);
            czyZmianaKredytDlaPrzeterminowanychLabel.Name = "czyZmianaKredytDlaPrzeterminowanychLabel";
            czyZmianaKredytDlaPrzeterminowanychLabel.Size = new System.Drawing.Size(212, 13);
            czyZmianaKredytDlaPrzeterminowanychLabel.TabIndex = 12;
            czyZmianaKredytDlaPrzeterminowanychLabel.Text = "Czy Zmiana Kredyt Dla Przeterminowanych:";
            // 
            // kredytKupieckiLabel
            // 
            kredytKupieckiLabel.AutoSize = true;
            kredytKupieckiLabel.Location = new System.Drawing.Point(240, 81);
            kredytKupieckiLabel.Name = "kredytKupieckiLabel";
            kredytKupieckiLabel.Size = new System.Drawing.Size(84, 13);
            kredytKupieckiLabel.TabIndex = 13;
            kredytKupieckiLabel.Text = "Kredyt Kupiecki:";
            // 
            // kredytDlaPrzeterminowanychLabel
            // 
            kredytDlaPrzeterminowanychLabel.AutoSize = true;
            kredytDlaPrzeterminowanychLabel.Location = new System.Drawing.Point(170, 106);
            kredytDlaPrzeterminowanychLabel.Name = "kredytDlaPrzeterminowanychLabel";
            kredytDlaPrzeterminowanychLabel.Size = new System.Drawing.Size(154, 13);
            kredytDlaPrzeterminowanychLabel.TabIndex = 14;
            kredytDlaPrzeterminowanychLabel.Text = "Kredyt Dla Przeterminowanych:";
            // 
            // BranzaControl
            // 
            this.BranzaControl.BusinessBindingOperator = businessBindingOperator1;
            this.BranzaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdBranzy", true));
            this.BranzaControl.EmptyResultsOperator = null;
            this.BranzaControl.ExtraActionsOperator = null;
            this.BranzaControl.IsAccepting = false;
            this.BranzaControl.IsValidating = false;
            this.BranzaControl.Location = new System.Drawing.Point(227, 129);
            this.BranzaControl.Name = "BranzaControl";
            this.BranzaControl.Properties.AcceptLookupText = false;
            this.BranzaControl.Properties.ActLikePopupLink = false;
            this.BranzaControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.BranzaControl.Properties.CustomReadOnly = false;
            this.BranzaControl.Properties.CustomValidationFirst = false;
            this.BranzaControl.Properties.ExtraActionsOperator = null;
            this.BranzaControl.Properties.QueryOperator = null;
            this.BranzaControl.QueryOperator = null;
            this.BranzaControl.ResultsViewOperator = null;
            this.BranzaControl.Size = new System.Drawing.Size(203, 20);
            this.BranzaControl.TabIndex = 16;
            this.BranzaControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.BranzaControl;
            this.BranzaControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // czyZmianaBranzaLabel
            // 
            czyZmianaBranzaLabel.AutoSize = true;
            czyZmianaBranzaLabel.Location = new System.Drawing.Point(39, 131);
            czyZmianaBranzaLabel.Name = "czyZmianaBranzaLabel";
            czyZmianaBranzaLabel.Size = new System.Drawing.Size(101, 13);
            czyZmianaBranzaLabel.TabIndex = 17;
            czyZmianaBranzaLabel.Text = "Czy Zmiana Branza:";
            // 
            // czyZmianaGrupaLabel
            // 
            czyZmianaGrupaLabel.AutoSize = true;
            czyZmianaGrupaLabel.Location = new System.Drawing.Point(43, 158);
            czyZmianaGrupaLabel.Name = "czyZmianaGrupaLabel";
            czyZmianaGrupaLabel.Size = new System.Drawing.Size(97, 13);
            czyZmianaGrupaLabel.TabIndex = 19;
            czyZmianaGrupaLabel.Text = "Czy Zmiana Grupa:";
            // 
            // czyZmianaTabelaCenLabel
            // 
            czyZmianaTabelaCenLabel.AutoSize = true;
            czyZmianaTabelaCenLabel.Location = new System.Drawing.Point(17, 183);
            czyZmianaTabelaCenLabel.Name = "czyZmianaTabelaCenLabel";
            czyZmianaTabelaCenLabel.Size = new System.Drawing.Size(123, 13);
            czyZmianaTabelaCenLabel.TabIndex = 21;
            czyZmianaTabelaCenLabel.Text = "Czy Zmiana Tabela Cen:";
            // 
            // czyZmianaTerminNaleznosciLabel
            // 
            czyZmianaTerminNaleznosciLabel.AutoSize = true;
            czyZmianaTerminNaleznosciLabel.Location = new System.Drawing.Point(-15, 208);
            czyZmianaTerminNaleznosciLabel.Name = "czyZmianaTerminNaleznosciLabel";
            czyZmianaTerminNaleznosciLabel.Size = new System.Drawing.Size(155, 13);
            czyZmianaTerminNaleznosciLabel.TabIndex = 23;
            czyZmianaTerminNaleznosciLabel.Text = "Czy Zmiana Termin Naleznosci:";
            // 
            // czyZmianaTypCenyLabel
            // 
            czyZmianaTypCenyLabel.AutoSize = true;
            czyZmianaTypCenyLabel.Location = new System.Drawing.Point(27, 233);
            czyZmianaTypCenyLabel.Name = "czyZmianaTypCenyLabel";
            czyZmianaTypCenyLabel.Size = new System.Drawing.Size(113, 13);
            czyZmianaTypCenyLabel.TabIndex = 25;
            czyZmianaTypCenyLabel.Text = "Czy Zmiana Typ Ceny:";
            // 
            // GrupaControl
            // 
            this.GrupaControl.BusinessBindingOperator = businessBindingOperator2;
            this.GrupaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdGrupy", true));
            this.GrupaControl.EmptyResultsOperator = null;
            this.GrupaControl.ExtraActionsOperator = null;
            this.GrupaControl.IsAccepting = false;
            this.GrupaControl.IsValidating = false;
            this.GrupaControl.Location = new System.Drawing.Point(227, 155);
            this.GrupaControl.Name = "GrupaControl";
            this.GrupaControl.Properties.AcceptLookupText = false;
            this.GrupaControl.Properties.ActLikePopupLink = false;
            this.GrupaControl.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.GrupaControl.Properties.CustomReadOnly = false;
            this.GrupaControl.Properties.CustomValidationFirst = false;
            this.GrupaControl.Properties.ExtraActionsOperator = null;
            this.GrupaControl.Properties.QueryOperator = null;
            this.GrupaControl.QueryOperator = null;
            this.GrupaControl.ResultsViewOperator = null;
            this.GrupaControl.Size = new System.Drawing.Size(203, 20);
            this.GrupaControl.TabIndex = 27;
            this.GrupaControl.UniqueId = null;
            validationCancelledOperator2.Editor = this.GrupaControl;
            this.GrupaControl.ValidationCancelledOperator = validationCancelledOperator2;
            // 
            // TabelaCenControl
            // 
            this.TabelaCenControl.BusinessBindingOperator = businessBindingOperator3;
            this.TabelaCenControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdTabeliCen", true));
            this.TabelaCenControl.EmptyResultsOperator = null;
            this.TabelaCenControl.ExtraActionsOperator = null;
            this.TabelaCenControl.IsAccepting = false;
            this.TabelaCenControl.IsValidating = false;
            this.TabelaCenControl.Location = new System.Drawing.Point(227, 181);
            this.TabelaCenControl.Name = "TabelaCenControl";
            this.TabelaCenControl.Properties.AcceptLookupText = false;
            this.TabelaCenControl.Properties.ActLikePopupLink = false;
            this.TabelaCenControl.Properties.BusinessBindingOperator = businessBindingOperator3;
            this.TabelaCenControl.Properties.CustomReadOnly = false;
            this.TabelaCenControl.Properties.CustomValidationFirst = false;
            this.TabelaCenControl.Properties.ExtraActionsOperator = null;
            this.TabelaCenControl.Properties.QueryOperator = null;
            this.TabelaCenControl.QueryOperator = null;
            this.TabelaCenControl.ResultsViewOperator = null;
            this.TabelaCenControl.Size = new System.Drawing.Size(203, 20);
            this.TabelaCenControl.TabIndex = 28;
            this.TabelaCenControl.UniqueId = null;
            validationCancelledOperator3.Editor = this.TabelaCenControl;
            this.TabelaCenControl.ValidationCancelledOperator = validationCancelledOperator3;
            // 
            // terminNalezonsciLabel
            // 
            terminNalezonsciLabel.AutoSize = true;
            terminNalezonsciLabel.Location = new System.Drawing.Point(227, 210);
            terminNalezonsciLabel.Name = "terminNalezonsciLabel";
            terminNalezonsciLabel.Size = new System.Drawing.Size(97, 13);
            terminNalezonsciLabel.TabIndex = 29;
            terminNalezonsciLabel.Text = "Termin Nalezonsci:";
            // 
            // DomyslnaCenaControl
            // 
            this.DomyslnaCenaControl.BusinessBindingOperator = businessBindingOperator4;
            this.DomyslnaCenaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdTypuCeny", true));
            this.DomyslnaCenaControl.EmptyResultsOperator = null;
            this.DomyslnaCenaControl.ExtraActionsOperator = null;
            this.DomyslnaCenaControl.IsAccepting = false;
            this.DomyslnaCenaControl.IsValidating = false;
            this.DomyslnaCenaControl.Location = new System.Drawing.Point(227, 229);
            this.DomyslnaCenaControl.Name = "DomyslnaCenaControl";
            this.DomyslnaCenaControl.Properties.AcceptLookupText = false;
            this.DomyslnaCenaControl.Properties.ActLikePopupLink = false;
            this.DomyslnaCenaControl.Properties.BusinessBindingOperator = businessBindingOperator4;
            this.DomyslnaCenaControl.Properties.CustomReadOnly = false;
            this.DomyslnaCenaControl.Properties.CustomValidationFirst = false;
            this.DomyslnaCenaControl.Properties.ExtraActionsOperator = null;
            this.DomyslnaCenaControl.Properties.QueryOperator = null;
            this.DomyslnaCenaControl.QueryOperator = null;
            this.DomyslnaCenaControl.ResultsViewOperator = null;
            this.DomyslnaCenaControl.Size = new System.Drawing.Size(203, 20);
            this.DomyslnaCenaControl.TabIndex = 31;
            this.DomyslnaCenaControl.UniqueId = null;
            validationCancelledOperator4.Editor = this.DomyslnaCenaControl;
            this.DomyslnaCenaControl.ValidationCancelledOperator = validationCancelledOperator4;
            // 
            // OpiekunControl
            // 
            this.OpiekunControl.BusinessBindingOperator = businessBindingOperator5;
            this.OpiekunControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdOpiekuna", true));
            this.OpiekunControl.EmptyResultsOperator = null;
            this.OpiekunControl.ExtraActionsOperator = null;
            this.OpiekunControl.IsAccepting = false;
            this.OpiekunControl.IsValidating = false;
            this.OpiekunControl.Location = new System.Drawing.Point(227, 255);
            this.OpiekunControl.Name = "OpiekunControl";
            this.OpiekunControl.Properties.AcceptLookupText = false;
            this.OpiekunControl.Properties.ActLikePopupLink = false;
            this.OpiekunControl.Properties.BusinessBindingOperator = businessBindingOperator5;
            this.OpiekunControl.Properties.CustomReadOnly = false;
            this.OpiekunControl.Properties.CustomValidationFirst = false;
            this.OpiekunControl.Properties.ExtraActionsOperator = null;
            this.OpiekunControl.Properties.QueryOperator = null;
            this.OpiekunControl.QueryOperator = null;
            this.OpiekunControl.ResultsViewOperator = null;
            this.OpiekunControl.Size = new System.Drawing.Size(203, 20);
            this.OpiekunControl.TabIndex = 32;
            this.OpiekunControl.UniqueId = null;
            validationCancelledOperator5.Editor = this.OpiekunControl;
            this.OpiekunControl.ValidationCancelledOperator = validationCancelledOperator5;
            // 
            // PlatnikControl
            // 
            this.PlatnikControl.BusinessBindingOperator = businessBindingOperator6;
            this.PlatnikControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdPlatnika", true));
            this.PlatnikControl.EmptyResultsOperator = null;
            this.PlatnikControl.ExtraActionsOperator = null;
            this.PlatnikControl.IsAccepting = false;
            this.PlatnikControl.IsValidating = false;
            this.PlatnikControl.Location = new System.Drawing.Point(227, 279);
            this.PlatnikControl.Name = "PlatnikControl";
            this.PlatnikControl.Properties.AcceptLookupText = false;
            this.PlatnikControl.Properties.ActLikePopupLink = false;
            this.PlatnikControl.Properties.BusinessBindingOperator = businessBindingOperator6;
            this.PlatnikControl.Properties.CustomReadOnly = false;
            this.PlatnikControl.Properties.CustomValidationFirst = false;
            this.PlatnikControl.Properties.ExtraActionsOperator = null;
            this.PlatnikControl.Properties.QueryOperator = null;
            this.PlatnikControl.QueryOperator = null;
            this.PlatnikControl.ResultsViewOperator = null;
            this.PlatnikControl.Size = new System.Drawing.Size(203, 20);
            this.PlatnikControl.TabIndex = 36;
            this.PlatnikControl.UniqueId = null;
            validationCancelledOperator6.Editor = this.PlatnikControl;
            this.PlatnikControl.ValidationCancelledOperator = validationCancelledOperator6;
            // 
            // ZrodloPozyskaniaControl
            // 
            this.ZrodloPozyskaniaControl.BusinessBindingOperator = businessBindingOperator7;
            this.ZrodloPozyskaniaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdZrodlaPozyskania", true));
            this.ZrodloPozyskaniaControl.EmptyResultsOperator = null;
            this.ZrodloPozyskaniaControl.ExtraActionsOperator = null;
            this.ZrodloPozyskaniaControl.IsAccepting = false;
            this.ZrodloPozyskaniaControl.IsValidating = false;
            this.ZrodloPozyskaniaControl.Location = new System.Drawing.Point(227, 304);
            this.ZrodloPozyskaniaControl.Name = "ZrodloPozyskaniaControl";
            this.ZrodloPozyskaniaControl.Properties.AcceptLookupText = false;
            this.ZrodloPozyskaniaControl.Properties.ActLikePopupLink = false;
            this.ZrodloPozyskaniaControl.Properties.BusinessBindingOperator = businessBindingOperator7;
            this.ZrodloPozyskaniaControl.Properties.CustomReadOnly = false;
            this.ZrodloPozyskaniaControl.Properties.CustomValidationFirst = false;
            this.ZrodloPozyskaniaControl.Properties.ExtraActionsOperator = null;
            this.ZrodloPozyskaniaControl.Properties.QueryOperator = null;
            this.ZrodloPozyskaniaControl.QueryOperator = null;
            this.ZrodloPozyskaniaControl.ResultsViewOperator = null;
            this.ZrodloPozyskaniaControl.Size = new System.Drawing.Size(203, 20);
            this.ZrodloPozyskaniaControl.TabIndex = 37;
            this.ZrodloPozyskaniaControl.UniqueId = null;
            validationCancelledOperator7.Editor = this.ZrodloPozyskaniaControl;
            this.ZrodloPozyskaniaControl.ValidationCancelledOperator = validationCancelledOperator7;
            // 
            // PlatnoscDomyslna
            // 
            this.PlatnoscDomyslna.BusinessBindingOperator = businessBindingOperator8;
            this.PlatnoscDomyslna.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "PlatnoscDomyslna", true));
            this.PlatnoscDomyslna.EmptyResultsOperator = null;
            this.PlatnoscDomyslna.ExtraActionsOperator = null;
            this.PlatnoscDomyslna.IsAccepting = false;
            this.PlatnoscDomyslna.IsValidating = false;
            this.PlatnoscDomyslna.Location = new System.Drawing.Point(369, 329);
            this.PlatnoscDomyslna.Name = "PlatnoscDomyslna";
            this.PlatnoscDomyslna.Properties.AcceptLookupText = false;
            this.PlatnoscDomyslna.Properties.ActLikePopupLink = false;
            this.PlatnoscDomyslna.Properties.BusinessBindingOperator = businessBindingOperator8;
            this.PlatnoscDomyslna.Properties.CustomReadOnly = false;
            this.PlatnoscDomyslna.Properties.CustomValidationFirst = false;
            this.PlatnoscDomyslna.Properties.ExtraActionsOperator = null;
            this.PlatnoscDomyslna.Properties.QueryOperator = null;
            this.PlatnoscDomyslna.QueryOperator = null;
            this.PlatnoscDomyslna.ResultsViewOperator = null;
            this.PlatnoscDomyslna.Size = new System.Drawing.Size(203, 20);
            this.PlatnoscDomyslna.TabIndex = 45;
            this.PlatnoscDomyslna.UniqueId = null;
            validationCancelledOperator8.Editor = this.PlatnoscDomyslna;
            this.PlatnoscDomyslna.ValidationCancelledOperator = validationCancelledOperator8;
            // 
            // czyZmianaDomyslnyRabatCheckEdit
            // 
            this.czyZmianaDomyslnyRabatCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaDomyslnyRabat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaDomyslnyRabatCheckEdit.Location = new System.Drawing.Point(146, 28);
            this.czyZmianaDomyslnyRabatCheckEdit.Name = "czyZmianaDomyslnyRabatCheckEdit";
            this.czyZmianaDomyslnyRabatCheckEdit.Properties.Caption = "";
            this.czyZmianaDomyslnyRabatCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaDomyslnyRabatCheckEdit.TabIndex = 8;
            this.czyZmianaDomyslnyRabatCheckEdit.TabStop = false;
            // 
            // domyslnyRabatSpinEdit
            // 
            this.domyslnyRabatSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DomyslnyRabat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.domyslnyRabatSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.domyslnyRabatSpinEdit.Location = new System.Drawing.Point(330, 28);
            this.domyslnyRabatSpinEdit.Name = "domyslnyRabatSpinEdit";
            this.domyslnyRabatSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.domyslnyRabatSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.domyslnyRabatSpinEdit.TabIndex = 9;
            // 
            // czyZmianaDataPozyskaniaCheckEdit
            // 
            this.czyZmianaDataPozyskaniaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaDataPozyskania", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaDataPozyskaniaCheckEdit.Location = new System.Drawing.Point(146, 53);
            this.czyZmianaDataPozyskaniaCheckEdit.Name = "czyZmianaDataPozyskaniaCheckEdit";
            this.czyZmianaDataPozyskaniaCheckEdit.Properties.Caption = "";
            this.czyZmianaDataPozyskaniaCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaDataPozyskaniaCheckEdit.TabIndex = 10;
            this.czyZmianaDataPozyskaniaCheckEdit.TabStop = false;
            // 
            // dataPozyskaniaDateEdit
            // 
            this.dataPozyskaniaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataPozyskania", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataPozyskaniaDateEdit.EditValue = null;
            this.dataPozyskaniaDateEdit.Location = new System.Drawing.Point(330, 52);
            this.dataPozyskaniaDateEdit.Name = "dataPozyskaniaDateEdit";
            this.dataPozyskaniaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataPozyskaniaDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataPozyskaniaDateEdit.Size = new System.Drawing.Size(100, 20);
            this.dataPozyskaniaDateEdit.TabIndex = 11;
            // 
            // czyZmianaKredytKupieckiCheckEdit
            // 
            this.czyZmianaKredytKupieckiCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaKredytKupiecki", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaKredytKupieckiCheckEdit.Location = new System.Drawing.Point(146, 78);
            this.czyZmianaKredytKupieckiCheckEdit.Name = "czyZmianaKredytKupieckiCheckEdit";
            this.czyZmianaKredytKupieckiCheckEdit.Properties.Caption = "";
            this.czyZmianaKredytKupieckiCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaKredytKupieckiCheckEdit.TabIndex = 12;
            this.czyZmianaKredytKupieckiCheckEdit.TabStop = false;
            // 
            // czyZmianaKredytDlaPrzeterminowanychCheckEdit
            // 
            this.czyZmianaKredytDlaPrzeterminowanychCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaKredytDlaPrzeterminowanych", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaKredytDlaPrzeterminowanychCheckEdit.Location = new System.Drawing.Point(146, 103);
            this.czyZmianaKredytDlaPrzeterminowanychCheckEdit.Name = "czyZmianaKredytDlaPrzeterminowanychCheckEdit";
            this.czyZmianaKredytDlaPrzeterminowanychCheckEdit.Properties.Caption = "";
            this.czyZmianaKredytDlaPrzeterminowanychCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaKredytDlaPrzeterminowanychCheckEdit.TabIndex = 13;
            this.czyZmianaKredytDlaPrzeterminowanychCheckEdit.TabStop = false;
            // 
            // kredytKupieckiSpinEdit
            // 
            this.kredytKupieckiSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KredytKupiecki", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.kredytKupieckiSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kredytKupieckiSpinEdit.Location = new System.Drawing.Point(330, 78);
            this.kredytKupieckiSpinEdit.Name = "kredytKupieckiSpinEdit";
            this.kredytKupieckiSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.kredytKupieckiSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.kredytKupieckiSpinEdit.TabIndex = 14;
            // 
            // kredytDlaPrzeterminowanychSpinEdit
            // 
            this.kredytDlaPrzeterminowanychSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KredytDlaPrzeterminowanych", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.kredytDlaPrzeterminowanychSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kredytDlaPrzeterminowanychSpinEdit.Location = new System.Drawing.Point(330, 103);
            this.kredytDlaPrzeterminowanychSpinEdit.Name = "kredytDlaPrzeterminowanychSpinEdit";
            this.kredytDlaPrzeterminowanychSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.kredytDlaPrzeterminowanychSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.kredytDlaPrzeterminowanychSpinEdit.TabIndex = 15;
            // 
            // czyZmianaBranzaCheckEdit
            // 
            this.czyZmianaBranzaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaBranza", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaBranzaCheckEdit.Location = new System.Drawing.Point(146, 128);
            this.czyZmianaBranzaCheckEdit.Name = "czyZmianaBranzaCheckEdit";
            this.czyZmianaBranzaCheckEdit.Properties.Caption = "";
            this.czyZmianaBranzaCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaBranzaCheckEdit.TabIndex = 18;
            this.czyZmianaBranzaCheckEdit.TabStop = false;
            // 
            // czyZmianaGrupaCheckEdit
            // 
            this.czyZmianaGrupaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaGrupa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaGrupaCheckEdit.Location = new System.Drawing.Point(146, 155);
            this.czyZmianaGrupaCheckEdit.Name = "czyZmianaGrupaCheckEdit";
            this.czyZmianaGrupaCheckEdit.Properties.Caption = "";
            this.czyZmianaGrupaCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaGrupaCheckEdit.TabIndex = 20;
            this.czyZmianaGrupaCheckEdit.TabStop = false;
            // 
            // czyZmianaTabelaCenCheckEdit
            // 
            this.czyZmianaTabelaCenCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaTabelaCen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaTabelaCenCheckEdit.Location = new System.Drawing.Point(146, 180);
            this.czyZmianaTabelaCenCheckEdit.Name = "czyZmianaTabelaCenCheckEdit";
            this.czyZmianaTabelaCenCheckEdit.Properties.Caption = "";
            this.czyZmianaTabelaCenCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaTabelaCenCheckEdit.TabIndex = 22;
            this.czyZmianaTabelaCenCheckEdit.TabStop = false;
            // 
            // czyZmianaTerminNaleznosciCheckEdit
            // 
            this.czyZmianaTerminNaleznosciCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaTerminNaleznosci", true));
            this.czyZmianaTerminNaleznosciCheckEdit.Location = new System.Drawing.Point(146, 205);
            this.czyZmianaTerminNaleznosciCheckEdit.Name = "czyZmianaTerminNaleznosciCheckEdit";
            this.czyZmianaTerminNaleznosciCheckEdit.Properties.Caption = "";
            this.czyZmianaTerminNaleznosciCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaTerminNaleznosciCheckEdit.TabIndex = 24;
            this.czyZmianaTerminNaleznosciCheckEdit.TabStop = false;
            // 
            // czyZmianaTypCenyCheckEdit
            // 
            this.czyZmianaTypCenyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaTypCeny", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaTypCenyCheckEdit.Location = new System.Drawing.Point(146, 230);
            this.czyZmianaTypCenyCheckEdit.Name = "czyZmianaTypCenyCheckEdit";
            this.czyZmianaTypCenyCheckEdit.Properties.Caption = "";
            this.czyZmianaTypCenyCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaTypCenyCheckEdit.TabIndex = 26;
            this.czyZmianaTypCenyCheckEdit.TabStop = false;
            // 
            // terminNalezonsciSpinEdit
            // 
            this.terminNalezonsciSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "TerminNalezonsci", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.terminNalezonsciSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.terminNalezonsciSpinEdit.Location = new System.Drawing.Point(330, 207);
            this.terminNalezonsciSpinEdit.Name = "terminNalezonsciSpinEdit";
            this.terminNalezonsciSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.terminNalezonsciSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.terminNalezonsciSpinEdit.TabIndex = 30;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // CzyZmianaOpiekunControl
            // 
            this.CzyZmianaOpiekunControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaOpiekun", true));
            this.CzyZmianaOpiekunControl.Location = new System.Drawing.Point(146, 255);
            this.CzyZmianaOpiekunControl.Name = "CzyZmianaOpiekunControl";
            this.CzyZmianaOpiekunControl.Properties.Caption = "";
            this.CzyZmianaOpiekunControl.Size = new System.Drawing.Size(75, 19);
            this.CzyZmianaOpiekunControl.TabIndex = 33;
            this.CzyZmianaOpiekunControl.TabStop = false;
            // 
            // CzyZmianaPlatnik
            // 
            this.CzyZmianaPlatnik.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaPlatnik", true));
            this.CzyZmianaPlatnik.Location = new System.Drawing.Point(146, 280);
            this.CzyZmianaPlatnik.Name = "CzyZmianaPlatnik";
            this.CzyZmianaPlatnik.Properties.Caption = "";
            this.CzyZmianaPlatnik.Size = new System.Drawing.Size(75, 19);
            this.CzyZmianaPlatnik.TabIndex = 34;
            this.CzyZmianaPlatnik.TabStop = false;
            // 
            // CzyZmianaZrodloPozyskania
            // 
            this.CzyZmianaZrodloPozyskania.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaZrodloPozyskania", true));
            this.CzyZmianaZrodloPozyskania.Location = new System.Drawing.Point(146, 305);
            this.CzyZmianaZrodloPozyskania.Name = "CzyZmianaZrodloPozyskania";
            this.CzyZmianaZrodloPozyskania.Properties.Caption = "";
            this.CzyZmianaZrodloPozyskania.Size = new System.Drawing.Size(75, 19);
            this.CzyZmianaZrodloPozyskania.TabIndex = 35;
            this.CzyZmianaZrodloPozyskania.TabStop = false;
            // 
            // PlatnoscGotowka
            // 
            this.PlatnoscGotowka.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PlatnoscGotowka", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PlatnoscGotowka.Location = new System.Drawing.Point(225, 330);
            this.PlatnoscGotowka.Name = "PlatnoscGotowka";
            this.PlatnoscGotowka.Properties.Caption = "";
            this.PlatnoscGotowka.Size = new System.Drawing.Size(75, 19);
            this.PlatnoscGotowka.TabIndex = 38;
            this.PlatnoscGotowka.TabStop = false;
            // 
            // CzyZmianaGotowka
            // 
            this.CzyZmianaGotowka.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaGotowka", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CzyZmianaGotowka.Location = new System.Drawing.Point(144, 330);
            this.CzyZmianaGotowka.Name = "CzyZmianaGotowka";
            this.CzyZmianaGotowka.Properties.Caption = "";
            this.CzyZmianaGotowka.Size = new System.Drawing.Size(75, 19);
            this.CzyZmianaGotowka.TabIndex = 39;
            this.CzyZmianaGotowka.TabStop = false;
            // 
            // CzyZmianaKarta
            // 
            this.CzyZmianaKarta.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaKarta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CzyZmianaKarta.Location = new System.Drawing.Point(144, 355);
            this.CzyZmianaKarta.Name = "CzyZmianaKarta";
            this.CzyZmianaKarta.Properties.Caption = "";
            this.CzyZmianaKarta.Size = new System.Drawing.Size(75, 19);
            this.CzyZmianaKarta.TabIndex = 41;
            this.CzyZmianaKarta.TabStop = false;
            // 
            // PlatnoscKarta
            // 
            this.PlatnoscKarta.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PlatnoscKarta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PlatnoscKarta.Location = new System.Drawing.Point(225, 355);
            this.PlatnoscKarta.Name = "PlatnoscKarta";
            this.PlatnoscKarta.Properties.Caption = "";
            this.PlatnoscKarta.Size = new System.Drawing.Size(75, 19);
            this.PlatnoscKarta.TabIndex = 40;
            this.PlatnoscKarta.TabStop = false;
            // 
            // CzyZmianaOdroczona
            // 
            this.CzyZmianaOdroczona.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaOdroczona", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CzyZmianaOdroczona.Location = new System.Drawing.Point(144, 380);
            this.CzyZmianaOdroczona.Name = "CzyZmianaOdroczona";
            this.CzyZmianaOdroczona.Properties.Caption = "";
            this.CzyZmianaOdroczona.Size = new System.Drawing.Size(75, 19);
            this.CzyZmianaOdroczona.TabIndex = 43;
            this.CzyZmianaOdroczona.TabStop = false;
            // 
            // PlatnoscOdroczona
            // 
            this.PlatnoscOdroczona.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PlatnoscOdroczona", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PlatnoscOdroczona.Location = new System.Drawing.Point(225, 380);
            this.PlatnoscOdroczona.Name = "PlatnoscOdroczona";
            this.PlatnoscOdroczona.Properties.Caption = "";
            this.PlatnoscOdroczona.Size = new System.Drawing.Size(75, 19);
            this.PlatnoscOdroczona.TabIndex = 42;
            this.PlatnoscOdroczona.TabStop = false;
            // 
            // CzyZmianaPlatnoscDomyslna
            // 
            this.CzyZmianaPlatnoscDomyslna.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaPlatnoscDoyslna", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CzyZmianaPlatnoscDomyslna.Location = new System.Drawing.Point(346, 330);
            this.CzyZmianaPlatnoscDomyslna.Name = "CzyZmianaPlatnoscDomyslna";
            this.CzyZmianaPlatnoscDomyslna.Properties.Caption = "";
            this.CzyZmianaPlatnoscDomyslna.Size = new System.Drawing.Size(75, 19);
            this.CzyZmianaPlatnoscDomyslna.TabIndex = 44;
            this.CzyZmianaPlatnoscDomyslna.TabStop = false;
            // 
            // CzyZmianaCzyAktywny
            // 
            this.CzyZmianaCzyAktywny.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaCzyAktywny", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CzyZmianaCzyAktywny.Location = new System.Drawing.Point(146, 405);
            this.CzyZmianaCzyAktywny.Name = "CzyZmianaCzyAktywny";
            this.CzyZmianaCzyAktywny.Properties.Caption = "";
            this.CzyZmianaCzyAktywny.Size = new System.Drawing.Size(75, 19);
            this.CzyZmianaCzyAktywny.TabIndex = 46;
            this.CzyZmianaCzyAktywny.TabStop = false;
            // 
            // CzyAktywny
            // 
            this.CzyAktywny.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyAktywny", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CzyAktywny.Location = new System.Drawing.Point(228, 405);
            this.CzyAktywny.Name = "CzyAktywny";
            this.CzyAktywny.Properties.Caption = "";
            this.CzyAktywny.Size = new System.Drawing.Size(75, 19);
            this.CzyAktywny.TabIndex = 47;
            this.CzyAktywny.TabStop = false;
            // 
            // CzyZmianaCzyPobieracOstatniaCeneSprzedazy
            // 
            this.CzyZmianaCzyPobieracOstatniaCeneSprzedazy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaCzyPobieracOstatniaCeneSprzedazy", true));
            this.CzyZmianaCzyPobieracOstatniaCeneSprzedazy.Location = new System.Drawing.Point(146, 430);
            this.CzyZmianaCzyPobieracOstatniaCeneSprzedazy.Name = "CzyZmianaCzyPobieracOstatniaCeneSprzedazy";
            this.CzyZmianaCzyPobieracOstatniaCeneSprzedazy.Properties.Caption = "";
            this.CzyZmianaCzyPobieracOstatniaCeneSprzedazy.Size = new System.Drawing.Size(75, 19);
            this.CzyZmianaCzyPobieracOstatniaCeneSprzedazy.TabIndex = 48;
            this.CzyZmianaCzyPobieracOstatniaCeneSprzedazy.TabStop = false;
            // 
            // CzyPobieracOstatniaCeneSprzedazy
            // 
            this.CzyPobieracOstatniaCeneSprzedazy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyPobieracOstatniaCeneSprzedazy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CzyPobieracOstatniaCeneSprzedazy.Location = new System.Drawing.Point(227, 430);
            this.CzyPobieracOstatniaCeneSprzedazy.Name = "CzyPobieracOstatniaCeneSprzedazy";
            this.CzyPobieracOstatniaCeneSprzedazy.Properties.Caption = "";
            this.CzyPobieracOstatniaCeneSprzedazy.Size = new System.Drawing.Size(75, 19);
            this.CzyPobieracOstatniaCeneSprzedazy.TabIndex = 49;
            this.CzyPobieracOstatniaCeneSprzedazy.TabStop = false;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.Custom.GrupowaZmianaDanychKontrahentaWybor);
            // 
            // GrupowaZmianaDanychKontrahentaControlViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CzyPobieracOstatniaCeneSprzedazy);
            this.Controls.Add(this.CzyZmianaCzyPobieracOstatniaCeneSprzedazy);
            this.Controls.Add(this.CzyAktywny);
            this.Controls.Add(this.CzyZmianaCzyAktywny);
            this.Controls.Add(this.PlatnoscDomyslna);
            this.Controls.Add(this.CzyZmianaPlatnoscDomyslna);
            this.Controls.Add(this.CzyZmianaOdroczona);
            this.Controls.Add(this.PlatnoscOdroczona);
            this.Controls.Add(this.CzyZmianaKarta);
            this.Controls.Add(this.PlatnoscKarta);
            this.Controls.Add(this.CzyZmianaGotowka);
            this.Controls.Add(this.PlatnoscGotowka);
            this.Controls.Add(this.ZrodloPozyskaniaControl);
            this.Controls.Add(this.PlatnikControl);
            this.Controls.Add(this.CzyZmianaZrodloPozyskania);
            this.Controls.Add(this.CzyZmianaPlatnik);
            this.Controls.Add(this.CzyZmianaOpiekunControl);
            this.Controls.Add(this.OpiekunControl);
            this.Controls.Add(this.DomyslnaCenaControl);
            this.Controls.Add(terminNalezonsciLabel);
            this.Controls.Add(this.terminNalezonsciSpinEdit);
            this.Controls.Add(this.TabelaCenControl);
            this.Controls.Add(this.GrupaControl);
            this.Controls.Add(czyZmianaTypCenyLabel);
            this.Controls.Add(this.czyZmianaTypCenyCheckEdit);
            this.Controls.Add(czyZmianaTerminNaleznosciLabel);
            this.Controls.Add(this.czyZmianaTerminNaleznosciCheckEdit);
            this.Controls.Add(czyZmianaTabelaCenLabel);
            this.Controls.Add(this.czyZmianaTabelaCenCheckEdit);
            this.Controls.Add(czyZmianaGrupaLabel);
            this.Controls.Add(this.czyZmianaGrupaCheckEdit);
            this.Controls.Add(czyZmianaBranzaLabel);
            this.Controls.Add(this.czyZmianaBranzaCheckEdit);
            this.Controls.Add(this.BranzaControl);
            this.Controls.Add(kredytDlaPrzeterminowanychLabel);
            this.Controls.Add(this.kredytDlaPrzeterminowanychSpinEdit);
            this.Controls.Add(kredytKupieckiLabel);
            this.Controls.Add(this.kredytKupieckiSpinEdit);
            this.Controls.Add(czyZmianaKredytDlaPrzeterminowanychLabel);
            this.Controls.Add(this.czyZmianaKredytDlaPrzeterminowanychCheckEdit);
            this.Controls.Add(czyZmianaKredytKupieckiLabel);
            this.Controls.Add(this.czyZmianaKredytKupieckiCheckEdit);
            this.Controls.Add(dataPozyskaniaLabel);
            this.Controls.Add(this.dataPozyskaniaDateEdit);
            this.Controls.Add(czyZmianaDataPozyskaniaLabel);
            this.Controls.Add(this.czyZmianaDataPozyskaniaCheckEdit);
            this.Controls.Add(domyslnyRabatLabel);
            this.Controls.Add(this.domyslnyRabatSpinEdit);
            this.Controls.Add(czyZmianaDomyslnyRabatLabel);
            this.Controls.Add(this.czyZmianaDomyslnyRabatCheckEdit);
            this.Name = "GrupowaZmianaDanychKontrahentaControlViewControl";
            this.Size = new System.Drawing.Size(674, 505);
            ((System.ComponentModel.ISupportInitialize)(this.BranzaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabelaCenControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DomyslnaCenaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpiekunControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnikControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZrodloPozyskaniaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnoscDomyslna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaDomyslnyRabatCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.domyslnyRabatSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaDataPozyskaniaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPozyskaniaDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPozyskaniaDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaKredytKupieckiCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaKredytDlaPrzeterminowanychCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kredytKupieckiSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kredytDlaPrzeterminowanychSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaBranzaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaGrupaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaTabelaCenCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaTerminNaleznosciCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaTypCenyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminNalezonsciSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaOpiekunControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaPlatnik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaZrodloPozyskania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnoscGotowka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaGotowka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaKarta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnoscKarta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaOdroczona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnoscOdroczona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaPlatnoscDomyslna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaCzyAktywny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyAktywny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaCzyPobieracOstatniaCeneSprzedazy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyPobieracOstatniaCeneSprzedazy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.CheckEdit czyZmianaDomyslnyRabatCheckEdit;
        private DevExpress.XtraEditors.SpinEdit domyslnyRabatSpinEdit;
        private DevExpress.XtraEditors.CheckEdit czyZmianaDataPozyskaniaCheckEdit;
        private DevExpress.XtraEditors.DateEdit dataPozyskaniaDateEdit;
        private DevExpress.XtraEditors.CheckEdit czyZmianaKredytKupieckiCheckEdit;
        private DevExpress.XtraEditors.CheckEdit czyZmianaKredytDlaPrzeterminowanychCheckEdit;
        private DevExpress.XtraEditors.SpinEdit kredytKupieckiSpinEdit;
        private DevExpress.XtraEditors.SpinEdit kredytDlaPrzeterminowanychSpinEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor BranzaControl;
        private DevExpress.XtraEditors.CheckEdit czyZmianaBranzaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit czyZmianaGrupaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit czyZmianaTabelaCenCheckEdit;
        private DevExpress.XtraEditors.CheckEdit czyZmianaTerminNaleznosciCheckEdit;
        private DevExpress.XtraEditors.CheckEdit czyZmianaTypCenyCheckEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor GrupaControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TabelaCenControl;
        private DevExpress.XtraEditors.SpinEdit terminNalezonsciSpinEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DomyslnaCenaControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private DevExpress.XtraEditors.CheckEdit CzyZmianaOpiekunControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor OpiekunControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor ZrodloPozyskaniaControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor PlatnikControl;
        private DevExpress.XtraEditors.CheckEdit CzyZmianaZrodloPozyskania;
        private DevExpress.XtraEditors.CheckEdit CzyZmianaPlatnik;
        private DevExpress.XtraEditors.CheckEdit PlatnoscGotowka;
        private DevExpress.XtraEditors.CheckEdit CzyZmianaOdroczona;
        private DevExpress.XtraEditors.CheckEdit PlatnoscOdroczona;
        private DevExpress.XtraEditors.CheckEdit CzyZmianaKarta;
        private DevExpress.XtraEditors.CheckEdit PlatnoscKarta;
        private DevExpress.XtraEditors.CheckEdit CzyZmianaGotowka;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor PlatnoscDomyslna;
        private DevExpress.XtraEditors.CheckEdit CzyZmianaPlatnoscDomyslna;
        private DevExpress.XtraEditors.CheckEdit CzyAktywny;
        private DevExpress.XtraEditors.CheckEdit CzyZmianaCzyAktywny;
        private DevExpress.XtraEditors.CheckEdit CzyPobieracOstatniaCeneSprzedazy;
        private DevExpress.XtraEditors.CheckEdit CzyZmianaCzyPobieracOstatniaCeneSprzedazy;
        private GrupowaZmianaDanychKontrahentaControlViewPresenter _presenter;

        public GrupowaZmianaDanychKontrahentaControlViewControl()
            : base()
        {
            InitializeComponent();

            _presenter = new GrupowaZmianaDanychKontrahentaControlViewPresenter(this);

            InitFormats();
            InitLookups();
        }

        private void InitLookups()
        {
            _presenter.InitLookupBranzaRepositoryItem(BranzaControl.Properties);
            _presenter.InitLookupGrupaRepositoryItem(GrupaControl.Properties);
            _presenter.InitLookupTabelaCenRepositoryItem(TabelaCenControl.Properties);
            _presenter.InitLookupTypCenyRepositoryItem(DomyslnaCenaControl.Properties);
            _presenter.InitLookupOpiekunRepositoryItem(OpiekunControl.Properties);
            _presenter.InitLookupPlatnikRepositoryItem(PlatnikControl.Properties);
            _presenter.InitLookupZrodloPozyskania(ZrodloPozyskaniaControl.Properties);
            _presenter.InitLookupDomyslnaFormaPlatnosci(PlatnoscDomyslna.Properties);
        }

        private void InitFormats()
        {
            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n2", kredytKupieckiSpinEdit, kredytDlaPrzeterminowanychSpinEdit, domyslnyRabatSpinEdit);
            SELTENIX.Core.Controls.Helpers.ValueLimitHelper.ApplyMinValue(0, kredytDlaPrzeterminowanychSpinEdit, kredytKupieckiSpinEdit, terminNalezonsciSpinEdit);
            SELTENIX.Core.Controls.Helpers.ValueLimitHelper.ApplyMinMaxValue(0m, 99.99m, domyslnyRabatSpinEdit);
        }

        public object WyborCurrent
        {
            get { return BindingSource.Current; }
        }

        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls
        {
            get 
            {
                string[] noTransferrableControlsInFirma = new string[]
                {
                    BranzaControl.Name,
                    czyZmianaBranzaCheckEdit.Name,
                    dataPozyskaniaDateEdit.Name,
                    czyZmianaDataPozyskaniaCheckEdit.Name,
                    TabelaCenControl.Name,
                    czyZmianaTabelaCenCheckEdit.Name
                };
                
                System.Collections.Generic.List<System.Windows.Forms.Control> result = new System.Collections.Generic.List<System.Windows.Forms.Control>();
                foreach (var control in this.Controls)
                {
                    if (control is System.Windows.Forms.Label)
                        continue;
                    if (System.Linq.Enumerable.Contains(noTransferrableControlsInFirma, (control as System.Windows.Forms.Control).Name) && SELTENIX.Core.Interfaces.Ops.VersionInfo.Application == SELTENIX.Core.Interfaces.ApplicationEnum.Faktura && SELTENIX.Core.Interfaces.Ops.VersionInfo.ApplicationVariant == SELTENIX.Core.Interfaces.AppVariantEnum.Start)
                        continue;
                    result.Add(control as System.Windows.Forms.Control);
                }
                return result;
            }
        }
        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }
    }
}
