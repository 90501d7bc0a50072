namespace SELTENIX.ERP.Mag
{
    partial class magRemanentEditorControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label wystawiLabel;
            System.Windows.Forms.Label uwagiLabel;
            System.Windows.Forms.Label dataWystawieniaLabel;
            System.Windows.Forms.Label numerLabel;
            System.Windows.Forms.Label wartoscLabel;
            System.Windows.Forms.Label nadwyzkiLabel;
            System.Windows.Forms.Label niedoboryLabel;
            System.Windows.Forms.Label nazwaMagazynuLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator towMetodaWydawaniaTowaruControlBusinessBindingOperator = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator towMetodaWydawaniaTowaruControlValidationCancelledOperator = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator towMetodaWydawaniaTowaruControlBusinessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator towMetodaWydawaniaTowaruControlValidationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label roznicaLabel;
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            this.metodaWydawaniaTowaruControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PobierzCenaZakupuDlaNadwyzkiControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.ParametryControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.gridView2 = new SELTENIX.ERP.Mag.Controls.MagGridView();
            this.colIdPartii1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDokumentu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDokumentu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscWedlugSystemu2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscStwierdzona1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.magPozycjaRemanentusGridControl = new SELTENIX.ERP.Mag.Controls.MagGridControl();
            this.magPozycjaRemanentusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pozycjaRemanentuGridView = new SELTENIX.Core.Controls.Controls.GinaBandedView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colLP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIndeksTowaru = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNazwaGrupyTowaru = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIloscWedlugSystemu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIloscStwierdzona = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemIlosc = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCenaNetto1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCenaBrutto1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNazwaJednostkiMiary = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.towMetodaWydawaniaTowaruBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemGridLookUpEdit1View = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.magPartiaRemanentusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.magPartiaRemanentusGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView3 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colDataDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerPartii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWaznosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscWedlugSystemu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscStwierdzona2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemIlosc1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCena = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCenaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParametry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodKreskowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWariant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataWystawieniaDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.uwagiTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.wartoscSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.nadwyzkiSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.niedoborySpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.nazwaMagazynuControl = new DevExpress.XtraEditors.TextEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.roznicaSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.numerTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.wystawiTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ParametryControlReal = new DevExpress.XtraNavBar.NavBarControl();
            wystawiLabel = new System.Windows.Forms.Label();
            uwagiLabel = new System.Windows.Forms.Label();
            dataWystawieniaLabel = new System.Windows.Forms.Label();
            numerLabel = new System.Windows.Forms.Label();
            wartoscLabel = new System.Windows.Forms.Label();
            nadwyzkiLabel = new System.Windows.Forms.Label();
            niedoboryLabel = new System.Windows.Forms.Label();
            nazwaMagazynuLabel = new System.Windows.Forms.Label();
            roznicaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.metodaWydawaniaTowaruControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PobierzCenaZakupuDlaNadwyzkiControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControl)).BeginInit();
            this.ParametryControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPozycjaRemanentusGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPozycjaRemanentusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaRemanentuGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIlosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towMetodaWydawaniaTowaruBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPartiaRemanentusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPartiaRemanentusGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIlosc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nadwyzkiSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.niedoborySpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaMagazynuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roznicaSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wystawiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControlReal)).BeginInit();
            this.SuspendLayout();
            // 
            // wystawiLabel
            // 
            wystawiLabel.AutoSize = true;
            wystawiLabel.Location = new System.Drawing.Point(120, 166);
            wystawiLabel.Name = "wystawiLabel";
            wystawiLabel.Size = new System.Drawing.Size(50, 13);
            wystawiLabel.TabIndex = 9;
            wystawiLabel.Text = "Wystawi:";
            // 
            // uwagiLabel
            // 
            uwagiLabel.AutoSize = true;
            uwagiLabel.Location = new System.Drawing.Point(333, 164);
            uwagiLabel.Name = "uwagiLabel";
            uwagiLabel.Size = new System.Drawing.Size(40, 13);
            uwagiLabel.TabIndex = 10;
            uwagiLabel.Text = "Uwagi:";
            // 
            // dataWystawieniaLabel
            // 
            dataWystawieniaLabel.AutoSize = true;
            dataWystawieniaLabel.Location = new System.Drawing.Point(67, 112);
            dataWystawieniaLabel.Name = "dataWystawieniaLabel";
            dataWystawieniaLabel.Size = new System.Drawing.Size(96, 13);
            dataWystawieniaLabel.TabIndex = 11;
            dataWystawieniaLabel.Text = "Data Wystawienia:";
            // 
            // numerLabel
            // 
            numerLabel.AutoSize = true;
            numerLabel.Location = new System.Drawing.Point(126, 90);
            numerLabel.Name = "numerLabel";
            numerLabel.Size = new System.Drawing.Size(41, 13);
            numerLabel.TabIndex = 12;
            numerLabel.Text = "Numer:";
            // 
            // wartoscLabel
            // 
            wartoscLabel.AutoSize = true;
            wartoscLabel.Location = new System.Drawing.Point(953, 130);
            wartoscLabel.Name = "wartoscLabel";
            wartoscLabel.Size = new System.Drawing.Size(50, 13);
            wartoscLabel.TabIndex = 16;
            wartoscLabel.Text = "Wartosc:";
            // 
            // nadwyzkiLabel
            // 
            nadwyzkiLabel.AutoSize = true;
            nadwyzkiLabel.Location = new System.Drawing.Point(945, 156);
            nadwyzkiLabel.Name = "nadwyzkiLabel";
            nadwyzkiLabel.Size = new System.Drawing.Size(56, 13);
            nadwyzkiLabel.TabIndex = 17;
            nadwyzkiLabel.Text = "Nadwyzki:";
            // 
            // niedoboryLabel
            // 
            niedoboryLabel.AutoSize = true;
            niedoboryLabel.Location = new System.Drawing.Point(941, 182);
            niedoboryLabel.Name = "niedoboryLabel";
            niedoboryLabel.Size = new System.Drawing.Size(58, 13);
            niedoboryLabel.TabIndex = 18;
            niedoboryLabel.Text = "Niedobory:";
            // 
            // nazwaMagazynuLabel
            // 
            nazwaMagazynuLabel.AutoSize = true;
            nazwaMagazynuLabel.Location = new System.Drawing.Point(66, 55);
            nazwaMagazynuLabel.Name = "nazwaMagazynuLabel";
            nazwaMagazynuLabel.Size = new System.Drawing.Size(95, 13);
            nazwaMagazynuLabel.TabIndex = 19;
            nazwaMagazynuLabel.Text = "Nazwa Magazynu:";
            // 
            // towMetodaWydawaniaTowaruControl
            // 
            this.metodaWydawaniaTowaruControl.BusinessBindingOperator = towMetodaWydawaniaTowaruControlBusinessBindingOperator;
            this.metodaWydawaniaTowaruControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdMetodyWydawaniaTowaru", true));
            this.metodaWydawaniaTowaruControl.EmptyResultsOperator = null;
            this.metodaWydawaniaTowaruControl.ExtraActionsOperator = null;
            this.metodaWydawaniaTowaruControl.IsAccepting = false;
            this.metodaWydawaniaTowaruControl.IsValidating = false;
            this.metodaWydawaniaTowaruControl.Location = new System.Drawing.Point(180, 16);
            this.metodaWydawaniaTowaruControl.Name = "metodaWydawaniaTowaruControl";
            this.metodaWydawaniaTowaruControl.Properties.AcceptLookupText = false;
            this.metodaWydawaniaTowaruControl.Properties.ActLikePopupLink = false;
            this.metodaWydawaniaTowaruControl.Properties.BusinessBindingOperator = towMetodaWydawaniaTowaruControlBusinessBindingOperator;
            this.metodaWydawaniaTowaruControl.Properties.CustomReadOnly = false;
            this.metodaWydawaniaTowaruControl.Properties.CustomValidationFirst = false;
            this.metodaWydawaniaTowaruControl.Properties.ExtraActionsOperator = null;
            this.metodaWydawaniaTowaruControl.Properties.QueryOperator = null;
            this.metodaWydawaniaTowaruControl.QueryOperator = null;
            this.metodaWydawaniaTowaruControl.ResultsViewOperator = null;
            this.metodaWydawaniaTowaruControl.Size = new System.Drawing.Size(265, 20);
            this.metodaWydawaniaTowaruControl.TabIndex = 16;
            this.metodaWydawaniaTowaruControl.TabStop = false;
            this.metodaWydawaniaTowaruControl.UniqueId = null;
            towMetodaWydawaniaTowaruControlValidationCancelledOperator.Editor = this.metodaWydawaniaTowaruControl;
            this.metodaWydawaniaTowaruControl.ValidationCancelledOperator = towMetodaWydawaniaTowaruControlValidationCancelledOperator;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.magRemanent);
            this.BindingSource.CurrentChanged += new System.EventHandler(this.BindingSource_CurrentChanged);
            // 
            // PobierzCenaZakupuDlaNadwyzkiControl
            // 
            this.PobierzCenaZakupuDlaNadwyzkiControl.BusinessBindingOperator = towMetodaWydawaniaTowaruControlBusinessBindingOperator1;
            this.PobierzCenaZakupuDlaNadwyzkiControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "SposobPobieraniaCeneZakup", true));
            this.PobierzCenaZakupuDlaNadwyzkiControl.EmptyResultsOperator = null;
            this.PobierzCenaZakupuDlaNadwyzkiControl.ExtraActionsOperator = null;
            this.PobierzCenaZakupuDlaNadwyzkiControl.IsAccepting = false;
            this.PobierzCenaZakupuDlaNadwyzkiControl.IsValidating = false;
            this.PobierzCenaZakupuDlaNadwyzkiControl.Location = new System.Drawing.Point(625, 211);
            this.PobierzCenaZakupuDlaNadwyzkiControl.Name = "PobierzCenaZakupuDlaNadwyzkiControl";
            this.PobierzCenaZakupuDlaNadwyzkiControl.Properties.AcceptLookupText = false;
            this.PobierzCenaZakupuDlaNadwyzkiControl.Properties.ActLikePopupLink = false;
            this.PobierzCenaZakupuDlaNadwyzkiControl.Properties.BusinessBindingOperator = towMetodaWydawaniaTowaruControlBusinessBindingOperator1;
            this.PobierzCenaZakupuDlaNadwyzkiControl.Properties.CustomReadOnly = false;
            this.PobierzCenaZakupuDlaNadwyzkiControl.Properties.CustomValidationFirst = false;
            this.PobierzCenaZakupuDlaNadwyzkiControl.Properties.ExtraActionsOperator = null;
            this.PobierzCenaZakupuDlaNadwyzkiControl.Properties.QueryOperator = null;
            this.PobierzCenaZakupuDlaNadwyzkiControl.QueryOperator = null;
            this.PobierzCenaZakupuDlaNadwyzkiControl.ResultsViewOperator = null;
            this.PobierzCenaZakupuDlaNadwyzkiControl.Size = new System.Drawing.Size(265, 20);
            this.PobierzCenaZakupuDlaNadwyzkiControl.TabIndex = 21;
            this.PobierzCenaZakupuDlaNadwyzkiControl.TabStop = false;
            this.PobierzCenaZakupuDlaNadwyzkiControl.UniqueId = null;
            towMetodaWydawaniaTowaruControlValidationCancelledOperator1.Editor = this.PobierzCenaZakupuDlaNadwyzkiControl;
            this.PobierzCenaZakupuDlaNadwyzkiControl.ValidationCancelledOperator = towMetodaWydawaniaTowaruControlValidationCancelledOperator1;
            // 
            // roznicaLabel
            // 
            roznicaLabel.AutoSize = true;
            roznicaLabel.Location = new System.Drawing.Point(953, 102);
            roznicaLabel.Name = "roznicaLabel";
            roznicaLabel.Size = new System.Drawing.Size(49, 13);
            roznicaLabel.TabIndex = 21;
            roznicaLabel.Text = "Roznica:";
            // 
            // ParametryControl
            // 
            this.ParametryControl.Bindable1 = null;
            this.ParametryControl.ChildrenAutoConfiguration = false;
            this.ParametryControl.Controls.Add(this.ParametryControlReal);
            this.ParametryControl.Location = new System.Drawing.Point(485, 32);
            this.ParametryControl.Name = "ParametryControl";
            this.ParametryControl.Size = new System.Drawing.Size(211, 147);
            this.ParametryControl.TabIndex = 0;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdPartii1,
            this.colNumerDokumentu1,
            this.colDataDokumentu1,
            this.colIloscWedlugSystemu2,
            this.colIloscStwierdzona1});
            this.gridView2.DontShowBoInformations = false;
            this.gridView2.GridControl = this.magPozycjaRemanentusGridControl;
            this.gridView2.Name = "gridView2";
            this.gridView2.NewItemLocalizationKey = null;
            this.gridView2.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView2_RowCellStyle);
            // 
            // colIdPartii1
            // 
            this.colIdPartii1.FieldName = "IdPartii";
            this.colIdPartii1.Name = "colIdPartii1";
            this.colIdPartii1.Visible = true;
            this.colIdPartii1.VisibleIndex = 0;
            // 
            // colNumerDokumentu1
            // 
            this.colNumerDokumentu1.FieldName = "NumerDokumentu";
            this.colNumerDokumentu1.Name = "colNumerDokumentu1";
            this.colNumerDokumentu1.Visible = true;
            this.colNumerDokumentu1.VisibleIndex = 1;
            // 
            // colDataDokumentu1
            // 
            this.colDataDokumentu1.FieldName = "DataWystawienia";
            this.colDataDokumentu1.Name = "colDataDokumentu1";
            this.colDataDokumentu1.Visible = true;
            this.colDataDokumentu1.VisibleIndex = 2;
            // 
            // colIloscWedlugSystemu2
            // 
            this.colIloscWedlugSystemu2.FieldName = "IloscWedlugSystemu";
            this.colIloscWedlugSystemu2.Name = "colIloscWedlugSystemu2";
            this.colIloscWedlugSystemu2.Visible = true;
            this.colIloscWedlugSystemu2.VisibleIndex = 3;
            // 
            // colIloscStwierdzona1
            // 
            this.colIloscStwierdzona1.FieldName = "IloscStwierdzona";
            this.colIloscStwierdzona1.Name = "colIloscStwierdzona1";
            this.colIloscStwierdzona1.Visible = true;
            this.colIloscStwierdzona1.VisibleIndex = 4;
            // 
            // magPozycjaRemanentusGridControl
            // 
            this.magPozycjaRemanentusGridControl.DataSource = this.magPozycjaRemanentusBindingSource;
            this.magPozycjaRemanentusGridControl.Location = new System.Drawing.Point(32, 242);
            this.magPozycjaRemanentusGridControl.MainView = this.pozycjaRemanentuGridView;
            this.magPozycjaRemanentusGridControl.Name = "magPozycjaRemanentusGridControl";
            this.magPozycjaRemanentusGridControl.PermissionStatus = ((SELTENIX.Core.Controls.Controls.PermissionStatusEnum)(0));
            this.magPozycjaRemanentusGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemIlosc,
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit1});
            this.magPozycjaRemanentusGridControl.Size = new System.Drawing.Size(528, 283);
            this.magPozycjaRemanentusGridControl.TabIndex = 6;
            this.magPozycjaRemanentusGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pozycjaRemanentuGridView,
            this.gridView2});
            // 
            // magPozycjaRemanentusBindingSource
            // 
            this.magPozycjaRemanentusBindingSource.AllowNew = true;
            this.magPozycjaRemanentusBindingSource.DataMember = "magPozycjaRemanentus";
            this.magPozycjaRemanentusBindingSource.DataSource = this.BindingSource;
            // 
            // pozycjaRemanentuGridView
            // 
            this.pozycjaRemanentuGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this.pozycjaRemanentuGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colLP,
            this.colNazwaTowaru,
            this.colIndeksTowaru,
            this.colNazwaGrupyTowaru,
            this.colNazwaJednostkiMiary,
            this.colIloscWedlugSystemu,
            this.colIloscStwierdzona,
            this.colCenaNetto1,
            this.colCenaBrutto1});
            this.pozycjaRemanentuGridView.GridControl = this.magPozycjaRemanentusGridControl;
            this.pozycjaRemanentuGridView.Name = "pozycjaRemanentuGridView";
            this.pozycjaRemanentuGridView.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.pozycjaRemanentuGridView.OptionsDetail.EnableMasterViewMode = false;
            this.pozycjaRemanentuGridView.OptionsView.ShowDetailButtons = false;
            this.pozycjaRemanentuGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.pozycjaRemanentuGridView_CustomDrawCell);
            this.pozycjaRemanentuGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.pozycjaRemanentuGridView_RowCellStyle);
            this.pozycjaRemanentuGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.pozycjaRemanentuGridView_ShowingEditor);
            this.pozycjaRemanentuGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.pozycjaRemanentuGridView_FocusedRowChanged);
            this.pozycjaRemanentuGridView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.pozycjaRemanentuGridView_BeforeLeaveRow);
            this.pozycjaRemanentuGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.pozycjaRemanentuGridView_ValidateRow_1);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.colLP);
            this.gridBand1.Columns.Add(this.colNazwaTowaru);
            this.gridBand1.Columns.Add(this.colIndeksTowaru);
            this.gridBand1.Columns.Add(this.colNazwaGrupyTowaru);
            this.gridBand1.Columns.Add(this.colIloscWedlugSystemu);
            this.gridBand1.Columns.Add(this.colIloscStwierdzona);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 450;
            // 
            // colLP
            // 
            this.colLP.FieldName = "LP";
            this.colLP.Name = "colLP";
            this.colLP.OptionsColumn.AllowEdit = false;
            this.colLP.OptionsColumn.AllowFocus = false;
            this.colLP.OptionsColumn.ReadOnly = true;
            this.colLP.Visible = true;
            // 
            // colNazwaTowaru
            // 
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            // 
            // colIndeksTowaru
            // 
            this.colIndeksTowaru.FieldName = "IndeksTowaru";
            this.colIndeksTowaru.Name = "colIndeksTowaru";
            this.colIndeksTowaru.OptionsColumn.AllowEdit = false;
            this.colIndeksTowaru.OptionsColumn.AllowFocus = false;
            this.colIndeksTowaru.OptionsColumn.ReadOnly = true;
            this.colIndeksTowaru.Visible = true;
            // 
            // colNazwaGrupyTowaru
            // 
            this.colNazwaGrupyTowaru.FieldName = "NazwaGrupyTowaru";
            this.colNazwaGrupyTowaru.Name = "colNazwaGrupyTowaru";
            this.colNazwaGrupyTowaru.OptionsColumn.AllowEdit = false;
            this.colNazwaGrupyTowaru.OptionsColumn.AllowFocus = false;
            this.colNazwaGrupyTowaru.OptionsColumn.ReadOnly = true;
            this.colNazwaGrupyTowaru.Visible = true;
            // 
            // colIloscWedlugSystemu
            // 
            this.colIloscWedlugSystemu.FieldName = "IloscWedlugSystemu";
            this.colIloscWedlugSystemu.Name = "colIloscWedlugSystemu";
            this.colIloscWedlugSystemu.OptionsColumn.AllowEdit = false;
            this.colIloscWedlugSystemu.OptionsColumn.AllowFocus = false;
            this.colIloscWedlugSystemu.OptionsColumn.ReadOnly = true;
            this.colIloscWedlugSystemu.Visible = true;
            // 
            // colIloscStwierdzona
            // 
            this.colIloscStwierdzona.ColumnEdit = this.repositoryItemIlosc;
            this.colIloscStwierdzona.FieldName = "IloscStwierdzona";
            this.colIloscStwierdzona.Name = "colIloscStwierdzona";
            this.colIloscStwierdzona.Visible = true;
            // 
            // repositoryItemIlosc
            // 
            this.repositoryItemIlosc.AutoHeight = false;
            this.repositoryItemIlosc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemIlosc.Name = "repositoryItemIlosc";
            this.repositoryItemIlosc.EditValueChanged += new System.EventHandler(this.repositoryItemIlosc_EditValueChanged);
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Specyfikacja cen przy wystąpieniu nadwyżki";
            this.gridBand2.Columns.Add(this.colCenaNetto1);
            this.gridBand2.Columns.Add(this.colCenaBrutto1);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 150;
            // 
            // colCenaNetto1
            // 
            this.colCenaNetto1.Caption = "CenaNettoNadwyzki";
            this.colCenaNetto1.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colCenaNetto1.FieldName = "CenaNetto";
            this.colCenaNetto1.Name = "colCenaNetto1";
            this.colCenaNetto1.Visible = true;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colCenaBrutto1
            // 
            this.colCenaBrutto1.Caption = "CenaBruttoNadwyzki";
            this.colCenaBrutto1.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colCenaBrutto1.FieldName = "CenaBrutto";
            this.colCenaBrutto1.Name = "colCenaBrutto1";
            this.colCenaBrutto1.Visible = true;
            // 
            // colNazwaJednostkiMiary
            // 
            this.colNazwaJednostkiMiary.FieldName = "NazwaJednostkiMiary";
            this.colNazwaJednostkiMiary.Name = "colNazwaJednostkiMiary";
            this.colNazwaJednostkiMiary.OptionsColumn.AllowEdit = false;
            this.colNazwaJednostkiMiary.OptionsColumn.AllowFocus = false;
            this.colNazwaJednostkiMiary.OptionsColumn.ReadOnly = true;
            this.colNazwaJednostkiMiary.OptionsColumn.TabStop = false;
            this.colNazwaJednostkiMiary.Visible = true;
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.DataSource = this.towMetodaWydawaniaTowaruBindingSource;
            this.repositoryItemGridLookUpEdit1.DisplayMember = "Nazwa";
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.ValueMember = "IdMetodyWydawaniaTowaru";
            this.repositoryItemGridLookUpEdit1.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // towMetodaWydawaniaTowaruBindingSource
            // 
            this.towMetodaWydawaniaTowaruBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.towMetodaWydawaniaTowaru);
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.DontShowBoInformations = false;
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // magPartiaRemanentusBindingSource
            // 
            this.magPartiaRemanentusBindingSource.DataMember = "magPartiaRemanentus";
            this.magPartiaRemanentusBindingSource.DataSource = this.magPozycjaRemanentusBindingSource;
            // 
            // magPartiaRemanentusGridControl
            // 
            this.magPartiaRemanentusGridControl.DataSource = this.magPartiaRemanentusBindingSource;
            this.magPartiaRemanentusGridControl.Location = new System.Drawing.Point(625, 237);
            this.magPartiaRemanentusGridControl.MainView = this.gridView3;
            this.magPartiaRemanentusGridControl.Name = "magPartiaRemanentusGridControl";
            this.magPartiaRemanentusGridControl.PermissionStatus = ((SELTENIX.Core.Controls.Controls.PermissionStatusEnum)(0));
            this.magPartiaRemanentusGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemIlosc1,
            this.repositoryItemCena});
            this.magPartiaRemanentusGridControl.Size = new System.Drawing.Size(488, 285);
            this.magPartiaRemanentusGridControl.TabIndex = 7;
            this.magPartiaRemanentusGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataDokumentu,
            this.colNumerDokumentu,
            this.colNazwaKontrahenta,
            this.colNumerPartii,
            this.colDataWaznosci,
            this.colIloscWedlugSystemu1,
            this.colIloscStwierdzona2,
            this.colCenaNetto,
            this.colCenaBrutto,
            this.colParametry,
            this.colKodKreskowy,
            this.colWariant});
            this.gridView3.DontShowBoInformations = false;
            this.gridView3.GridControl = this.magPartiaRemanentusGridControl;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsCustomization.AllowGroup = false;
            this.gridView3.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView3_CustomDrawCell);
            this.gridView3.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView3_RowCellStyle);
            this.gridView3.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView3_ShowingEditor);
            this.gridView3.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView3_InvalidRowException);
            this.gridView3.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView3_ValidateRow);
            this.gridView3.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridView3_InvalidValueException);
            // 
            // colDataDokumentu
            // 
            this.colDataDokumentu.FieldName = "DataWystawienia";
            this.colDataDokumentu.Name = "colDataDokumentu";
            this.colDataDokumentu.OptionsColumn.AllowEdit = false;
            this.colDataDokumentu.OptionsColumn.AllowFocus = false;
            this.colDataDokumentu.OptionsColumn.ReadOnly = true;
            this.colDataDokumentu.Visible = true;
            this.colDataDokumentu.VisibleIndex = 0;
            // 
            // colNumerDokumentu
            // 
            this.colNumerDokumentu.FieldName = "NumerDokumentu";
            this.colNumerDokumentu.Name = "colNumerDokumentu";
            this.colNumerDokumentu.OptionsColumn.AllowEdit = false;
            this.colNumerDokumentu.OptionsColumn.AllowFocus = false;
            this.colNumerDokumentu.OptionsColumn.ReadOnly = true;
            this.colNumerDokumentu.Visible = true;
            this.colNumerDokumentu.VisibleIndex = 1;
            // 
            // colNazwaKontrahenta
            // 
            this.colNazwaKontrahenta.FieldName = "NazwaKontrahenta";
            this.colNazwaKontrahenta.Name = "colNazwaKontrahenta";
            this.colNazwaKontrahenta.OptionsColumn.AllowEdit = false;
            this.colNazwaKontrahenta.OptionsColumn.AllowFocus = false;
            this.colNazwaKontrahenta.OptionsColumn.ReadOnly = true;
            this.colNazwaKontrahenta.Visible = true;
            this.colNazwaKontrahenta.VisibleIndex = 2;
            // 
            // colNumerPartii
            // 
            this.colNumerPartii.FieldName = "NumerPartii";
            this.colNumerPartii.Name = "colNumerPartii";
            this.colNumerPartii.Visible = true;
            this.colNumerPartii.VisibleIndex = 3;
            // 
            // colDataWaznosci
            // 
            this.colDataWaznosci.FieldName = "DataWaznosci";
            this.colDataWaznosci.Name = "colDataWaznosci";
            this.colDataWaznosci.Visible = true;
            this.colDataWaznosci.VisibleIndex = 4;
            // 
            // colIloscWedlugSystemu1
            // 
            this.colIloscWedlugSystemu1.FieldName = "IloscWedlugSystemu";
            this.colIloscWedlugSystemu1.Name = "colIloscWedlugSystemu1";
            this.colIloscWedlugSystemu1.OptionsColumn.AllowEdit = false;
            this.colIloscWedlugSystemu1.Visible = true;
            this.colIloscWedlugSystemu1.VisibleIndex = 5;
            // 
            // colIloscStwierdzona2
            // 
            this.colIloscStwierdzona2.ColumnEdit = this.repositoryItemIlosc1;
            this.colIloscStwierdzona2.FieldName = "IloscStwierdzona";
            this.colIloscStwierdzona2.Name = "colIloscStwierdzona2";
            this.colIloscStwierdzona2.Visible = true;
            this.colIloscStwierdzona2.VisibleIndex = 6;
            // 
            // repositoryItemIlosc1
            // 
            this.repositoryItemIlosc1.AutoHeight = false;
            this.repositoryItemIlosc1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemIlosc1.Name = "repositoryItemIlosc1";
            // 
            // colCenaNetto
            // 
            this.colCenaNetto.ColumnEdit = this.repositoryItemCena;
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 7;
            // 
            // repositoryItemCena
            // 
            this.repositoryItemCena.AutoHeight = false;
            this.repositoryItemCena.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemCena.Name = "repositoryItemCena";
            this.repositoryItemCena.EditValueChanged += new System.EventHandler(this.repositoryItemCena_EditValueChanged);
            this.repositoryItemCena.Leave += new System.EventHandler(this.repositoryItemCena_Leave);
            // 
            // colCenaBrutto
            // 
            this.colCenaBrutto.ColumnEdit = this.repositoryItemCena;
            this.colCenaBrutto.FieldName = "CenaBrutto";
            this.colCenaBrutto.Name = "colCenaBrutto";
            this.colCenaBrutto.Visible = true;
            this.colCenaBrutto.VisibleIndex = 8;
            // 
            // colParametry
            // 
            this.colParametry.FieldName = "Parametry";
            this.colParametry.Name = "colParametry";
            this.colParametry.OptionsColumn.AllowEdit = false;
            this.colParametry.Visible = true;
            this.colParametry.VisibleIndex = 9;
            // 
            // colKodKreskowy
            // 
            this.colKodKreskowy.FieldName = "KodKreskowy";
            this.colKodKreskowy.Name = "colKodKreskowy";
            this.colKodKreskowy.Visible = true;
            this.colKodKreskowy.VisibleIndex = 10;
            // 
            // colWariant
            // 
            this.colWariant.FieldName = "Wariant";
            this.colWariant.Name = "colWariant";
            this.colWariant.Visible = true;
            this.colWariant.VisibleIndex = 11;
            // 
            // dataWystawieniaDateEdit
            // 
            this.dataWystawieniaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataWystawienia", true));
            this.dataWystawieniaDateEdit.EditValue = null;
            this.dataWystawieniaDateEdit.Location = new System.Drawing.Point(180, 109);
            this.dataWystawieniaDateEdit.Name = "dataWystawieniaDateEdit";
            this.dataWystawieniaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataWystawieniaDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataWystawieniaDateEdit.Size = new System.Drawing.Size(100, 20);
            this.dataWystawieniaDateEdit.TabIndex = 12;
            // 
            // uwagiTextEdit
            // 
            this.uwagiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Uwagi", true));
            this.uwagiTextEdit.Location = new System.Drawing.Point(379, 161);
            this.uwagiTextEdit.Name = "uwagiTextEdit";
            this.uwagiTextEdit.Size = new System.Drawing.Size(100, 20);
            this.uwagiTextEdit.TabIndex = 11;
            this.uwagiTextEdit.TabStop = false;
            // 
            // wartoscSpinEdit
            // 
            this.wartoscSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Wartosc", true));
            this.wartoscSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.wartoscSpinEdit.Location = new System.Drawing.Point(1013, 127);
            this.wartoscSpinEdit.Name = "wartoscSpinEdit";
            this.wartoscSpinEdit.Properties.AllowFocused = false;
            this.wartoscSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.wartoscSpinEdit.Properties.ReadOnly = true;
            this.wartoscSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.wartoscSpinEdit.TabIndex = 17;
            // 
            // nadwyzkiSpinEdit
            // 
            this.nadwyzkiSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nadwyzki", true));
            this.nadwyzkiSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nadwyzkiSpinEdit.Location = new System.Drawing.Point(1013, 153);
            this.nadwyzkiSpinEdit.Name = "nadwyzkiSpinEdit";
            this.nadwyzkiSpinEdit.Properties.AllowFocused = false;
            this.nadwyzkiSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.nadwyzkiSpinEdit.Properties.ReadOnly = true;
            this.nadwyzkiSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.nadwyzkiSpinEdit.TabIndex = 18;
            // 
            // niedoborySpinEdit
            // 
            this.niedoborySpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Niedobory", true));
            this.niedoborySpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.niedoborySpinEdit.Location = new System.Drawing.Point(1013, 179);
            this.niedoborySpinEdit.Name = "niedoborySpinEdit";
            this.niedoborySpinEdit.Properties.AllowFocused = false;
            this.niedoborySpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.niedoborySpinEdit.Properties.ReadOnly = true;
            this.niedoborySpinEdit.Size = new System.Drawing.Size(100, 20);
            this.niedoborySpinEdit.TabIndex = 19;
            // 
            // nazwaMagazynuControl
            // 
            this.nazwaMagazynuControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaMagazynu", true));
            this.nazwaMagazynuControl.Location = new System.Drawing.Point(180, 52);
            this.nazwaMagazynuControl.Name = "nazwaMagazynuControl";
            this.nazwaMagazynuControl.Properties.ReadOnly = true;
            this.nazwaMagazynuControl.Size = new System.Drawing.Size(100, 20);
            this.nazwaMagazynuControl.TabIndex = 20;
            this.nazwaMagazynuControl.TabStop = false;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // roznicaSpinEdit
            // 
            this.roznicaSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Roznica", true));
            this.roznicaSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.roznicaSpinEdit.Location = new System.Drawing.Point(1014, 99);
            this.roznicaSpinEdit.Name = "roznicaSpinEdit";
            this.roznicaSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.roznicaSpinEdit.Properties.ReadOnly = true;
            this.roznicaSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.roznicaSpinEdit.TabIndex = 22;
            // 
            // numerTextEdit
            // 
            this.numerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Numer", true));
            this.numerTextEdit.Location = new System.Drawing.Point(180, 87);
            this.numerTextEdit.Name = "numerTextEdit";
            this.numerTextEdit.Size = new System.Drawing.Size(100, 20);
            this.numerTextEdit.TabIndex = 13;
            this.numerTextEdit.TabStop = false;
            // 
            // wystawiTextEdit
            // 
            this.wystawiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Wystawi", true));
            this.wystawiTextEdit.Location = new System.Drawing.Point(176, 160);
            this.wystawiTextEdit.Name = "wystawiTextEdit";
            toolTipTitleItem9.Text = "Wartość pobierana z konfiguracji";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Przejdź do konfiguracji tej wartości";
            toolTipTitleItem10.LeftIndent = 6;
            toolTipTitleItem10.Text = "Jeśli potrafisz !";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipItem9);
            superToolTip5.Items.Add(toolTipTitleItem10);
            this.wystawiTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, superToolTip5, true)});
            this.wystawiTextEdit.Size = new System.Drawing.Size(100, 20);
            this.wystawiTextEdit.TabIndex = 120;
            this.wystawiTextEdit.TabStop = false;
            // 
            // ParametryControlReal
            // 
            this.ParametryControlReal.ActiveGroup = null;
            this.ParametryControlReal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParametryControlReal.Location = new System.Drawing.Point(2, 2);
            this.ParametryControlReal.Name = "ParametryControlReal";
            this.ParametryControlReal.OptionsNavPane.ExpandedWidth = 207;
            this.ParametryControlReal.Size = new System.Drawing.Size(207, 143);
            this.ParametryControlReal.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.ParametryControlReal.TabIndex = 125;
            this.ParametryControlReal.Text = "navBarControl1";
            this.ParametryControlReal.Visible = false;
            // 
            // magRemanentEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ParametryControl);
            this.Controls.Add(this.wystawiTextEdit);
            this.Controls.Add(roznicaLabel);
            this.Controls.Add(this.roznicaSpinEdit);
            this.Controls.Add(this.PobierzCenaZakupuDlaNadwyzkiControl);
            this.Controls.Add(nazwaMagazynuLabel);
            this.Controls.Add(this.nazwaMagazynuControl);
            this.Controls.Add(niedoboryLabel);
            this.Controls.Add(this.niedoborySpinEdit);
            this.Controls.Add(nadwyzkiLabel);
            this.Controls.Add(this.nadwyzkiSpinEdit);
            this.Controls.Add(wartoscLabel);
            this.Controls.Add(this.wartoscSpinEdit);
            this.Controls.Add(this.metodaWydawaniaTowaruControl);
            this.Controls.Add(numerLabel);
            this.Controls.Add(dataWystawieniaLabel);
            this.Controls.Add(this.dataWystawieniaDateEdit);
            this.Controls.Add(uwagiLabel);
            this.Controls.Add(wystawiLabel);
            this.Controls.Add(this.magPartiaRemanentusGridControl);
            this.Controls.Add(this.magPozycjaRemanentusGridControl);
            this.Controls.Add(this.uwagiTextEdit);
            this.Controls.Add(this.numerTextEdit);
            this.Name = "magRemanentEditorControl";
            this.Size = new System.Drawing.Size(1215, 545);
            this.Load += new System.EventHandler(this.magRemanentEditorControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.metodaWydawaniaTowaruControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PobierzCenaZakupuDlaNadwyzkiControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControl)).EndInit();
            this.ParametryControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPozycjaRemanentusGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPozycjaRemanentusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaRemanentuGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIlosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towMetodaWydawaniaTowaruBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPartiaRemanentusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPartiaRemanentusGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIlosc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nadwyzkiSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.niedoborySpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaMagazynuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roznicaSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wystawiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControlReal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.ERP.Mag.Controls.MagGridControl magPozycjaRemanentusGridControl;
        private SELTENIX.ERP.Mag.Controls.MagGridView gridView2;
        private System.Windows.Forms.BindingSource magPartiaRemanentusBindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl magPartiaRemanentusGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscWedlugSystemu1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPartii1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentu1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDokumentu1;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscWedlugSystemu2;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscStwierdzona1;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscStwierdzona2;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBrutto;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private SELTENIX.Core.Controls.Controls.GinaGridView repositoryItemGridLookUpEdit1View;
        public System.Windows.Forms.BindingSource towMetodaWydawaniaTowaruBindingSource;
        private DevExpress.XtraEditors.DateEdit dataWystawieniaDateEdit;
        private DevExpress.XtraEditors.MemoEdit uwagiTextEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor metodaWydawaniaTowaruControl;
        private DevExpress.XtraEditors.SpinEdit wartoscSpinEdit;
        private DevExpress.XtraEditors.SpinEdit nadwyzkiSpinEdit;
        private DevExpress.XtraEditors.SpinEdit niedoborySpinEdit;
        private DevExpress.XtraEditors.TextEdit nazwaMagazynuControl;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaKontrahenta;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemIlosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemIlosc1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemCena;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor PobierzCenaZakupuDlaNadwyzkiControl;
        internal SELTENIX.Core.Controls.Controls.GinaBandedView pozycjaRemanentuGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIndeksTowaru;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNazwaGrupyTowaru;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIloscWedlugSystemu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIloscStwierdzona;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCenaNetto1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCenaBrutto1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        public System.Windows.Forms.BindingSource magPozycjaRemanentusBindingSource;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private DevExpress.XtraEditors.SpinEdit roznicaSpinEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNazwaJednostkiMiary;
        private DevExpress.XtraEditors.ButtonEdit numerTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerPartii;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWaznosci;
        private DevExpress.XtraEditors.ButtonEdit wystawiTextEdit;
        private DevExpress.XtraNavBar.NavBarControl ParametryControlReal;
        private DevExpress.XtraGrid.Columns.GridColumn colParametry;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKreskowy;
        private DevExpress.XtraGrid.Columns.GridColumn colWariant;
        private SELTENIX.Core.Controls.Controls.GinaPanel ParametryControl;
    }
}
