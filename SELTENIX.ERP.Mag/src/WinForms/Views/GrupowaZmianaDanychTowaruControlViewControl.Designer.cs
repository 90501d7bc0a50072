namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class GrupowaZmianaDanychTowaruControlViewControl
    {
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
            System.Windows.Forms.Label czyZmianaGrupaLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label czyZmianaProducentLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator2 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label czyZmianaPkwiuLabel;
            System.Windows.Forms.Label czyZmianaSwwLabel;
            System.Windows.Forms.Label pkwiuLabel;
            System.Windows.Forms.Label swwLabel;
            System.Windows.Forms.Label czyZmianaStawkaVatSprzedazyLabel;
            System.Windows.Forms.Label czyZmianaStawkaVatZakupuLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator3 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator3 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator4 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator4 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label czyZmianaStanMinLabel;
            System.Windows.Forms.Label czyZmianaStanMaxLabel;
            System.Windows.Forms.Label stanMinLabel;
            System.Windows.Forms.Label stanMaxLabel;
            System.Windows.Forms.Label czyZmianaIndeksProducentaLabel;
            System.Windows.Forms.Label czyZmianaStronaWwwProducentaLabel;
            System.Windows.Forms.Label indeksProducentaLabel;
            System.Windows.Forms.Label stronaWwwProducentaLabel;
            System.Windows.Forms.Label czyZmianaDostawcaLabel;
            System.Windows.Forms.Label czyZmianaIndeksDostawcyLabel;
            System.Windows.Forms.Label czyZmianaStronaWwwDostawcyLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator5 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator5 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label indeksDostawcyLabel;
            System.Windows.Forms.Label stronaWwwDostawcyLabel;
            System.Windows.Forms.Label opisLabel;
            System.Windows.Forms.Label czyZmianaOpisLabel;
            System.Windows.Forms.Label czyZmianaEcCzyDostepnyLabel;
            System.Windows.Forms.Label ecCzyDostepnyLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator6 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator6 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator7 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator7 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator8 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator8 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label czyZmianaKalkulacjaLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator9 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator9 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label cenaBazowaWartoscLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator10 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator10 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label parametrWartoscLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator11 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator11 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator12 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator12 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator13 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator13 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.GrupaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ProducentControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.StawkaVatSprzedazy = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.StawkaVatZakupu = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.DostawcaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.EcNazwaOperator = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.EcOpisOperator = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.FunduszPromocjiControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.KalkulacjaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.CenaBazowaJakZmianiac = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.ParametrJakZmianiacControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.JednostkaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.ParametrKtoryZmieniacControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.czyZmianaGrupaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaProducentCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaPkwiuCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaSwwCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.PkwiuControl = new DevExpress.XtraEditors.TextEdit();
            this.SwwControl = new DevExpress.XtraEditors.TextEdit();
            this.czyZmianaStawkaVatSprzedazyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaStawkaVatZakupuCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaStanMinCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaStanMaxCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.stanMinSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.stanMaxSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.CenySprzedazyGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.cenySprzedazyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwaCeny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBruttoNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.czyZmianaIndeksProducentaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaStronaWwwProducentaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.indeksProducentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.stronaWwwProducentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.czyZmianaDostawcaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaIndeksDostawcyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaStronaWwwDostawcyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.indeksDostawcyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.stronaWwwDostawcyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.czyZmianaOpisCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.opisTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.CzasRealizacjiDostawyControl = new DevExpress.XtraEditors.SpinEdit();
            this.czyZmianaEcNazwaOperatorCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaEcOpisOperatorCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaCzasRealizacjiDostawyCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaEcCzyDostepnyCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.ecCzyDostepnyCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.CzyZmianaFundusz = new DevExpress.XtraEditors.CheckEdit();
            this.czyZmianaKalkulacjaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.CenaBazowaWartosc = new DevExpress.XtraEditors.SpinEdit();
            this.ParametrWartoscControl = new DevExpress.XtraEditors.SpinEdit();
            this.CzyZamianaCzyAktywny = new DevExpress.XtraEditors.CheckEdit();
            this.CzyAktywny = new DevExpress.XtraEditors.CheckEdit();
            this.magazynyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MagazynyControl = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCzyZaznaczony = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSymbolMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyWidoczny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            czyZmianaGrupaLabel = new System.Windows.Forms.Label();
            czyZmianaProducentLabel = new System.Windows.Forms.Label();
            czyZmianaPkwiuLabel = new System.Windows.Forms.Label();
            czyZmianaSwwLabel = new System.Windows.Forms.Label();
            pkwiuLabel = new System.Windows.Forms.Label();
            swwLabel = new System.Windows.Forms.Label();
            czyZmianaStawkaVatSprzedazyLabel = new System.Windows.Forms.Label();
            czyZmianaStawkaVatZakupuLabel = new System.Windows.Forms.Label();
            czyZmianaStanMinLabel = new System.Windows.Forms.Label();
            czyZmianaStanMaxLabel = new System.Windows.Forms.Label();
            stanMinLabel = new System.Windows.Forms.Label();
            stanMaxLabel = new System.Windows.Forms.Label();
            czyZmianaIndeksProducentaLabel = new System.Windows.Forms.Label();
            czyZmianaStronaWwwProducentaLabel = new System.Windows.Forms.Label();
            indeksProducentaLabel = new System.Windows.Forms.Label();
            stronaWwwProducentaLabel = new System.Windows.Forms.Label();
            czyZmianaDostawcaLabel = new System.Windows.Forms.Label();
            czyZmianaIndeksDostawcyLabel = new System.Windows.Forms.Label();
            czyZmianaStronaWwwDostawcyLabel = new System.Windows.Forms.Label();
            indeksDostawcyLabel = new System.Windows.Forms.Label();
            stronaWwwDostawcyLabel = new System.Windows.Forms.Label();
            opisLabel = new System.Windows.Forms.Label();
            czyZmianaOpisLabel = new System.Windows.Forms.Label();
            czyZmianaEcCzyDostepnyLabel = new System.Windows.Forms.Label();
            ecCzyDostepnyLabel = new System.Windows.Forms.Label();
            czyZmianaKalkulacjaLabel = new System.Windows.Forms.Label();
            cenaBazowaWartoscLabel = new System.Windows.Forms.Label();
            parametrWartoscLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.GrupaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProducentControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StawkaVatSprzedazy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StawkaVatZakupu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DostawcaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EcNazwaOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EcOpisOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FunduszPromocjiControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KalkulacjaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBazowaJakZmianiac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametrJakZmianiacControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JednostkaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametrKtoryZmieniacControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaGrupaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaProducentCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaPkwiuCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaSwwCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PkwiuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwwControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaStawkaVatSprzedazyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaStawkaVatZakupuCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaStanMinCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaStanMaxCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stanMinSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stanMaxSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenySprzedazyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenySprzedazyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaIndeksProducentaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaStronaWwwProducentaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indeksProducentaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stronaWwwProducentaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaDostawcaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaIndeksDostawcyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaStronaWwwDostawcyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indeksDostawcyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stronaWwwDostawcyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaOpisCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzasRealizacjiDostawyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaEcNazwaOperatorCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaEcOpisOperatorCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaCzasRealizacjiDostawyCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaEcCzyDostepnyCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecCzyDostepnyCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaFundusz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaKalkulacjaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBazowaWartosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametrWartoscControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZamianaCzyAktywny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyAktywny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magazynyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MagazynyControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // czyZmianaGrupaLabel
            // 
            czyZmianaGrupaLabel.AutoSize = true;
            czyZmianaGrupaLabel.Location = new System.Drawing.Point(77, 49);
            czyZmianaGrupaLabel.Name = "czyZmianaGrupaLabel";
            czyZmianaGrupaLabel.Size = new System.Drawing.Size(97, 13);
            czyZmianaGrupaLabel.TabIndex = 0;
            czyZmianaGrupaLabel.Text = "Czy Zmiana Grupa:";
            // 
            // czyZmianaProducentLabel
            // 
            czyZmianaProducentLabel.AutoSize = true;
            czyZmianaProducentLabel.Location = new System.Drawing.Point(57, 326);
            czyZmianaProducentLabel.Name = "czyZmianaProducentLabel";
            czyZmianaProducentLabel.Size = new System.Drawing.Size(117, 13);
            czyZmianaProducentLabel.TabIndex = 2;
            czyZmianaProducentLabel.Text = "Czy Zmiana Producent:";
            // 
            // GrupaControl
            // 
            this.GrupaControl.BusinessBindingOperator = businessBindingOperator3;
            this.GrupaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdGrupy", true));
            this.GrupaControl.EmptyResultsOperator = null;
            this.GrupaControl.ExtraActionsOperator = null;
            this.GrupaControl.IsAccepting = false;
            this.GrupaControl.IsValidating = false;
            this.GrupaControl.Location = new System.Drawing.Point(219, 46);
            this.GrupaControl.Name = "GrupaControl";
            this.GrupaControl.Properties.AcceptLookupText = false;
            this.GrupaControl.Properties.ActLikePopupLink = false;
            this.GrupaControl.Properties.BusinessBindingOperator = businessBindingOperator3;
            this.GrupaControl.Properties.CustomReadOnly = false;
            this.GrupaControl.Properties.CustomValidationFirst = false;
            this.GrupaControl.Properties.ExtraActionsOperator = null;
            this.GrupaControl.Properties.QueryOperator = null;
            this.GrupaControl.QueryOperator = null;
            this.GrupaControl.ResultsViewOperator = null;
            this.GrupaControl.Size = new System.Drawing.Size(265, 20);
            this.GrupaControl.TabIndex = 8;
            this.GrupaControl.UniqueId = null;
            validationCancelledOperator3.Editor = this.GrupaControl;
            this.GrupaControl.ValidationCancelledOperator = validationCancelledOperator3;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.Custom.GrupowaZmianaDanychTowaruWybor);
            // 
            // ProducentControl
            // 
            this.ProducentControl.BusinessBindingOperator = businessBindingOperator4;
            this.ProducentControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdProducenta", true));
            this.ProducentControl.EmptyResultsOperator = null;
            this.ProducentControl.ExtraActionsOperator = null;
            this.ProducentControl.IsAccepting = false;
            this.ProducentControl.IsValidating = false;
            this.ProducentControl.Location = new System.Drawing.Point(233, 323);
            this.ProducentControl.Name = "ProducentControl";
            this.ProducentControl.Properties.AcceptLookupText = false;
            this.ProducentControl.Properties.ActLikePopupLink = false;
            this.ProducentControl.Properties.BusinessBindingOperator = businessBindingOperator4;
            this.ProducentControl.Properties.CustomReadOnly = false;
            this.ProducentControl.Properties.CustomValidationFirst = false;
            this.ProducentControl.Properties.ExtraActionsOperator = null;
            this.ProducentControl.Properties.QueryOperator = null;
            this.ProducentControl.QueryOperator = null;
            this.ProducentControl.ResultsViewOperator = null;
            this.ProducentControl.Size = new System.Drawing.Size(265, 20);
            this.ProducentControl.TabIndex = 9;
            this.ProducentControl.UniqueId = null;
            validationCancelledOperator4.Editor = this.ProducentControl;
            this.ProducentControl.ValidationCancelledOperator = validationCancelledOperator4;
            // 
            // czyZmianaPkwiuLabel
            // 
            czyZmianaPkwiuLabel.AutoSize = true;
            czyZmianaPkwiuLabel.Location = new System.Drawing.Point(77, 109);
            czyZmianaPkwiuLabel.Name = "czyZmianaPkwiuLabel";
            czyZmianaPkwiuLabel.Size = new System.Drawing.Size(97, 13);
            czyZmianaPkwiuLabel.TabIndex = 9;
            czyZmianaPkwiuLabel.Text = "Czy Zmiana Pkwiu:";
            // 
            // czyZmianaSwwLabel
            // 
            czyZmianaSwwLabel.AutoSize = true;
            czyZmianaSwwLabel.Location = new System.Drawing.Point(83, 143);
            czyZmianaSwwLabel.Name = "czyZmianaSwwLabel";
            czyZmianaSwwLabel.Size = new System.Drawing.Size(91, 13);
            czyZmianaSwwLabel.TabIndex = 10;
            czyZmianaSwwLabel.Text = "Czy Zmiana Sww:";
            // 
            // pkwiuLabel
            // 
            pkwiuLabel.AutoSize = true;
            pkwiuLabel.Location = new System.Drawing.Point(244, 109);
            pkwiuLabel.Name = "pkwiuLabel";
            pkwiuLabel.Size = new System.Drawing.Size(39, 13);
            pkwiuLabel.TabIndex = 11;
            pkwiuLabel.Text = "Pkwiu:";
            // 
            // swwLabel
            // 
            swwLabel.AutoSize = true;
            swwLabel.Location = new System.Drawing.Point(244, 142);
            swwLabel.Name = "swwLabel";
            swwLabel.Size = new System.Drawing.Size(33, 13);
            swwLabel.TabIndex = 12;
            swwLabel.Text = "Sww:";
            // 
            // czyZmianaStawkaVatSprzedazyLabel
            // 
            czyZmianaStawkaVatSprzedazyLabel.AutoSize = true;
            czyZmianaStawkaVatSprzedazyLabel.Location = new System.Drawing.Point(-1, 181);
            czyZmianaStawkaVatSprzedazyLabel.Name = "czyZmianaStawkaVatSprzedazyLabel";
            czyZmianaStawkaVatSprzedazyLabel.Size = new System.Drawing.Size(175, 13);
            czyZmianaStawkaVatSprzedazyLabel.TabIndex = 14;
            czyZmianaStawkaVatSprzedazyLabel.Text = "Czy Zmiana Stawka Vat Sprzedazy:";
            // 
            // czyZmianaStawkaVatZakupuLabel
            // 
            czyZmianaStawkaVatZakupuLabel.AutoSize = true;
            czyZmianaStawkaVatZakupuLabel.Location = new System.Drawing.Point(11, 206);
            czyZmianaStawkaVatZakupuLabel.Name = "czyZmianaStawkaVatZakupuLabel";
            czyZmianaStawkaVatZakupuLabel.Size = new System.Drawing.Size(163, 13);
            czyZmianaStawkaVatZakupuLabel.TabIndex = 16;
            czyZmianaStawkaVatZakupuLabel.Text = "Czy Zmiana Stawka Vat Zakupu:";
            // 
            // StawkaVatSprzedazy
            // 
            this.StawkaVatSprzedazy.BusinessBindingOperator = businessBindingOperator1;
            this.StawkaVatSprzedazy.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdStawkiVatSprzedazy", true));
            this.StawkaVatSprzedazy.EmptyResultsOperator = null;
            this.StawkaVatSprzedazy.ExtraActionsOperator = null;
            this.StawkaVatSprzedazy.IsAccepting = false;
            this.StawkaVatSprzedazy.IsValidating = false;
            this.StawkaVatSprzedazy.Location = new System.Drawing.Point(274, 178);
            this.StawkaVatSprzedazy.Name = "StawkaVatSprzedazy";
            this.StawkaVatSprzedazy.Properties.AcceptLookupText = false;
            this.StawkaVatSprzedazy.Properties.ActLikePopupLink = false;
            this.StawkaVatSprzedazy.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.StawkaVatSprzedazy.Properties.CustomReadOnly = false;
            this.StawkaVatSprzedazy.Properties.CustomValidationFirst = false;
            this.StawkaVatSprzedazy.Properties.ExtraActionsOperator = null;
            this.StawkaVatSprzedazy.Properties.QueryOperator = null;
            this.StawkaVatSprzedazy.QueryOperator = null;
            this.StawkaVatSprzedazy.ResultsViewOperator = null;
            this.StawkaVatSprzedazy.Size = new System.Drawing.Size(90, 20);
            this.StawkaVatSprzedazy.TabIndex = 18;
            this.StawkaVatSprzedazy.UniqueId = null;
            validationCancelledOperator1.Editor = this.StawkaVatSprzedazy;
            this.StawkaVatSprzedazy.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // StawkaVatZakupu
            // 
            this.StawkaVatZakupu.BusinessBindingOperator = businessBindingOperator2;
            this.StawkaVatZakupu.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdStawkiVatZakupu", true));
            this.StawkaVatZakupu.EmptyResultsOperator = null;
            this.StawkaVatZakupu.ExtraActionsOperator = null;
            this.StawkaVatZakupu.IsAccepting = false;
            this.StawkaVatZakupu.IsValidating = false;
            this.StawkaVatZakupu.Location = new System.Drawing.Point(274, 203);
            this.StawkaVatZakupu.Name = "StawkaVatZakupu";
            this.StawkaVatZakupu.Properties.AcceptLookupText = false;
            this.StawkaVatZakupu.Properties.ActLikePopupLink = false;
            this.StawkaVatZakupu.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.StawkaVatZakupu.Properties.CustomReadOnly = false;
            this.StawkaVatZakupu.Properties.CustomValidationFirst = false;
            this.StawkaVatZakupu.Properties.ExtraActionsOperator = null;
            this.StawkaVatZakupu.Properties.QueryOperator = null;
            this.StawkaVatZakupu.QueryOperator = null;
            this.StawkaVatZakupu.ResultsViewOperator = null;
            this.StawkaVatZakupu.Size = new System.Drawing.Size(90, 20);
            this.StawkaVatZakupu.TabIndex = 19;
            this.StawkaVatZakupu.UniqueId = null;
            validationCancelledOperator2.Editor = this.StawkaVatZakupu;
            this.StawkaVatZakupu.ValidationCancelledOperator = validationCancelledOperator2;
            // 
            // czyZmianaStanMinLabel
            // 
            czyZmianaStanMinLabel.AutoSize = true;
            czyZmianaStanMinLabel.Location = new System.Drawing.Point(64, 243);
            czyZmianaStanMinLabel.Name = "czyZmianaStanMinLabel";
            czyZmianaStanMinLabel.Size = new System.Drawing.Size(110, 13);
            czyZmianaStanMinLabel.TabIndex = 20;
            czyZmianaStanMinLabel.Text = "Czy Zmiana Stan Min:";
            // 
            // czyZmianaStanMaxLabel
            // 
            czyZmianaStanMaxLabel.AutoSize = true;
            czyZmianaStanMaxLabel.Location = new System.Drawing.Point(61, 268);
            czyZmianaStanMaxLabel.Name = "czyZmianaStanMaxLabel";
            czyZmianaStanMaxLabel.Size = new System.Drawing.Size(113, 13);
            czyZmianaStanMaxLabel.TabIndex = 22;
            czyZmianaStanMaxLabel.Text = "Czy Zmiana Stan Max:";
            // 
            // stanMinLabel
            // 
            stanMinLabel.AutoSize = true;
            stanMinLabel.Location = new System.Drawing.Point(216, 239);
            stanMinLabel.Name = "stanMinLabel";
            stanMinLabel.Size = new System.Drawing.Size(52, 13);
            stanMinLabel.TabIndex = 24;
            stanMinLabel.Text = "Stan Min:";
            // 
            // stanMaxLabel
            // 
            stanMaxLabel.AutoSize = true;
            stanMaxLabel.Location = new System.Drawing.Point(213, 265);
            stanMaxLabel.Name = "stanMaxLabel";
            stanMaxLabel.Size = new System.Drawing.Size(55, 13);
            stanMaxLabel.TabIndex = 26;
            stanMaxLabel.Text = "Stan Max:";
            // 
            // czyZmianaIndeksProducentaLabel
            // 
            czyZmianaIndeksProducentaLabel.AutoSize = true;
            czyZmianaIndeksProducentaLabel.Location = new System.Drawing.Point(16, 351);
            czyZmianaIndeksProducentaLabel.Name = "czyZmianaIndeksProducentaLabel";
            czyZmianaIndeksProducentaLabel.Size = new System.Drawing.Size(158, 13);
            czyZmianaIndeksProducentaLabel.TabIndex = 29;
            czyZmianaIndeksProducentaLabel.Text = "Czy Zmiana Indeks Producenta:";
            // 
            // czyZmianaStronaWwwProducentaLabel
            // 
            czyZmianaStronaWwwProducentaLabel.AutoSize = true;
            czyZmianaStronaWwwProducentaLabel.Location = new System.Drawing.Point(-13, 376);
            czyZmianaStronaWwwProducentaLabel.Name = "czyZmianaStronaWwwProducentaLabel";
            czyZmianaStronaWwwProducentaLabel.Size = new System.Drawing.Size(187, 13);
            czyZmianaStronaWwwProducentaLabel.TabIndex = 31;
            czyZmianaStronaWwwProducentaLabel.Text = "Czy Zmiana Strona Www Producenta:";
            // 
            // indeksProducentaLabel
            // 
            indeksProducentaLabel.AutoSize = true;
            indeksProducentaLabel.Location = new System.Drawing.Point(234, 351);
            indeksProducentaLabel.Name = "indeksProducentaLabel";
            indeksProducentaLabel.Size = new System.Drawing.Size(100, 13);
            indeksProducentaLabel.TabIndex = 33;
            indeksProducentaLabel.Text = "Indeks Producenta:";
            // 
            // stronaWwwProducentaLabel
            // 
            stronaWwwProducentaLabel.AutoSize = true;
            stronaWwwProducentaLabel.Location = new System.Drawing.Point(205, 377);
            stronaWwwProducentaLabel.Name = "stronaWwwProducentaLabel";
            stronaWwwProducentaLabel.Size = new System.Drawing.Size(129, 13);
            stronaWwwProducentaLabel.TabIndex = 35;
            stronaWwwProducentaLabel.Text = "Strona Www Producenta:";
            // 
            // czyZmianaDostawcaLabel
            // 
            czyZmianaDostawcaLabel.AutoSize = true;
            czyZmianaDostawcaLabel.Location = new System.Drawing.Point(588, 34);
            czyZmianaDostawcaLabel.Name = "czyZmianaDostawcaLabel";
            czyZmianaDostawcaLabel.Size = new System.Drawing.Size(116, 13);
            czyZmianaDostawcaLabel.TabIndex = 37;
            czyZmianaDostawcaLabel.Text = "Czy Zmiana Dostawca:";
            // 
            // czyZmianaIndeksDostawcyLabel
            // 
            czyZmianaIndeksDostawcyLabel.AutoSize = true;
            czyZmianaIndeksDostawcyLabel.Location = new System.Drawing.Point(554, 59);
            czyZmianaIndeksDostawcyLabel.Name = "czyZmianaIndeksDostawcyLabel";
            czyZmianaIndeksDostawcyLabel.Size = new System.Drawing.Size(150, 13);
            czyZmianaIndeksDostawcyLabel.TabIndex = 39;
            czyZmianaIndeksDostawcyLabel.Text = "Czy Zmiana Indeks Dostawcy:";
            // 
            // czyZmianaStronaWwwDostawcyLabel
            // 
            czyZmianaStronaWwwDostawcyLabel.AutoSize = true;
            czyZmianaStronaWwwDostawcyLabel.Location = new System.Drawing.Point(525, 84);
            czyZmianaStronaWwwDostawcyLabel.Name = "czyZmianaStronaWwwDostawcyLabel";
            czyZmianaStronaWwwDostawcyLabel.Size = new System.Drawing.Size(179, 13);
            czyZmianaStronaWwwDostawcyLabel.TabIndex = 41;
            czyZmianaStronaWwwDostawcyLabel.Text = "Czy Zmiana Strona Www Dostawcy:";
            // 
            // DostawcaControl
            // 
            this.DostawcaControl.BusinessBindingOperator = businessBindingOperator5;
            this.DostawcaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdDostawcy", true));
            this.DostawcaControl.EmptyResultsOperator = null;
            this.DostawcaControl.ExtraActionsOperator = null;
            this.DostawcaControl.IsAccepting = false;
            this.DostawcaControl.IsValidating = false;
            this.DostawcaControl.Location = new System.Drawing.Point(736, 31);
            this.DostawcaControl.Name = "DostawcaControl";
            this.DostawcaControl.Properties.AcceptLookupText = false;
            this.DostawcaControl.Properties.ActLikePopupLink = false;
            this.DostawcaControl.Properties.BusinessBindingOperator = businessBindingOperator5;
            this.DostawcaControl.Properties.CustomReadOnly = false;
            this.DostawcaControl.Properties.CustomValidationFirst = false;
            this.DostawcaControl.Properties.ExtraActionsOperator = null;
            this.DostawcaControl.Properties.QueryOperator = null;
            this.DostawcaControl.QueryOperator = null;
            this.DostawcaControl.ResultsViewOperator = null;
            this.DostawcaControl.Size = new System.Drawing.Size(140, 20);
            this.DostawcaControl.TabIndex = 43;
            this.DostawcaControl.UniqueId = null;
            validationCancelledOperator5.Editor = this.DostawcaControl;
            this.DostawcaControl.ValidationCancelledOperator = validationCancelledOperator5;
            // 
            // indeksDostawcyLabel
            // 
            indeksDostawcyLabel.AutoSize = true;
            indeksDostawcyLabel.Location = new System.Drawing.Point(731, 59);
            indeksDostawcyLabel.Name = "indeksDostawcyLabel";
            indeksDostawcyLabel.Size = new System.Drawing.Size(92, 13);
            indeksDostawcyLabel.TabIndex = 44;
            indeksDostawcyLabel.Text = "Indeks Dostawcy:";
            // 
            // stronaWwwDostawcyLabel
            // 
            stronaWwwDostawcyLabel.AutoSize = true;
            stronaWwwDostawcyLabel.Location = new System.Drawing.Point(730, 85);
            stronaWwwDostawcyLabel.Name = "stronaWwwDostawcyLabel";
            stronaWwwDostawcyLabel.Size = new System.Drawing.Size(121, 13);
            stronaWwwDostawcyLabel.TabIndex = 46;
            stronaWwwDostawcyLabel.Text = "Strona Www Dostawcy:";
            // 
            // opisLabel
            // 
            opisLabel.AutoSize = true;
            opisLabel.Location = new System.Drawing.Point(763, 167);
            opisLabel.Name = "opisLabel";
            opisLabel.Size = new System.Drawing.Size(31, 13);
            opisLabel.TabIndex = 48;
            opisLabel.Text = "Opis:";
            // 
            // czyZmianaOpisLabel
            // 
            czyZmianaOpisLabel.AutoSize = true;
            czyZmianaOpisLabel.Location = new System.Drawing.Point(578, 167);
            czyZmianaOpisLabel.Name = "czyZmianaOpisLabel";
            czyZmianaOpisLabel.Size = new System.Drawing.Size(89, 13);
            czyZmianaOpisLabel.TabIndex = 50;
            czyZmianaOpisLabel.Text = "Czy Zmiana Opis:";
            // 
            // czyZmianaEcCzyDostepnyLabel
            // 
            czyZmianaEcCzyDostepnyLabel.AutoSize = true;
            czyZmianaEcCzyDostepnyLabel.Location = new System.Drawing.Point(454, 229);
            czyZmianaEcCzyDostepnyLabel.Name = "czyZmianaEcCzyDostepnyLabel";
            czyZmianaEcCzyDostepnyLabel.Size = new System.Drawing.Size(149, 13);
            czyZmianaEcCzyDostepnyLabel.TabIndex = 52;
            czyZmianaEcCzyDostepnyLabel.Text = "Czy Zmiana Ec Czy Dostepny:";
            // 
            // ecCzyDostepnyLabel
            // 
            ecCzyDostepnyLabel.AutoSize = true;
            ecCzyDostepnyLabel.Location = new System.Drawing.Point(650, 229);
            ecCzyDostepnyLabel.Name = "ecCzyDostepnyLabel";
            ecCzyDostepnyLabel.Size = new System.Drawing.Size(91, 13);
            ecCzyDostepnyLabel.TabIndex = 54;
            ecCzyDostepnyLabel.Text = "Ec Czy Dostepny:";
            // 
            // EcNazwaOperator
            // 
            this.EcNazwaOperator.BusinessBindingOperator = businessBindingOperator6;
            this.EcNazwaOperator.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "EcNazwaOperator", true));
            this.EcNazwaOperator.EmptyResultsOperator = null;
            this.EcNazwaOperator.ExtraActionsOperator = null;
            this.EcNazwaOperator.IsAccepting = false;
            this.EcNazwaOperator.IsValidating = false;
            this.EcNazwaOperator.Location = new System.Drawing.Point(800, 276);
            this.EcNazwaOperator.Name = "EcNazwaOperator";
            this.EcNazwaOperator.Properties.AcceptLookupText = false;
            this.EcNazwaOperator.Properties.ActLikePopupLink = false;
            this.EcNazwaOperator.Properties.BusinessBindingOperator = businessBindingOperator6;
            this.EcNazwaOperator.Properties.CustomReadOnly = false;
            this.EcNazwaOperator.Properties.CustomValidationFirst = false;
            this.EcNazwaOperator.Properties.ExtraActionsOperator = null;
            this.EcNazwaOperator.Properties.QueryOperator = null;
            this.EcNazwaOperator.QueryOperator = null;
            this.EcNazwaOperator.ResultsViewOperator = null;
            this.EcNazwaOperator.Size = new System.Drawing.Size(265, 20);
            this.EcNazwaOperator.TabIndex = 60;
            this.EcNazwaOperator.UniqueId = null;
            validationCancelledOperator6.Editor = this.EcNazwaOperator;
            this.EcNazwaOperator.ValidationCancelledOperator = validationCancelledOperator6;
            // 
            // EcOpisOperator
            // 
            this.EcOpisOperator.BusinessBindingOperator = businessBindingOperator7;
            this.EcOpisOperator.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "EcOpisOperator", true));
            this.EcOpisOperator.EmptyResultsOperator = null;
            this.EcOpisOperator.ExtraActionsOperator = null;
            this.EcOpisOperator.IsAccepting = false;
            this.EcOpisOperator.IsValidating = false;
            this.EcOpisOperator.Location = new System.Drawing.Point(800, 304);
            this.EcOpisOperator.Name = "EcOpisOperator";
            this.EcOpisOperator.Properties.AcceptLookupText = false;
            this.EcOpisOperator.Properties.ActLikePopupLink = false;
            this.EcOpisOperator.Properties.BusinessBindingOperator = businessBindingOperator7;
            this.EcOpisOperator.Properties.CustomReadOnly = false;
            this.EcOpisOperator.Properties.CustomValidationFirst = false;
            this.EcOpisOperator.Properties.ExtraActionsOperator = null;
            this.EcOpisOperator.Properties.QueryOperator = null;
            this.EcOpisOperator.QueryOperator = null;
            this.EcOpisOperator.ResultsViewOperator = null;
            this.EcOpisOperator.Size = new System.Drawing.Size(265, 20);
            this.EcOpisOperator.TabIndex = 61;
            this.EcOpisOperator.UniqueId = null;
            validationCancelledOperator7.Editor = this.EcOpisOperator;
            this.EcOpisOperator.ValidationCancelledOperator = validationCancelledOperator7;
            // 
            // FunduszPromocjiControl
            // 
            this.FunduszPromocjiControl.BusinessBindingOperator = businessBindingOperator8;
            this.FunduszPromocjiControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdFunduszu", true));
            this.FunduszPromocjiControl.EmptyResultsOperator = null;
            this.FunduszPromocjiControl.ExtraActionsOperator = null;
            this.FunduszPromocjiControl.IsAccepting = false;
            this.FunduszPromocjiControl.IsValidating = false;
            this.FunduszPromocjiControl.Location = new System.Drawing.Point(811, 397);
            this.FunduszPromocjiControl.Name = "FunduszPromocjiControl";
            this.FunduszPromocjiControl.Properties.AcceptLookupText = false;
            this.FunduszPromocjiControl.Properties.ActLikePopupLink = false;
            this.FunduszPromocjiControl.Properties.BusinessBindingOperator = businessBindingOperator8;
            this.FunduszPromocjiControl.Properties.CustomReadOnly = false;
            this.FunduszPromocjiControl.Properties.CustomValidationFirst = false;
            this.FunduszPromocjiControl.Properties.ExtraActionsOperator = null;
            this.FunduszPromocjiControl.Properties.QueryOperator = null;
            this.FunduszPromocjiControl.QueryOperator = null;
            this.FunduszPromocjiControl.ResultsViewOperator = null;
            this.FunduszPromocjiControl.Size = new System.Drawing.Size(265, 20);
            this.FunduszPromocjiControl.TabIndex = 72;
            this.FunduszPromocjiControl.UniqueId = null;
            validationCancelledOperator8.Editor = this.FunduszPromocjiControl;
            this.FunduszPromocjiControl.ValidationCancelledOperator = validationCancelledOperator8;
            // 
            // czyZmianaKalkulacjaLabel
            // 
            czyZmianaKalkulacjaLabel.AutoSize = true;
            czyZmianaKalkulacjaLabel.Location = new System.Drawing.Point(628, 441);
            czyZmianaKalkulacjaLabel.Name = "czyZmianaKalkulacjaLabel";
            czyZmianaKalkulacjaLabel.Size = new System.Drawing.Size(117, 13);
            czyZmianaKalkulacjaLabel.TabIndex = 73;
            czyZmianaKalkulacjaLabel.Text = "Czy Zmiana Kalkulacja:";
            // 
            // KalkulacjaControl
            // 
            this.KalkulacjaControl.BusinessBindingOperator = businessBindingOperator9;
            this.KalkulacjaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdKalkulacji", true));
            this.KalkulacjaControl.EmptyResultsOperator = null;
            this.KalkulacjaControl.ExtraActionsOperator = null;
            this.KalkulacjaControl.IsAccepting = false;
            this.KalkulacjaControl.IsValidating = false;
            this.KalkulacjaControl.Location = new System.Drawing.Point(811, 438);
            this.KalkulacjaControl.Name = "KalkulacjaControl";
            this.KalkulacjaControl.Properties.AcceptLookupText = false;
            this.KalkulacjaControl.Properties.ActLikePopupLink = false;
            this.KalkulacjaControl.Properties.BusinessBindingOperator = businessBindingOperator9;
            this.KalkulacjaControl.Properties.CustomReadOnly = false;
            this.KalkulacjaControl.Properties.CustomValidationFirst = false;
            this.KalkulacjaControl.Properties.ExtraActionsOperator = null;
            this.KalkulacjaControl.Properties.QueryOperator = null;
            this.KalkulacjaControl.QueryOperator = null;
            this.KalkulacjaControl.ResultsViewOperator = null;
            this.KalkulacjaControl.Size = new System.Drawing.Size(265, 20);
            this.KalkulacjaControl.TabIndex = 75;
            this.KalkulacjaControl.UniqueId = null;
            validationCancelledOperator9.Editor = this.KalkulacjaControl;
            this.KalkulacjaControl.ValidationCancelledOperator = validationCancelledOperator9;
            // 
            // cenaBazowaWartoscLabel
            // 
            cenaBazowaWartoscLabel.AutoSize = true;
            cenaBazowaWartoscLabel.Location = new System.Drawing.Point(900, 493);
            cenaBazowaWartoscLabel.Name = "cenaBazowaWartoscLabel";
            cenaBazowaWartoscLabel.Size = new System.Drawing.Size(119, 13);
            cenaBazowaWartoscLabel.TabIndex = 75;
            cenaBazowaWartoscLabel.Text = "Cena Bazowa Wartosc:";
            // 
            // CenaBazowaJakZmianiac
            // 
            this.CenaBazowaJakZmianiac.BusinessBindingOperator = businessBindingOperator10;
            this.CenaBazowaJakZmianiac.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "CenaBazowaJakZmieniac", true));
            this.CenaBazowaJakZmianiac.EmptyResultsOperator = null;
            this.CenaBazowaJakZmianiac.ExtraActionsOperator = null;
            this.CenaBazowaJakZmianiac.IsAccepting = false;
            this.CenaBazowaJakZmianiac.IsValidating = false;
            this.CenaBazowaJakZmianiac.Location = new System.Drawing.Point(733, 490);
            this.CenaBazowaJakZmianiac.Name = "CenaBazowaJakZmianiac";
            this.CenaBazowaJakZmianiac.Properties.AcceptLookupText = false;
            this.CenaBazowaJakZmianiac.Properties.ActLikePopupLink = false;
            this.CenaBazowaJakZmianiac.Properties.BusinessBindingOperator = businessBindingOperator10;
            this.CenaBazowaJakZmianiac.Properties.CustomReadOnly = false;
            this.CenaBazowaJakZmianiac.Properties.CustomValidationFirst = false;
            this.CenaBazowaJakZmianiac.Properties.ExtraActionsOperator = null;
            this.CenaBazowaJakZmianiac.Properties.QueryOperator = null;
            this.CenaBazowaJakZmianiac.QueryOperator = null;
            this.CenaBazowaJakZmianiac.ResultsViewOperator = null;
            this.CenaBazowaJakZmianiac.Size = new System.Drawing.Size(143, 20);
            this.CenaBazowaJakZmianiac.TabIndex = 77;
            this.CenaBazowaJakZmianiac.UniqueId = null;
            validationCancelledOperator10.Editor = this.CenaBazowaJakZmianiac;
            this.CenaBazowaJakZmianiac.ValidationCancelledOperator = validationCancelledOperator10;
            // 
            // parametrWartoscLabel
            // 
            parametrWartoscLabel.AutoSize = true;
            parametrWartoscLabel.Location = new System.Drawing.Point(944, 536);
            parametrWartoscLabel.Name = "parametrWartoscLabel";
            parametrWartoscLabel.Size = new System.Drawing.Size(95, 13);
            parametrWartoscLabel.TabIndex = 78;
            parametrWartoscLabel.Text = "Parametr Wartosc:";
            // 
            // ParametrJakZmianiacControl
            // 
            this.ParametrJakZmianiacControl.BusinessBindingOperator = businessBindingOperator11;
            this.ParametrJakZmianiacControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "ParametrJakZmieniac", true));
            this.ParametrJakZmianiacControl.EmptyResultsOperator = null;
            this.ParametrJakZmianiacControl.ExtraActionsOperator = null;
            this.ParametrJakZmianiacControl.IsAccepting = false;
            this.ParametrJakZmianiacControl.IsValidating = false;
            this.ParametrJakZmianiacControl.Location = new System.Drawing.Point(736, 533);
            this.ParametrJakZmianiacControl.Name = "ParametrJakZmianiacControl";
            this.ParametrJakZmianiacControl.Properties.AcceptLookupText = false;
            this.ParametrJakZmianiacControl.Properties.ActLikePopupLink = false;
            this.ParametrJakZmianiacControl.Properties.BusinessBindingOperator = businessBindingOperator11;
            this.ParametrJakZmianiacControl.Properties.CustomReadOnly = false;
            this.ParametrJakZmianiacControl.Properties.CustomValidationFirst = false;
            this.ParametrJakZmianiacControl.Properties.ExtraActionsOperator = null;
            this.ParametrJakZmianiacControl.Properties.QueryOperator = null;
            this.ParametrJakZmianiacControl.QueryOperator = null;
            this.ParametrJakZmianiacControl.ResultsViewOperator = null;
            this.ParametrJakZmianiacControl.Size = new System.Drawing.Size(175, 20);
            this.ParametrJakZmianiacControl.TabIndex = 80;
            this.ParametrJakZmianiacControl.UniqueId = null;
            validationCancelledOperator11.Editor = this.ParametrJakZmianiacControl;
            this.ParametrJakZmianiacControl.ValidationCancelledOperator = validationCancelledOperator11;
            // 
            // JednostkaControl
            // 
            this.JednostkaControl.BusinessBindingOperator = businessBindingOperator12;
            this.JednostkaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdJednostki", true));
            this.JednostkaControl.EmptyResultsOperator = null;
            this.JednostkaControl.ExtraActionsOperator = null;
            this.JednostkaControl.IsAccepting = false;
            this.JednostkaControl.IsValidating = false;
            this.JednostkaControl.Location = new System.Drawing.Point(736, 571);
            this.JednostkaControl.Name = "JednostkaControl";
            this.JednostkaControl.Properties.AcceptLookupText = false;
            this.JednostkaControl.Properties.ActLikePopupLink = false;
            this.JednostkaControl.Properties.BusinessBindingOperator = businessBindingOperator12;
            this.JednostkaControl.Properties.CustomReadOnly = false;
            this.JednostkaControl.Properties.CustomValidationFirst = false;
            this.JednostkaControl.Properties.ExtraActionsOperator = null;
            this.JednostkaControl.Properties.QueryOperator = null;
            this.JednostkaControl.QueryOperator = null;
            this.JednostkaControl.ResultsViewOperator = null;
            this.JednostkaControl.Size = new System.Drawing.Size(175, 20);
            this.JednostkaControl.TabIndex = 81;
            this.JednostkaControl.UniqueId = null;
            validationCancelledOperator12.Editor = this.JednostkaControl;
            this.JednostkaControl.ValidationCancelledOperator = validationCancelledOperator12;
            // 
            // ParametrKtoryZmieniacControl
            // 
            this.ParametrKtoryZmieniacControl.BusinessBindingOperator = businessBindingOperator13;
            this.ParametrKtoryZmieniacControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "ParametrKtoryZmianiac", true));
            this.ParametrKtoryZmieniacControl.EmptyResultsOperator = null;
            this.ParametrKtoryZmieniacControl.ExtraActionsOperator = null;
            this.ParametrKtoryZmieniacControl.IsAccepting = false;
            this.ParametrKtoryZmieniacControl.IsValidating = false;
            this.ParametrKtoryZmieniacControl.Location = new System.Drawing.Point(947, 571);
            this.ParametrKtoryZmieniacControl.Name = "ParametrKtoryZmieniacControl";
            this.ParametrKtoryZmieniacControl.Properties.AcceptLookupText = false;
            this.ParametrKtoryZmieniacControl.Properties.ActLikePopupLink = false;
            this.ParametrKtoryZmieniacControl.Properties.BusinessBindingOperator = businessBindingOperator13;
            this.ParametrKtoryZmieniacControl.Properties.CustomReadOnly = false;
            this.ParametrKtoryZmieniacControl.Properties.CustomValidationFirst = false;
            this.ParametrKtoryZmieniacControl.Properties.ExtraActionsOperator = null;
            this.ParametrKtoryZmieniacControl.Properties.QueryOperator = null;
            this.ParametrKtoryZmieniacControl.QueryOperator = null;
            this.ParametrKtoryZmieniacControl.ResultsViewOperator = null;
            this.ParametrKtoryZmieniacControl.Size = new System.Drawing.Size(175, 20);
            this.ParametrKtoryZmieniacControl.TabIndex = 82;
            this.ParametrKtoryZmieniacControl.UniqueId = null;
            validationCancelledOperator13.Editor = this.ParametrKtoryZmieniacControl;
            this.ParametrKtoryZmieniacControl.ValidationCancelledOperator = validationCancelledOperator13;
            // 
            // czyZmianaGrupaCheckEdit
            // 
            this.czyZmianaGrupaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaGrupa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaGrupaCheckEdit.Location = new System.Drawing.Point(180, 46);
            this.czyZmianaGrupaCheckEdit.Name = "czyZmianaGrupaCheckEdit";
            this.czyZmianaGrupaCheckEdit.Properties.Caption = "";
            this.czyZmianaGrupaCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaGrupaCheckEdit.TabIndex = 1;
            this.czyZmianaGrupaCheckEdit.TabStop = false;
            // 
            // czyZmianaProducentCheckEdit
            // 
            this.czyZmianaProducentCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaProducent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaProducentCheckEdit.Location = new System.Drawing.Point(180, 323);
            this.czyZmianaProducentCheckEdit.Name = "czyZmianaProducentCheckEdit";
            this.czyZmianaProducentCheckEdit.Properties.Caption = "";
            this.czyZmianaProducentCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaProducentCheckEdit.TabIndex = 3;
            this.czyZmianaProducentCheckEdit.TabStop = false;
            // 
            // czyZmianaPkwiuCheckEdit
            // 
            this.czyZmianaPkwiuCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaPkwiu", true));
            this.czyZmianaPkwiuCheckEdit.Location = new System.Drawing.Point(180, 106);
            this.czyZmianaPkwiuCheckEdit.Name = "czyZmianaPkwiuCheckEdit";
            this.czyZmianaPkwiuCheckEdit.Properties.Caption = "";
            this.czyZmianaPkwiuCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaPkwiuCheckEdit.TabIndex = 10;
            this.czyZmianaPkwiuCheckEdit.TabStop = false;
            // 
            // czyZmianaSwwCheckEdit
            // 
            this.czyZmianaSwwCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaSww", true));
            this.czyZmianaSwwCheckEdit.Location = new System.Drawing.Point(180, 140);
            this.czyZmianaSwwCheckEdit.Name = "czyZmianaSwwCheckEdit";
            this.czyZmianaSwwCheckEdit.Properties.Caption = "";
            this.czyZmianaSwwCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaSwwCheckEdit.TabIndex = 11;
            this.czyZmianaSwwCheckEdit.TabStop = false;
            // 
            // PkwiuControl
            // 
            this.PkwiuControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Pkwiu", true));
            this.PkwiuControl.Location = new System.Drawing.Point(289, 106);
            this.PkwiuControl.Name = "PkwiuControl";
            this.PkwiuControl.Size = new System.Drawing.Size(100, 20);
            this.PkwiuControl.TabIndex = 12;
            // 
            // SwwControl
            // 
            this.SwwControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Sww", true));
            this.SwwControl.Location = new System.Drawing.Point(289, 139);
            this.SwwControl.Name = "SwwControl";
            this.SwwControl.Size = new System.Drawing.Size(100, 20);
            this.SwwControl.TabIndex = 13;
            // 
            // czyZmianaStawkaVatSprzedazyCheckEdit
            // 
            this.czyZmianaStawkaVatSprzedazyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaStawkaVatSprzedazy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaStawkaVatSprzedazyCheckEdit.Location = new System.Drawing.Point(180, 178);
            this.czyZmianaStawkaVatSprzedazyCheckEdit.Name = "czyZmianaStawkaVatSprzedazyCheckEdit";
            this.czyZmianaStawkaVatSprzedazyCheckEdit.Properties.Caption = "";
            this.czyZmianaStawkaVatSprzedazyCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaStawkaVatSprzedazyCheckEdit.TabIndex = 15;
            this.czyZmianaStawkaVatSprzedazyCheckEdit.TabStop = false;
            // 
            // czyZmianaStawkaVatZakupuCheckEdit
            // 
            this.czyZmianaStawkaVatZakupuCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaStawkaVatZakupu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaStawkaVatZakupuCheckEdit.Location = new System.Drawing.Point(180, 203);
            this.czyZmianaStawkaVatZakupuCheckEdit.Name = "czyZmianaStawkaVatZakupuCheckEdit";
            this.czyZmianaStawkaVatZakupuCheckEdit.Properties.Caption = "";
            this.czyZmianaStawkaVatZakupuCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaStawkaVatZakupuCheckEdit.TabIndex = 17;
            this.czyZmianaStawkaVatZakupuCheckEdit.TabStop = false;
            // 
            // czyZmianaStanMinCheckEdit
            // 
            this.czyZmianaStanMinCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaStanMin", true));
            this.czyZmianaStanMinCheckEdit.Location = new System.Drawing.Point(180, 240);
            this.czyZmianaStanMinCheckEdit.Name = "czyZmianaStanMinCheckEdit";
            this.czyZmianaStanMinCheckEdit.Properties.Caption = "";
            this.czyZmianaStanMinCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaStanMinCheckEdit.TabIndex = 21;
            this.czyZmianaStanMinCheckEdit.TabStop = false;
            // 
            // czyZmianaStanMaxCheckEdit
            // 
            this.czyZmianaStanMaxCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaStanMax", true));
            this.czyZmianaStanMaxCheckEdit.Location = new System.Drawing.Point(180, 265);
            this.czyZmianaStanMaxCheckEdit.Name = "czyZmianaStanMaxCheckEdit";
            this.czyZmianaStanMaxCheckEdit.Properties.Caption = "";
            this.czyZmianaStanMaxCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaStanMaxCheckEdit.TabIndex = 23;
            this.czyZmianaStanMaxCheckEdit.TabStop = false;
            // 
            // stanMinSpinEdit
            // 
            this.stanMinSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "StanMin", true));
            this.stanMinSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.stanMinSpinEdit.Location = new System.Drawing.Point(274, 236);
            this.stanMinSpinEdit.Name = "stanMinSpinEdit";
            this.stanMinSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stanMinSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.stanMinSpinEdit.TabIndex = 25;
            // 
            // stanMaxSpinEdit
            // 
            this.stanMaxSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "StanMax", true));
            this.stanMaxSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.stanMaxSpinEdit.Location = new System.Drawing.Point(274, 262);
            this.stanMaxSpinEdit.Name = "stanMaxSpinEdit";
            this.stanMaxSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stanMaxSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.stanMaxSpinEdit.TabIndex = 27;
            // 
            // CenySprzedazyGridControl
            // 
            this.CenySprzedazyGridControl.DataSource = this.cenySprzedazyBindingSource;
            this.CenySprzedazyGridControl.Location = new System.Drawing.Point(50, 400);
            this.CenySprzedazyGridControl.MainView = this.gridView1;
            this.CenySprzedazyGridControl.Name = "CenySprzedazyGridControl";
            this.CenySprzedazyGridControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Normal;
            this.CenySprzedazyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.CenySprzedazyGridControl.Size = new System.Drawing.Size(434, 106);
            this.CenySprzedazyGridControl.TabIndex = 28;
            this.CenySprzedazyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // cenySprzedazyBindingSource
            // 
            this.cenySprzedazyBindingSource.DataMember = "CenySprzedazy";
            this.cenySprzedazyBindingSource.DataSource = this.BindingSource;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaCeny,
            this.colOperator,
            this.colBruttoNetto,
            this.colWartosc});
            this.gridView1.GridControl = this.CenySprzedazyGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            // 
            // colNazwaCeny
            // 
            this.colNazwaCeny.FieldName = "NazwaCeny";
            this.colNazwaCeny.Name = "colNazwaCeny";
            this.colNazwaCeny.OptionsColumn.ReadOnly = true;
            this.colNazwaCeny.Visible = true;
            this.colNazwaCeny.VisibleIndex = 0;
            // 
            // colOperator
            // 
            this.colOperator.FieldName = "Operator";
            this.colOperator.Name = "colOperator";
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 1;
            // 
            // colBruttoNetto
            // 
            this.colBruttoNetto.FieldName = "BruttoNetto";
            this.colBruttoNetto.Name = "colBruttoNetto";
            this.colBruttoNetto.Visible = true;
            this.colBruttoNetto.VisibleIndex = 2;
            // 
            // colWartosc
            // 
            this.colWartosc.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWartosc.FieldName = "Wartosc";
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.Visible = true;
            this.colWartosc.VisibleIndex = 3;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // czyZmianaIndeksProducentaCheckEdit
            // 
            this.czyZmianaIndeksProducentaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaIndeksProducenta", true));
            this.czyZmianaIndeksProducentaCheckEdit.Location = new System.Drawing.Point(180, 348);
            this.czyZmianaIndeksProducentaCheckEdit.Name = "czyZmianaIndeksProducentaCheckEdit";
            this.czyZmianaIndeksProducentaCheckEdit.Properties.Caption = "";
            this.czyZmianaIndeksProducentaCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaIndeksProducentaCheckEdit.TabIndex = 30;
            this.czyZmianaIndeksProducentaCheckEdit.TabStop = false;
            // 
            // czyZmianaStronaWwwProducentaCheckEdit
            // 
            this.czyZmianaStronaWwwProducentaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaStronaWwwProducenta", true));
            this.czyZmianaStronaWwwProducentaCheckEdit.Location = new System.Drawing.Point(180, 373);
            this.czyZmianaStronaWwwProducentaCheckEdit.Name = "czyZmianaStronaWwwProducentaCheckEdit";
            this.czyZmianaStronaWwwProducentaCheckEdit.Properties.Caption = "";
            this.czyZmianaStronaWwwProducentaCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaStronaWwwProducentaCheckEdit.TabIndex = 32;
            this.czyZmianaStronaWwwProducentaCheckEdit.TabStop = false;
            // 
            // indeksProducentaTextEdit
            // 
            this.indeksProducentaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IndeksProducenta", true));
            this.indeksProducentaTextEdit.Location = new System.Drawing.Point(340, 348);
            this.indeksProducentaTextEdit.Name = "indeksProducentaTextEdit";
            this.indeksProducentaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.indeksProducentaTextEdit.TabIndex = 34;
            // 
            // stronaWwwProducentaTextEdit
            // 
            this.stronaWwwProducentaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "StronaWwwProducenta", true));
            this.stronaWwwProducentaTextEdit.Location = new System.Drawing.Point(340, 374);
            this.stronaWwwProducentaTextEdit.Name = "stronaWwwProducentaTextEdit";
            this.stronaWwwProducentaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.stronaWwwProducentaTextEdit.TabIndex = 36;
            // 
            // czyZmianaDostawcaCheckEdit
            // 
            this.czyZmianaDostawcaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaDostawca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaDostawcaCheckEdit.Location = new System.Drawing.Point(710, 31);
            this.czyZmianaDostawcaCheckEdit.Name = "czyZmianaDostawcaCheckEdit";
            this.czyZmianaDostawcaCheckEdit.Properties.Caption = "";
            this.czyZmianaDostawcaCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaDostawcaCheckEdit.TabIndex = 38;
            // 
            // czyZmianaIndeksDostawcyCheckEdit
            // 
            this.czyZmianaIndeksDostawcyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaIndeksDostawcy", true));
            this.czyZmianaIndeksDostawcyCheckEdit.Location = new System.Drawing.Point(710, 56);
            this.czyZmianaIndeksDostawcyCheckEdit.Name = "czyZmianaIndeksDostawcyCheckEdit";
            this.czyZmianaIndeksDostawcyCheckEdit.Properties.Caption = "";
            this.czyZmianaIndeksDostawcyCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaIndeksDostawcyCheckEdit.TabIndex = 40;
            this.czyZmianaIndeksDostawcyCheckEdit.TabStop = false;
            // 
            // czyZmianaStronaWwwDostawcyCheckEdit
            // 
            this.czyZmianaStronaWwwDostawcyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaStronaWwwDostawcy", true));
            this.czyZmianaStronaWwwDostawcyCheckEdit.Location = new System.Drawing.Point(710, 81);
            this.czyZmianaStronaWwwDostawcyCheckEdit.Name = "czyZmianaStronaWwwDostawcyCheckEdit";
            this.czyZmianaStronaWwwDostawcyCheckEdit.Properties.Caption = "";
            this.czyZmianaStronaWwwDostawcyCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaStronaWwwDostawcyCheckEdit.TabIndex = 42;
            this.czyZmianaStronaWwwDostawcyCheckEdit.TabStop = false;
            // 
            // indeksDostawcyTextEdit
            // 
            this.indeksDostawcyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IndeksDostawcy", true));
            this.indeksDostawcyTextEdit.Location = new System.Drawing.Point(829, 56);
            this.indeksDostawcyTextEdit.Name = "indeksDostawcyTextEdit";
            this.indeksDostawcyTextEdit.Size = new System.Drawing.Size(100, 20);
            this.indeksDostawcyTextEdit.TabIndex = 45;
            // 
            // stronaWwwDostawcyTextEdit
            // 
            this.stronaWwwDostawcyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "StronaWwwDostawcy", true));
            this.stronaWwwDostawcyTextEdit.Location = new System.Drawing.Point(857, 82);
            this.stronaWwwDostawcyTextEdit.Name = "stronaWwwDostawcyTextEdit";
            this.stronaWwwDostawcyTextEdit.Size = new System.Drawing.Size(100, 20);
            this.stronaWwwDostawcyTextEdit.TabIndex = 47;
            // 
            // czyZmianaOpisCheckEdit
            // 
            this.czyZmianaOpisCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaOpis", true));
            this.czyZmianaOpisCheckEdit.Location = new System.Drawing.Point(673, 164);
            this.czyZmianaOpisCheckEdit.Name = "czyZmianaOpisCheckEdit";
            this.czyZmianaOpisCheckEdit.Properties.Caption = "";
            this.czyZmianaOpisCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaOpisCheckEdit.TabIndex = 51;
            this.czyZmianaOpisCheckEdit.TabStop = false;
            // 
            // opisTextEdit
            // 
            this.opisTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
            this.opisTextEdit.Location = new System.Drawing.Point(800, 164);
            this.opisTextEdit.Name = "opisTextEdit";
            this.opisTextEdit.Size = new System.Drawing.Size(100, 20);
            this.opisTextEdit.TabIndex = 49;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // CzasRealizacjiDostawyControl
            // 
            this.CzasRealizacjiDostawyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzasRealizacjiDostawy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CzasRealizacjiDostawyControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CzasRealizacjiDostawyControl.Location = new System.Drawing.Point(811, 335);
            this.CzasRealizacjiDostawyControl.Name = "CzasRealizacjiDostawyControl";
            this.CzasRealizacjiDostawyControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CzasRealizacjiDostawyControl.Size = new System.Drawing.Size(100, 20);
            this.CzasRealizacjiDostawyControl.TabIndex = 66;
            // 
            // czyZmianaEcNazwaOperatorCheckBox
            // 
            this.czyZmianaEcNazwaOperatorCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaEcNazwaOperator", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaEcNazwaOperatorCheckBox.Location = new System.Drawing.Point(751, 276);
            this.czyZmianaEcNazwaOperatorCheckBox.Name = "czyZmianaEcNazwaOperatorCheckBox";
            this.czyZmianaEcNazwaOperatorCheckBox.Properties.Caption = "";
            this.czyZmianaEcNazwaOperatorCheckBox.Size = new System.Drawing.Size(38, 19);
            this.czyZmianaEcNazwaOperatorCheckBox.TabIndex = 67;
            this.czyZmianaEcNazwaOperatorCheckBox.TabStop = false;
            // 
            // czyZmianaEcOpisOperatorCheckBox
            // 
            this.czyZmianaEcOpisOperatorCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaEcOpisOperator", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaEcOpisOperatorCheckBox.Location = new System.Drawing.Point(751, 304);
            this.czyZmianaEcOpisOperatorCheckBox.Name = "czyZmianaEcOpisOperatorCheckBox";
            this.czyZmianaEcOpisOperatorCheckBox.Properties.Caption = "";
            this.czyZmianaEcOpisOperatorCheckBox.Size = new System.Drawing.Size(38, 19);
            this.czyZmianaEcOpisOperatorCheckBox.TabIndex = 68;
            this.czyZmianaEcOpisOperatorCheckBox.TabStop = false;
            // 
            // czyZmianaCzasRealizacjiDostawyCheckBox
            // 
            this.czyZmianaCzasRealizacjiDostawyCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaCzasRealizacjiDostawy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaCzasRealizacjiDostawyCheckBox.Location = new System.Drawing.Point(751, 335);
            this.czyZmianaCzasRealizacjiDostawyCheckBox.Name = "czyZmianaCzasRealizacjiDostawyCheckBox";
            this.czyZmianaCzasRealizacjiDostawyCheckBox.Properties.Caption = "";
            this.czyZmianaCzasRealizacjiDostawyCheckBox.Size = new System.Drawing.Size(38, 19);
            this.czyZmianaCzasRealizacjiDostawyCheckBox.TabIndex = 69;
            this.czyZmianaCzasRealizacjiDostawyCheckBox.TabStop = false;
            // 
            // czyZmianaEcCzyDostepnyCheckBox
            // 
            this.czyZmianaEcCzyDostepnyCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaEcCzyDostepny", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaEcCzyDostepnyCheckBox.Location = new System.Drawing.Point(609, 227);
            this.czyZmianaEcCzyDostepnyCheckBox.Name = "czyZmianaEcCzyDostepnyCheckBox";
            this.czyZmianaEcCzyDostepnyCheckBox.Properties.Caption = "";
            this.czyZmianaEcCzyDostepnyCheckBox.Size = new System.Drawing.Size(38, 19);
            this.czyZmianaEcCzyDostepnyCheckBox.TabIndex = 70;
            this.czyZmianaEcCzyDostepnyCheckBox.TabStop = false;
            // 
            // ecCzyDostepnyCheckBox
            // 
            this.ecCzyDostepnyCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "EcCzyDostepny", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ecCzyDostepnyCheckBox.Location = new System.Drawing.Point(751, 227);
            this.ecCzyDostepnyCheckBox.Name = "ecCzyDostepnyCheckBox";
            this.ecCzyDostepnyCheckBox.Properties.Caption = "";
            this.ecCzyDostepnyCheckBox.Size = new System.Drawing.Size(38, 19);
            this.ecCzyDostepnyCheckBox.TabIndex = 71;
            this.ecCzyDostepnyCheckBox.TabStop = false;
            // 
            // CzyZmianaFundusz
            // 
            this.CzyZmianaFundusz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaFundusz", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CzyZmianaFundusz.Location = new System.Drawing.Point(747, 397);
            this.CzyZmianaFundusz.Name = "CzyZmianaFundusz";
            this.CzyZmianaFundusz.Properties.Caption = "";
            this.CzyZmianaFundusz.Size = new System.Drawing.Size(38, 19);
            this.CzyZmianaFundusz.TabIndex = 73;
            this.CzyZmianaFundusz.TabStop = false;
            // 
            // czyZmianaKalkulacjaCheckEdit
            // 
            this.czyZmianaKalkulacjaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaKalkulacja", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyZmianaKalkulacjaCheckEdit.Location = new System.Drawing.Point(751, 438);
            this.czyZmianaKalkulacjaCheckEdit.Name = "czyZmianaKalkulacjaCheckEdit";
            this.czyZmianaKalkulacjaCheckEdit.Properties.Caption = "";
            this.czyZmianaKalkulacjaCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyZmianaKalkulacjaCheckEdit.TabIndex = 74;
            // 
            // CenaBazowaWartosc
            // 
            this.CenaBazowaWartosc.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CenaBazowaWartosc", true));
            this.CenaBazowaWartosc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CenaBazowaWartosc.Location = new System.Drawing.Point(1025, 490);
            this.CenaBazowaWartosc.Name = "CenaBazowaWartosc";
            this.CenaBazowaWartosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CenaBazowaWartosc.Size = new System.Drawing.Size(100, 20);
            this.CenaBazowaWartosc.TabIndex = 76;
            // 
            // ParametrWartoscControl
            // 
            this.ParametrWartoscControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "ParametrWartosc", true));
            this.ParametrWartoscControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ParametrWartoscControl.Location = new System.Drawing.Point(1045, 533);
            this.ParametrWartoscControl.Name = "ParametrWartoscControl";
            this.ParametrWartoscControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ParametrWartoscControl.Size = new System.Drawing.Size(100, 20);
            this.ParametrWartoscControl.TabIndex = 79;
            // 
            // CzyZamianaCzyAktywny
            // 
            this.CzyZamianaCzyAktywny.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZmianaCzyAktywny", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CzyZamianaCzyAktywny.Location = new System.Drawing.Point(556, 305);
            this.CzyZamianaCzyAktywny.Name = "CzyZamianaCzyAktywny";
            this.CzyZamianaCzyAktywny.Properties.Caption = "";
            this.CzyZamianaCzyAktywny.Size = new System.Drawing.Size(38, 19);
            this.CzyZamianaCzyAktywny.TabIndex = 83;
            this.CzyZamianaCzyAktywny.TabStop = false;
            // 
            // CzyAktywny
            // 
            this.CzyAktywny.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyAktywny", true));
            this.CzyAktywny.Location = new System.Drawing.Point(609, 305);
            this.CzyAktywny.Name = "CzyAktywny";
            this.CzyAktywny.Properties.Caption = "";
            this.CzyAktywny.Size = new System.Drawing.Size(38, 19);
            this.CzyAktywny.TabIndex = 84;
            this.CzyAktywny.TabStop = false;
            // 
            // magazynyBindingSource
            // 
            this.magazynyBindingSource.DataMember = "Magazyny";
            this.magazynyBindingSource.DataSource = this.BindingSource;
            // 
            // MagazynyControl
            // 
            this.MagazynyControl.DataSource = this.magazynyBindingSource;
            this.MagazynyControl.Location = new System.Drawing.Point(34, 512);
            this.MagazynyControl.MainView = this.gridView2;
            this.MagazynyControl.Name = "MagazynyControl";
            this.MagazynyControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.MagazynyControl.Size = new System.Drawing.Size(300, 129);
            this.MagazynyControl.TabIndex = 84;
            this.MagazynyControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCzyZaznaczony,
            this.colSymbolMagazynu,
            this.colNazwaMagazynu,
            this.colCzyWidoczny});
            this.gridView2.GridControl = this.MagazynyControl;
            this.gridView2.Name = "gridView2";
            // 
            // colCzyZaznaczony
            // 
            this.colCzyZaznaczony.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCzyZaznaczony.FieldName = "CzyZaznaczony";
            this.colCzyZaznaczony.Name = "colCzyZaznaczony";
            this.colCzyZaznaczony.Visible = true;
            this.colCzyZaznaczony.VisibleIndex = 0;
            // 
            // colSymbolMagazynu
            // 
            this.colSymbolMagazynu.FieldName = "SymbolMagazynu";
            this.colSymbolMagazynu.Name = "colSymbolMagazynu";
            this.colSymbolMagazynu.OptionsColumn.AllowEdit = false;
            this.colSymbolMagazynu.Visible = true;
            this.colSymbolMagazynu.VisibleIndex = 2;
            // 
            // colNazwaMagazynu
            // 
            this.colNazwaMagazynu.FieldName = "NazwaMagazynu";
            this.colNazwaMagazynu.Name = "colNazwaMagazynu";
            this.colNazwaMagazynu.OptionsColumn.AllowEdit = false;
            this.colNazwaMagazynu.Visible = true;
            this.colNazwaMagazynu.VisibleIndex = 3;
            // 
            // colCzyWidoczny
            // 
            this.colCzyWidoczny.FieldName = "CzyWidoczny";
            this.colCzyWidoczny.Name = "colCzyWidoczny";
            this.colCzyWidoczny.Visible = true;
            this.colCzyWidoczny.VisibleIndex = 1;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // GrupowaZmianaDanychTowaruControlViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MagazynyControl);
            this.Controls.Add(this.CzyAktywny);
            this.Controls.Add(this.CzyZamianaCzyAktywny);
            this.Controls.Add(this.ParametrKtoryZmieniacControl);
            this.Controls.Add(this.JednostkaControl);
            this.Controls.Add(this.ParametrJakZmianiacControl);
            this.Controls.Add(parametrWartoscLabel);
            this.Controls.Add(this.ParametrWartoscControl);
            this.Controls.Add(this.CenaBazowaJakZmianiac);
            this.Controls.Add(cenaBazowaWartoscLabel);
            this.Controls.Add(this.CenaBazowaWartosc);
            this.Controls.Add(this.KalkulacjaControl);
            this.Controls.Add(czyZmianaKalkulacjaLabel);
            this.Controls.Add(this.czyZmianaKalkulacjaCheckEdit);
            this.Controls.Add(this.CzyZmianaFundusz);
            this.Controls.Add(this.FunduszPromocjiControl);
            this.Controls.Add(this.ecCzyDostepnyCheckBox);
            this.Controls.Add(this.czyZmianaEcCzyDostepnyCheckBox);
            this.Controls.Add(this.czyZmianaCzasRealizacjiDostawyCheckBox);
            this.Controls.Add(this.czyZmianaEcOpisOperatorCheckBox);
            this.Controls.Add(this.czyZmianaEcNazwaOperatorCheckBox);
            this.Controls.Add(this.CzasRealizacjiDostawyControl);
            this.Controls.Add(this.EcOpisOperator);
            this.Controls.Add(this.EcNazwaOperator);
            this.Controls.Add(ecCzyDostepnyLabel);
            this.Controls.Add(czyZmianaEcCzyDostepnyLabel);
            this.Controls.Add(czyZmianaOpisLabel);
            this.Controls.Add(this.czyZmianaOpisCheckEdit);
            this.Controls.Add(opisLabel);
            this.Controls.Add(stronaWwwDostawcyLabel);
            this.Controls.Add(this.stronaWwwDostawcyTextEdit);
            this.Controls.Add(indeksDostawcyLabel);
            this.Controls.Add(this.indeksDostawcyTextEdit);
            this.Controls.Add(this.DostawcaControl);
            this.Controls.Add(czyZmianaStronaWwwDostawcyLabel);
            this.Controls.Add(this.czyZmianaStronaWwwDostawcyCheckEdit);
            this.Controls.Add(czyZmianaIndeksDostawcyLabel);
            this.Controls.Add(this.czyZmianaIndeksDostawcyCheckEdit);
            this.Controls.Add(czyZmianaDostawcaLabel);
            this.Controls.Add(this.czyZmianaDostawcaCheckEdit);
            this.Controls.Add(stronaWwwProducentaLabel);
            this.Controls.Add(this.stronaWwwProducentaTextEdit);
            this.Controls.Add(indeksProducentaLabel);
            this.Controls.Add(this.indeksProducentaTextEdit);
            this.Controls.Add(czyZmianaStronaWwwProducentaLabel);
            this.Controls.Add(this.czyZmianaStronaWwwProducentaCheckEdit);
            this.Controls.Add(czyZmianaIndeksProducentaLabel);
            this.Controls.Add(this.czyZmianaIndeksProducentaCheckEdit);
            this.Controls.Add(this.CenySprzedazyGridControl);
            this.Controls.Add(stanMaxLabel);
            this.Controls.Add(this.stanMaxSpinEdit);
            this.Controls.Add(stanMinLabel);
            this.Controls.Add(this.stanMinSpinEdit);
            this.Controls.Add(czyZmianaStanMaxLabel);
            this.Controls.Add(this.czyZmianaStanMaxCheckEdit);
            this.Controls.Add(czyZmianaStanMinLabel);
            this.Controls.Add(this.czyZmianaStanMinCheckEdit);
            this.Controls.Add(this.StawkaVatZakupu);
            this.Controls.Add(this.StawkaVatSprzedazy);
            this.Controls.Add(czyZmianaStawkaVatZakupuLabel);
            this.Controls.Add(this.czyZmianaStawkaVatZakupuCheckEdit);
            this.Controls.Add(czyZmianaStawkaVatSprzedazyLabel);
            this.Controls.Add(this.czyZmianaStawkaVatSprzedazyCheckEdit);
            this.Controls.Add(swwLabel);
            this.Controls.Add(this.SwwControl);
            this.Controls.Add(pkwiuLabel);
            this.Controls.Add(this.PkwiuControl);
            this.Controls.Add(czyZmianaSwwLabel);
            this.Controls.Add(this.czyZmianaSwwCheckEdit);
            this.Controls.Add(czyZmianaPkwiuLabel);
            this.Controls.Add(this.czyZmianaPkwiuCheckEdit);
            this.Controls.Add(this.ProducentControl);
            this.Controls.Add(this.GrupaControl);
            this.Controls.Add(czyZmianaProducentLabel);
            this.Controls.Add(this.czyZmianaProducentCheckEdit);
            this.Controls.Add(czyZmianaGrupaLabel);
            this.Controls.Add(this.czyZmianaGrupaCheckEdit);
            this.Controls.Add(this.opisTextEdit);
            this.Name = "GrupowaZmianaDanychTowaruControlViewControl";
            this.Size = new System.Drawing.Size(1330, 762);
            ((System.ComponentModel.ISupportInitialize)(this.GrupaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProducentControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StawkaVatSprzedazy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StawkaVatZakupu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DostawcaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EcNazwaOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EcOpisOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FunduszPromocjiControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KalkulacjaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBazowaJakZmianiac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametrJakZmianiacControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JednostkaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametrKtoryZmieniacControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaGrupaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaProducentCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaPkwiuCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaSwwCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PkwiuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwwControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaStawkaVatSprzedazyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaStawkaVatZakupuCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaStanMinCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaStanMaxCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stanMinSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stanMaxSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenySprzedazyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenySprzedazyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaIndeksProducentaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaStronaWwwProducentaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indeksProducentaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stronaWwwProducentaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaDostawcaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaIndeksDostawcyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaStronaWwwDostawcyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indeksDostawcyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stronaWwwDostawcyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaOpisCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzasRealizacjiDostawyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaEcNazwaOperatorCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaEcOpisOperatorCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaCzasRealizacjiDostawyCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaEcCzyDostepnyCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecCzyDostepnyCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZmianaFundusz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyZmianaKalkulacjaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBazowaWartosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametrWartoscControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyZamianaCzyAktywny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyAktywny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magazynyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MagazynyControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.CheckEdit czyZmianaGrupaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit czyZmianaProducentCheckEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor GrupaControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor ProducentControl;
        private DevExpress.XtraEditors.CheckEdit czyZmianaPkwiuCheckEdit;
        private DevExpress.XtraEditors.CheckEdit czyZmianaSwwCheckEdit;
        private DevExpress.XtraEditors.TextEdit PkwiuControl;
        private DevExpress.XtraEditors.TextEdit SwwControl;
        private DevExpress.XtraEditors.CheckEdit czyZmianaStawkaVatSprzedazyCheckEdit;
        private DevExpress.XtraEditors.CheckEdit czyZmianaStawkaVatZakupuCheckEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor StawkaVatSprzedazy;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor StawkaVatZakupu;
        private DevExpress.XtraEditors.CheckEdit czyZmianaStanMinCheckEdit;
        private DevExpress.XtraEditors.CheckEdit czyZmianaStanMaxCheckEdit;
        private DevExpress.XtraEditors.SpinEdit stanMinSpinEdit;
        private DevExpress.XtraEditors.SpinEdit stanMaxSpinEdit;
        private SELTENIX.Core.Controls.Controls.GinaGridControl CenySprzedazyGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaCeny;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colBruttoNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartosc;
        private DevExpress.XtraEditors.CheckEdit czyZmianaIndeksProducentaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit czyZmianaStronaWwwProducentaCheckEdit;
        private DevExpress.XtraEditors.TextEdit indeksProducentaTextEdit;
        private DevExpress.XtraEditors.TextEdit stronaWwwProducentaTextEdit;
        private DevExpress.XtraEditors.CheckEdit czyZmianaDostawcaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit czyZmianaIndeksDostawcyCheckEdit;
        private DevExpress.XtraEditors.CheckEdit czyZmianaStronaWwwDostawcyCheckEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor DostawcaControl;
        private DevExpress.XtraEditors.TextEdit indeksDostawcyTextEdit;
        private DevExpress.XtraEditors.TextEdit stronaWwwDostawcyTextEdit;
        private DevExpress.XtraEditors.CheckEdit czyZmianaOpisCheckEdit;
        private DevExpress.XtraEditors.MemoEdit opisTextEdit;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor EcOpisOperator;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor EcNazwaOperator;
        private DevExpress.XtraEditors.SpinEdit CzasRealizacjiDostawyControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.CheckEdit ecCzyDostepnyCheckBox;
        private DevExpress.XtraEditors.CheckEdit czyZmianaEcCzyDostepnyCheckBox;
        private DevExpress.XtraEditors.CheckEdit czyZmianaCzasRealizacjiDostawyCheckBox;
        private DevExpress.XtraEditors.CheckEdit czyZmianaEcOpisOperatorCheckBox;
        private DevExpress.XtraEditors.CheckEdit czyZmianaEcNazwaOperatorCheckBox;
        private DevExpress.XtraEditors.CheckEdit CzyZmianaFundusz;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor FunduszPromocjiControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor KalkulacjaControl;
        private DevExpress.XtraEditors.CheckEdit czyZmianaKalkulacjaCheckEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor CenaBazowaJakZmianiac;
        private DevExpress.XtraEditors.SpinEdit CenaBazowaWartosc;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor ParametrJakZmianiacControl;
        private DevExpress.XtraEditors.SpinEdit ParametrWartoscControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor JednostkaControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor ParametrKtoryZmieniacControl;
        private DevExpress.XtraEditors.CheckEdit CzyAktywny;
        private DevExpress.XtraEditors.CheckEdit CzyZamianaCzyAktywny;
        private DevExpress.XtraGrid.GridControl MagazynyControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyZaznaczony;
        private DevExpress.XtraGrid.Columns.GridColumn colSymbolMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyWidoczny;
        public System.Windows.Forms.BindingSource magazynyBindingSource;
        public System.Windows.Forms.BindingSource cenySprzedazyBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
