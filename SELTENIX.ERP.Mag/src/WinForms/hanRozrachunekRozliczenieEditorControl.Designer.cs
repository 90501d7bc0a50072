namespace SELTENIX.ERP.Mag.WinForms
{
    partial class hanRozrachunekRozliczenieEditorControl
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
            DevExpress.XtraEditors.LabelControl dataWystawieniaLabel;
            DevExpress.XtraEditors.LabelControl terminPlatnosciLabel;
            DevExpress.XtraEditors.LabelControl pozostaloLabel;
            DevExpress.XtraEditors.LabelControl kwotaLabel;
            System.Windows.Forms.Label numerLabel;
            System.Windows.Forms.Label nazwaPlatnikaLabel;
            System.Windows.Forms.Label nipPlatnikaLabel;
            System.Windows.Forms.Label ulicaLokalPlatnikaLabel;
            System.Windows.Forms.Label miejscowoscPlatnikaLabel;
            System.Windows.Forms.Label kodPocztowyPlatnikaLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataWystawieniaDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.terminPlatnosciDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.pozostaloSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.kwotaSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.pozycjeRozliczeniaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pozycjeRozliczeniaGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.pozycjeGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colRozlicz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerObcy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwotaPierwotna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwotaRozliczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kwotaRozliczeniaSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPozostalo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZablokowanyOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZablokowanyPrzezUzytkownika = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookupRozrachunek = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.extendedErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.numerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nazwaPlatnikaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nipPlatnikaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ulicaLokalPlatnikaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.miejscowoscPlatnikaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.kodPocztowyPlatnikaTextEdit = new DevExpress.XtraEditors.TextEdit();
            dataWystawieniaLabel = new DevExpress.XtraEditors.LabelControl();
            terminPlatnosciLabel = new DevExpress.XtraEditors.LabelControl();
            pozostaloLabel = new DevExpress.XtraEditors.LabelControl();
            kwotaLabel = new DevExpress.XtraEditors.LabelControl();
            numerLabel = new System.Windows.Forms.Label();
            nazwaPlatnikaLabel = new System.Windows.Forms.Label();
            nipPlatnikaLabel = new System.Windows.Forms.Label();
            ulicaLokalPlatnikaLabel = new System.Windows.Forms.Label();
            miejscowoscPlatnikaLabel = new System.Windows.Forms.Label();
            kodPocztowyPlatnikaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminPlatnosciDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminPlatnosciDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozostaloSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeRozliczeniaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeRozliczeniaGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaRozliczeniaSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookupRozrachunek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaPlatnikaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nipPlatnikaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulicaLokalPlatnikaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscowoscPlatnikaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodPocztowyPlatnikaTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataWystawieniaLabel
            // 
            dataWystawieniaLabel.Location = new System.Drawing.Point(468, 40);
            dataWystawieniaLabel.Name = "dataWystawieniaLabel";
            dataWystawieniaLabel.Size = new System.Drawing.Size(91, 13);
            dataWystawieniaLabel.TabIndex = 6;
            dataWystawieniaLabel.Text = "Data Wystawienia:";
            // 
            // terminPlatnosciLabel
            // 
            terminPlatnosciLabel.Location = new System.Drawing.Point(473, 74);
            terminPlatnosciLabel.Name = "terminPlatnosciLabel";
            terminPlatnosciLabel.Size = new System.Drawing.Size(81, 13);
            terminPlatnosciLabel.TabIndex = 8;
            terminPlatnosciLabel.Text = "Termin Platnosci:";
            // 
            // pozostaloLabel
            // 
            pozostaloLabel.Location = new System.Drawing.Point(511, 141);
            pozostaloLabel.Name = "pozostaloLabel";
            pozostaloLabel.Size = new System.Drawing.Size(50, 13);
            pozostaloLabel.TabIndex = 10;
            pozostaloLabel.Text = "Pozostalo:";
            // 
            // kwotaLabel
            // 
            kwotaLabel.Location = new System.Drawing.Point(531, 105);
            kwotaLabel.Name = "kwotaLabel";
            kwotaLabel.Size = new System.Drawing.Size(34, 13);
            kwotaLabel.TabIndex = 12;
            kwotaLabel.Text = "Kwota:";
            // 
            // numerLabel
            // 
            numerLabel.AutoSize = true;
            numerLabel.Location = new System.Drawing.Point(156, 32);
            numerLabel.Name = "numerLabel";
            numerLabel.Size = new System.Drawing.Size(41, 13);
            numerLabel.TabIndex = 20;
            numerLabel.Text = "Numer:";
            // 
            // nazwaPlatnikaLabel
            // 
            nazwaPlatnikaLabel.AutoSize = true;
            nazwaPlatnikaLabel.Location = new System.Drawing.Point(113, 58);
            nazwaPlatnikaLabel.Name = "nazwaPlatnikaLabel";
            nazwaPlatnikaLabel.Size = new System.Drawing.Size(84, 13);
            nazwaPlatnikaLabel.TabIndex = 21;
            nazwaPlatnikaLabel.Text = "Nazwa Platnika:";
            // 
            // nipPlatnikaLabel
            // 
            nipPlatnikaLabel.AutoSize = true;
            nipPlatnikaLabel.Location = new System.Drawing.Point(130, 84);
            nipPlatnikaLabel.Name = "nipPlatnikaLabel";
            nipPlatnikaLabel.Size = new System.Drawing.Size(67, 13);
            nipPlatnikaLabel.TabIndex = 22;
            nipPlatnikaLabel.Text = "Nip Platnika:";
            // 
            // ulicaLokalPlatnikaLabel
            // 
            ulicaLokalPlatnikaLabel.AutoSize = true;
            ulicaLokalPlatnikaLabel.Location = new System.Drawing.Point(93, 110);
            ulicaLokalPlatnikaLabel.Name = "ulicaLokalPlatnikaLabel";
            ulicaLokalPlatnikaLabel.Size = new System.Drawing.Size(104, 13);
            ulicaLokalPlatnikaLabel.TabIndex = 23;
            ulicaLokalPlatnikaLabel.Text = "Ulica Lokal Platnika:";
            // 
            // miejscowoscPlatnikaLabel
            // 
            miejscowoscPlatnikaLabel.AutoSize = true;
            miejscowoscPlatnikaLabel.Location = new System.Drawing.Point(85, 141);
            miejscowoscPlatnikaLabel.Name = "miejscowoscPlatnikaLabel";
            miejscowoscPlatnikaLabel.Size = new System.Drawing.Size(112, 13);
            miejscowoscPlatnikaLabel.TabIndex = 24;
            miejscowoscPlatnikaLabel.Text = "Miejscowosc Platnika:";
            // 
            // kodPocztowyPlatnikaLabel
            // 
            kodPocztowyPlatnikaLabel.AutoSize = true;
            kodPocztowyPlatnikaLabel.Location = new System.Drawing.Point(78, 167);
            kodPocztowyPlatnikaLabel.Name = "kodPocztowyPlatnikaLabel";
            kodPocztowyPlatnikaLabel.Size = new System.Drawing.Size(119, 13);
            kodPocztowyPlatnikaLabel.TabIndex = 25;
            kodPocztowyPlatnikaLabel.Text = "Kod Pocztowy Platnika:";
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.hanRozrachunekRozliczenie);
            // 
            // dataWystawieniaDateEdit
            // 
            this.dataWystawieniaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rozrachunek.DataWystawienia", true));
            this.dataWystawieniaDateEdit.EditValue = null;
            this.dataWystawieniaDateEdit.Location = new System.Drawing.Point(581, 37);
            this.dataWystawieniaDateEdit.Name = "dataWystawieniaDateEdit";
            this.dataWystawieniaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataWystawieniaDateEdit.Properties.ReadOnly = true;
            this.dataWystawieniaDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataWystawieniaDateEdit.Size = new System.Drawing.Size(100, 20);
            this.dataWystawieniaDateEdit.TabIndex = 7;
            // 
            // terminPlatnosciDateEdit
            // 
            this.terminPlatnosciDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rozrachunek.TerminPlatnosci", true));
            this.terminPlatnosciDateEdit.EditValue = null;
            this.terminPlatnosciDateEdit.Location = new System.Drawing.Point(581, 71);
            this.terminPlatnosciDateEdit.Name = "terminPlatnosciDateEdit";
            this.terminPlatnosciDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.terminPlatnosciDateEdit.Properties.ReadOnly = true;
            this.terminPlatnosciDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.terminPlatnosciDateEdit.Size = new System.Drawing.Size(100, 20);
            this.terminPlatnosciDateEdit.TabIndex = 9;
            // 
            // pozostaloSpinEdit
            // 
            this.pozostaloSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Pozostalo", true));
            this.pozostaloSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pozostaloSpinEdit.Location = new System.Drawing.Point(581, 138);
            this.pozostaloSpinEdit.Name = "pozostaloSpinEdit";
            this.pozostaloSpinEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.471698F, System.Drawing.FontStyle.Bold);
            this.pozostaloSpinEdit.Properties.Appearance.Options.UseFont = true;
            this.pozostaloSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pozostaloSpinEdit.Properties.ReadOnly = true;
            this.pozostaloSpinEdit.Size = new System.Drawing.Size(100, 19);
            this.pozostaloSpinEdit.TabIndex = 11;
            // 
            // kwotaSpinEdit
            // 
            this.kwotaSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rozrachunek.Kwota", true));
            this.kwotaSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kwotaSpinEdit.Location = new System.Drawing.Point(581, 102);
            this.kwotaSpinEdit.Name = "kwotaSpinEdit";
            this.kwotaSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.kwotaSpinEdit.Properties.ReadOnly = true;
            this.kwotaSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.kwotaSpinEdit.TabIndex = 13;
            // 
            // pozycjeRozliczeniaBindingSource
            // 
            this.pozycjeRozliczeniaBindingSource.DataMember = "PozycjeRozliczenia";
            this.pozycjeRozliczeniaBindingSource.DataSource = this.BindingSource;
            // 
            // pozycjeRozliczeniaGridControl
            // 
            this.pozycjeRozliczeniaGridControl.DataSource = this.pozycjeRozliczeniaBindingSource;
            this.pozycjeRozliczeniaGridControl.Location = new System.Drawing.Point(50, 344);
            this.pozycjeRozliczeniaGridControl.MainView = this.pozycjeGridView;
            this.pozycjeRozliczeniaGridControl.Name = "pozycjeRozliczeniaGridControl";
            this.pozycjeRozliczeniaGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookupRozrachunek,
            this.kwotaRozliczeniaSpinEdit,
            this.repositoryItemCheckEdit1});
            this.pozycjeRozliczeniaGridControl.Size = new System.Drawing.Size(631, 220);
            this.pozycjeRozliczeniaGridControl.TabIndex = 14;
            this.pozycjeRozliczeniaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pozycjeGridView,
            this.gridView2});
            // 
            // pozycjeGridView
            // 
            this.pozycjeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRozlicz,
            this.colNumerDokumentu,
            this.colNumerObcy,
            this.colTerminPlatnosci,
            this.colDataWystawienia,
            this.colKwotaPierwotna,
            this.colKwotaRozliczenia,
            this.colPozostalo,
            this.colZablokowanyOd,
            this.colZablokowanyPrzezUzytkownika});
            this.pozycjeGridView.GridControl = this.pozycjeRozliczeniaGridControl;
            this.pozycjeGridView.Name = "pozycjeGridView";
            this.pozycjeGridView.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.pozycjeGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.pozycjeGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.pozycjeGridView_RowCellStyle);
            this.pozycjeGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.pozycjeGridView_ShowingEditor);
            this.pozycjeGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.pozycjeGridView_InitNewRow);
            this.pozycjeGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.pozycjeGridView_FocusedRowChanged);
            this.pozycjeGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.pozycjeGridView_InvalidValueException);
            // 
            // colRozlicz
            // 
            this.colRozlicz.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colRozlicz.FieldName = "Rozlicz";
            this.colRozlicz.Name = "colRozlicz";
            this.colRozlicz.Visible = true;
            this.colRozlicz.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit1_EditValueChanging);
            // 
            // colNumerDokumentu
            // 
            this.colNumerDokumentu.FieldName = "NumerDokumentu";
            this.colNumerDokumentu.Name = "colNumerDokumentu";
            this.colNumerDokumentu.Visible = true;
            this.colNumerDokumentu.VisibleIndex = 1;
            // 
            // colNumerObcy
            // 
            this.colNumerObcy.FieldName = "NumerObcy";
            this.colNumerObcy.Name = "colNumerObcy";
            this.colNumerObcy.OptionsColumn.AllowEdit = false;
            this.colNumerObcy.OptionsColumn.ReadOnly = true;
            this.colNumerObcy.Visible = true;
            this.colNumerObcy.VisibleIndex = 2;
            // 
            // colTerminPlatnosci
            // 
            this.colTerminPlatnosci.FieldName = "TerminPlatnosci";
            this.colTerminPlatnosci.Name = "colTerminPlatnosci";
            this.colTerminPlatnosci.OptionsColumn.AllowEdit = false;
            this.colTerminPlatnosci.OptionsColumn.AllowFocus = false;
            this.colTerminPlatnosci.OptionsColumn.ReadOnly = true;
            this.colTerminPlatnosci.OptionsColumn.TabStop = false;
            this.colTerminPlatnosci.Visible = true;
            this.colTerminPlatnosci.VisibleIndex = 3;
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.OptionsColumn.AllowEdit = false;
            this.colDataWystawienia.OptionsColumn.ReadOnly = true;
            this.colDataWystawienia.OptionsColumn.TabStop = false;
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 4;
            // 
            // colKwotaPierwotna
            // 
            this.colKwotaPierwotna.FieldName = "KwotaPierwotna";
            this.colKwotaPierwotna.Name = "colKwotaPierwotna";
            this.colKwotaPierwotna.OptionsColumn.AllowEdit = false;
            this.colKwotaPierwotna.OptionsColumn.ReadOnly = true;
            this.colKwotaPierwotna.OptionsColumn.TabStop = false;
            this.colKwotaPierwotna.Visible = true;
            this.colKwotaPierwotna.VisibleIndex = 5;
            // 
            // colKwotaRozliczenia
            // 
            this.colKwotaRozliczenia.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7.471698F, System.Drawing.FontStyle.Bold);
            this.colKwotaRozliczenia.AppearanceCell.Options.UseFont = true;
            this.colKwotaRozliczenia.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.792453F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.colKwotaRozliczenia.AppearanceHeader.Options.UseFont = true;
            this.colKwotaRozliczenia.ColumnEdit = this.kwotaRozliczeniaSpinEdit;
            this.colKwotaRozliczenia.FieldName = "KwotaRozliczenia";
            this.colKwotaRozliczenia.Name = "colKwotaRozliczenia";
            this.colKwotaRozliczenia.Visible = true;
            this.colKwotaRozliczenia.VisibleIndex = 6;
            // 
            // kwotaRozliczeniaSpinEdit
            // 
            this.kwotaRozliczeniaSpinEdit.AutoHeight = false;
            this.kwotaRozliczeniaSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.kwotaRozliczeniaSpinEdit.Name = "kwotaRozliczeniaSpinEdit";
            this.kwotaRozliczeniaSpinEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.kwotaRozliczeniaSpinEdit_EditValueChanging);
            this.kwotaRozliczeniaSpinEdit.Validating += new System.ComponentModel.CancelEventHandler(this.kwotaRozliczeniaSpinEdit_Validating);
            // 
            // colPozostalo
            // 
            this.colPozostalo.FieldName = "Pozostalo";
            this.colPozostalo.Name = "colPozostalo";
            this.colPozostalo.OptionsColumn.AllowEdit = false;
            this.colPozostalo.OptionsColumn.ReadOnly = true;
            this.colPozostalo.OptionsColumn.TabStop = false;
            this.colPozostalo.Visible = true;
            this.colPozostalo.VisibleIndex = 7;
            // 
            // colZablokowanyOd
            // 
            this.colZablokowanyOd.FieldName = "ZablokowanyOd";
            this.colZablokowanyOd.Name = "colZablokowanyOd";
            this.colZablokowanyOd.OptionsColumn.AllowEdit = false;
            this.colZablokowanyOd.OptionsColumn.AllowFocus = false;
            this.colZablokowanyOd.OptionsColumn.ReadOnly = true;
            this.colZablokowanyOd.OptionsColumn.TabStop = false;
            this.colZablokowanyOd.Visible = true;
            this.colZablokowanyOd.VisibleIndex = 8;
            // 
            // colZablokowanyPrzezUzytkownika
            // 
            this.colZablokowanyPrzezUzytkownika.FieldName = "ZablokowanyPrzezUzytkownika";
            this.colZablokowanyPrzezUzytkownika.Name = "colZablokowanyPrzezUzytkownika";
            this.colZablokowanyPrzezUzytkownika.OptionsColumn.AllowEdit = false;
            this.colZablokowanyPrzezUzytkownika.OptionsColumn.AllowFocus = false;
            this.colZablokowanyPrzezUzytkownika.OptionsColumn.ReadOnly = true;
            this.colZablokowanyPrzezUzytkownika.OptionsColumn.TabStop = false;
            this.colZablokowanyPrzezUzytkownika.Visible = true;
            this.colZablokowanyPrzezUzytkownika.VisibleIndex = 9;
            // 
            // repositoryItemLookupRozrachunek
            // 
            this.repositoryItemLookupRozrachunek.AcceptLookupText = false;
            this.repositoryItemLookupRozrachunek.ActLikePopupLink = false;
            this.repositoryItemLookupRozrachunek.AutoHeight = false;
            this.repositoryItemLookupRozrachunek.BusinessBindingOperator = businessBindingOperator1;
            this.repositoryItemLookupRozrachunek.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemLookupRozrachunek.CustomReadOnly = false;
            this.repositoryItemLookupRozrachunek.CustomValidationFirst = false;
            this.repositoryItemLookupRozrachunek.ExtraActionsOperator = null;
            this.repositoryItemLookupRozrachunek.Name = "repositoryItemLookupRozrachunek";
            this.repositoryItemLookupRozrachunek.QueryOperator = null;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.pozycjeRozliczeniaGridControl;
            this.gridView2.Name = "gridView2";
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // extendedErrorProvider1
            // 
            this.extendedErrorProvider1.ContainerControl = this;
            this.extendedErrorProvider1.DataSource = this.pozycjeRozliczeniaBindingSource;
            // 
            // numerTextEdit
            // 
            this.numerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rozrachunek.Numer", true));
            this.numerTextEdit.Location = new System.Drawing.Point(203, 29);
            this.numerTextEdit.Name = "numerTextEdit";
            this.numerTextEdit.Properties.ReadOnly = true;
            this.numerTextEdit.Size = new System.Drawing.Size(100, 20);
            this.numerTextEdit.TabIndex = 21;
            // 
            // nazwaPlatnikaTextEdit
            // 
            this.nazwaPlatnikaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rozrachunek.NazwaPlatnika", true));
            this.nazwaPlatnikaTextEdit.Location = new System.Drawing.Point(203, 55);
            this.nazwaPlatnikaTextEdit.Name = "nazwaPlatnikaTextEdit";
            this.nazwaPlatnikaTextEdit.Properties.ReadOnly = true;
            this.nazwaPlatnikaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.nazwaPlatnikaTextEdit.TabIndex = 22;
            // 
            // nipPlatnikaTextEdit
            // 
            this.nipPlatnikaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rozrachunek.NipPlatnika", true));
            this.nipPlatnikaTextEdit.Location = new System.Drawing.Point(203, 81);
            this.nipPlatnikaTextEdit.Name = "nipPlatnikaTextEdit";
            this.nipPlatnikaTextEdit.Properties.ReadOnly = true;
            this.nipPlatnikaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.nipPlatnikaTextEdit.TabIndex = 23;
            // 
            // ulicaLokalPlatnikaTextEdit
            // 
            this.ulicaLokalPlatnikaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rozrachunek.UlicaLokalPlatnika", true));
            this.ulicaLokalPlatnikaTextEdit.Location = new System.Drawing.Point(203, 107);
            this.ulicaLokalPlatnikaTextEdit.Name = "ulicaLokalPlatnikaTextEdit";
            this.ulicaLokalPlatnikaTextEdit.Properties.ReadOnly = true;
            this.ulicaLokalPlatnikaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.ulicaLokalPlatnikaTextEdit.TabIndex = 24;
            // 
            // miejscowoscPlatnikaTextEdit
            // 
            this.miejscowoscPlatnikaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rozrachunek.MiejscowoscPlatnika", true));
            this.miejscowoscPlatnikaTextEdit.Location = new System.Drawing.Point(203, 138);
            this.miejscowoscPlatnikaTextEdit.Name = "miejscowoscPlatnikaTextEdit";
            this.miejscowoscPlatnikaTextEdit.Properties.ReadOnly = true;
            this.miejscowoscPlatnikaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.miejscowoscPlatnikaTextEdit.TabIndex = 25;
            // 
            // kodPocztowyPlatnikaTextEdit
            // 
            this.kodPocztowyPlatnikaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rozrachunek.KodPocztowyPlatnika", true));
            this.kodPocztowyPlatnikaTextEdit.Location = new System.Drawing.Point(203, 164);
            this.kodPocztowyPlatnikaTextEdit.Name = "kodPocztowyPlatnikaTextEdit";
            this.kodPocztowyPlatnikaTextEdit.Properties.ReadOnly = true;
            this.kodPocztowyPlatnikaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.kodPocztowyPlatnikaTextEdit.TabIndex = 26;
            // 
            // hanRozrachunekRozliczenieEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(kodPocztowyPlatnikaLabel);
            this.Controls.Add(this.kodPocztowyPlatnikaTextEdit);
            this.Controls.Add(miejscowoscPlatnikaLabel);
            this.Controls.Add(this.miejscowoscPlatnikaTextEdit);
            this.Controls.Add(ulicaLokalPlatnikaLabel);
            this.Controls.Add(this.ulicaLokalPlatnikaTextEdit);
            this.Controls.Add(nipPlatnikaLabel);
            this.Controls.Add(this.nipPlatnikaTextEdit);
            this.Controls.Add(nazwaPlatnikaLabel);
            this.Controls.Add(this.nazwaPlatnikaTextEdit);
            this.Controls.Add(numerLabel);
            this.Controls.Add(this.numerTextEdit);
            this.Controls.Add(this.pozycjeRozliczeniaGridControl);
            this.Controls.Add(kwotaLabel);
            this.Controls.Add(this.kwotaSpinEdit);
            this.Controls.Add(pozostaloLabel);
            this.Controls.Add(this.pozostaloSpinEdit);
            this.Controls.Add(terminPlatnosciLabel);
            this.Controls.Add(this.terminPlatnosciDateEdit);
            this.Controls.Add(dataWystawieniaLabel);
            this.Controls.Add(this.dataWystawieniaDateEdit);
            this.Name = "hanRozrachunekRozliczenieEditorControl";
            this.Size = new System.Drawing.Size(818, 584);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminPlatnosciDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminPlatnosciDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozostaloSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeRozliczeniaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeRozliczeniaGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaRozliczeniaSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookupRozrachunek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaPlatnikaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nipPlatnikaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulicaLokalPlatnikaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscowoscPlatnikaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodPocztowyPlatnikaTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.DateEdit dataWystawieniaDateEdit;
        private DevExpress.XtraEditors.DateEdit terminPlatnosciDateEdit;
        private DevExpress.XtraEditors.SpinEdit pozostaloSpinEdit;
        private DevExpress.XtraEditors.SpinEdit kwotaSpinEdit;
        private SELTENIX.Core.Controls.Controls.GinaGridControl pozycjeRozliczeniaGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView pozycjeGridView;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
        public System.Windows.Forms.BindingSource pozycjeRozliczeniaBindingSource;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem repositoryItemLookupRozrachunek;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaPierwotna;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaRozliczenia;
        private DevExpress.XtraGrid.Columns.GridColumn colPozostalo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit kwotaRozliczeniaSpinEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colRozlicz;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider1;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colZablokowanyOd;
        private DevExpress.XtraGrid.Columns.GridColumn colZablokowanyPrzezUzytkownika;
        private DevExpress.XtraEditors.TextEdit numerTextEdit;
        private DevExpress.XtraEditors.TextEdit kodPocztowyPlatnikaTextEdit;
        private DevExpress.XtraEditors.TextEdit miejscowoscPlatnikaTextEdit;
        private DevExpress.XtraEditors.TextEdit ulicaLokalPlatnikaTextEdit;
        private DevExpress.XtraEditors.TextEdit nipPlatnikaTextEdit;
        private DevExpress.XtraEditors.TextEdit nazwaPlatnikaTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerObcy;
    }
}
