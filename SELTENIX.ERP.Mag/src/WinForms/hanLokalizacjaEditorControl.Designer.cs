namespace SELTENIX.ERP.Mag.WinForms
{
    partial class hanLokalizacjaEditorControl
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
            System.Windows.Forms.Label nazwaKrotkaLabel;
            System.Windows.Forms.Label nIPLabel;
            System.Windows.Forms.Label regonLabel;
            System.Windows.Forms.Label kRSLabel;
            System.Windows.Forms.Label czyPodatnikUELabel;
            System.Windows.Forms.Label obowiazujeOdLabel;
            this.nazwaKrotkaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nazwaTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.nIPTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.regonTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.kRSTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.czyPodatnikUECheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.obowiazujeOdDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.hanLokalizacjaHistoriasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hanLokalizacjaHistoriasGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaKrotka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKRS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyPodatnikUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UlicaLokal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KodPocztowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Miejscowosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Wojewodztwo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KodKraju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.adresUserControl1 = new SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresUserControl();
            this.NumerGlnControl = new DevExpress.XtraEditors.TextEdit();
            this.ZdjecieControl = new DevExpress.XtraEditors.PictureEdit();
            this.hanKonfiguracjaLokalizacjiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NaglowekNaDokumentachEdit = new DevExpress.XtraRichEdit.RichEditControl();
            this.StopkaNaDokumentachEdit = new DevExpress.XtraRichEdit.RichEditControl();
            this.SymbolControl = new DevExpress.XtraEditors.TextEdit();
            this.CzyWlasnaKonfiguracjaControl = new DevExpress.XtraEditors.CheckEdit();
            this.CzyWlasnaNumeracjaControl = new DevExpress.XtraEditors.CheckEdit();
            this.textEditKod = new DevExpress.XtraEditors.TextEdit();
            nazwaLabel = new System.Windows.Forms.Label();
            nazwaKrotkaLabel = new System.Windows.Forms.Label();
            nIPLabel = new System.Windows.Forms.Label();
            regonLabel = new System.Windows.Forms.Label();
            kRSLabel = new System.Windows.Forms.Label();
            czyPodatnikUELabel = new System.Windows.Forms.Label();
            obowiazujeOdLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaKrotkaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nIPTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regonTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kRSTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyPodatnikUECheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obowiazujeOdDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obowiazujeOdDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanLokalizacjaHistoriasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanLokalizacjaHistoriasGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerGlnControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZdjecieControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanKonfiguracjaLokalizacjiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SymbolControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyWlasnaKonfiguracjaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyWlasnaNumeracjaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(77, 19);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 0;
            nazwaLabel.Text = "Nazwa:";
            // 
            // nazwaKrotkaLabel
            // 
            nazwaKrotkaLabel.AutoSize = true;
            nazwaKrotkaLabel.Location = new System.Drawing.Point(39, 76);
            nazwaKrotkaLabel.Name = "nazwaKrotkaLabel";
            nazwaKrotkaLabel.Size = new System.Drawing.Size(77, 13);
            nazwaKrotkaLabel.TabIndex = 2;
            nazwaKrotkaLabel.Text = "Nazwa Krotka:";
            // 
            // nIPLabel
            // 
            nIPLabel.AutoSize = true;
            nIPLabel.Location = new System.Drawing.Point(95, 102);
            nIPLabel.Name = "nIPLabel";
            nIPLabel.Size = new System.Drawing.Size(28, 13);
            nIPLabel.TabIndex = 4;
            nIPLabel.Text = "NIP:";
            // 
            // regonLabel
            // 
            regonLabel.AutoSize = true;
            regonLabel.Location = new System.Drawing.Point(78, 128);
            regonLabel.Name = "regonLabel";
            regonLabel.Size = new System.Drawing.Size(42, 13);
            regonLabel.TabIndex = 6;
            regonLabel.Text = "Regon:";
            // 
            // kRSLabel
            // 
            kRSLabel.AutoSize = true;
            kRSLabel.Location = new System.Drawing.Point(90, 154);
            kRSLabel.Name = "kRSLabel";
            kRSLabel.Size = new System.Drawing.Size(32, 13);
            kRSLabel.TabIndex = 8;
            kRSLabel.Text = "KRS:";
            // 
            // czyPodatnikUELabel
            // 
            czyPodatnikUELabel.AutoSize = true;
            czyPodatnikUELabel.Location = new System.Drawing.Point(23, 180);
            czyPodatnikUELabel.Name = "czyPodatnikUELabel";
            czyPodatnikUELabel.Size = new System.Drawing.Size(90, 13);
            czyPodatnikUELabel.TabIndex = 10;
            czyPodatnikUELabel.Text = "Czy Podatnik UE:";
            // 
            // obowiazujeOdLabel
            // 
            obowiazujeOdLabel.AutoSize = true;
            obowiazujeOdLabel.Location = new System.Drawing.Point(31, 344);
            obowiazujeOdLabel.Name = "obowiazujeOdLabel";
            obowiazujeOdLabel.Size = new System.Drawing.Size(82, 13);
            obowiazujeOdLabel.TabIndex = 22;
            obowiazujeOdLabel.Text = "Obowiazuje Od:";
            // 
            // nazwaKrotkaTextEdit
            // 
            this.nazwaKrotkaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaKrotka", true));
            this.nazwaKrotkaTextEdit.Location = new System.Drawing.Point(131, 73);
            this.nazwaKrotkaTextEdit.Name = "nazwaKrotkaTextEdit";
            this.nazwaKrotkaTextEdit.Size = new System.Drawing.Size(260, 20);
            this.nazwaKrotkaTextEdit.TabIndex = 3;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.hanLokalizacja);
            // 
            // nazwaTextEdit
            // 
            this.nazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.nazwaTextEdit.Location = new System.Drawing.Point(131, 16);
            this.nazwaTextEdit.Name = "nazwaTextEdit";
            this.nazwaTextEdit.Size = new System.Drawing.Size(260, 51);
            this.nazwaTextEdit.TabIndex = 1;
            // 
            // nIPTextEdit
            // 
            this.nIPTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NIP", true));
            this.nIPTextEdit.Location = new System.Drawing.Point(131, 99);
            this.nIPTextEdit.Name = "nIPTextEdit";
            this.nIPTextEdit.Size = new System.Drawing.Size(260, 20);
            this.nIPTextEdit.TabIndex = 5;
            // 
            // regonTextEdit
            // 
            this.regonTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Regon", true));
            this.regonTextEdit.Location = new System.Drawing.Point(131, 125);
            this.regonTextEdit.Name = "regonTextEdit";
            this.regonTextEdit.Size = new System.Drawing.Size(260, 20);
            this.regonTextEdit.TabIndex = 7;
            // 
            // kRSTextEdit
            // 
            this.kRSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KRS", true));
            this.kRSTextEdit.Location = new System.Drawing.Point(131, 151);
            this.kRSTextEdit.Name = "kRSTextEdit";
            this.kRSTextEdit.Size = new System.Drawing.Size(260, 20);
            this.kRSTextEdit.TabIndex = 9;
            // 
            // czyPodatnikUECheckEdit
            // 
            this.czyPodatnikUECheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyPodatnikUE", true));
            this.czyPodatnikUECheckEdit.Location = new System.Drawing.Point(129, 177);
            this.czyPodatnikUECheckEdit.Name = "czyPodatnikUECheckEdit";
            this.czyPodatnikUECheckEdit.Properties.Caption = "";
            this.czyPodatnikUECheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyPodatnikUECheckEdit.TabIndex = 11;
            // 
            // obowiazujeOdDateEdit
            // 
            this.obowiazujeOdDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "ObowiazujeOd", true));
            this.obowiazujeOdDateEdit.EditValue = null;
            this.obowiazujeOdDateEdit.Location = new System.Drawing.Point(131, 341);
            this.obowiazujeOdDateEdit.Name = "obowiazujeOdDateEdit";
            this.obowiazujeOdDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.obowiazujeOdDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.obowiazujeOdDateEdit.Size = new System.Drawing.Size(100, 20);
            this.obowiazujeOdDateEdit.TabIndex = 23;
            // 
            // hanLokalizacjaHistoriasBindingSource
            // 
            this.hanLokalizacjaHistoriasBindingSource.DataMember = "hanLokalizacjaHistorias";
            this.hanLokalizacjaHistoriasBindingSource.DataSource = this.BindingSource;
            // 
            // hanLokalizacjaHistoriasGridControl
            // 
            this.hanLokalizacjaHistoriasGridControl.DataSource = this.hanLokalizacjaHistoriasBindingSource;
            this.hanLokalizacjaHistoriasGridControl.Location = new System.Drawing.Point(525, 191);
            this.hanLokalizacjaHistoriasGridControl.MainView = this.gridView1;
            this.hanLokalizacjaHistoriasGridControl.Name = "hanLokalizacjaHistoriasGridControl";
            this.hanLokalizacjaHistoriasGridControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.None;
            this.hanLokalizacjaHistoriasGridControl.Size = new System.Drawing.Size(609, 254);
            this.hanLokalizacjaHistoriasGridControl.TabIndex = 24;
            this.hanLokalizacjaHistoriasGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colData,
            this.colNazwa,
            this.colNazwaKrotka,
            this.colNIP,
            this.colRegon,
            this.colKRS,
            this.colCzyPodatnikUE,
            this.UlicaLokal,
            this.KodPocztowy,
            this.Miejscowosc,
            this.Wojewodztwo,
            this.KodKraju});
            this.gridView1.DontShowBoInformations = false;
            this.gridView1.GridControl = this.hanLokalizacjaHistoriasGridControl;
            this.gridView1.Name = "gridView1";
            // 
            // colData
            // 
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 0;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            // 
            // colNazwaKrotka
            // 
            this.colNazwaKrotka.FieldName = "NazwaKrotka";
            this.colNazwaKrotka.Name = "colNazwaKrotka";
            this.colNazwaKrotka.Visible = true;
            this.colNazwaKrotka.VisibleIndex = 2;
            // 
            // colNIP
            // 
            this.colNIP.FieldName = "NIP";
            this.colNIP.Name = "colNIP";
            this.colNIP.Visible = true;
            this.colNIP.VisibleIndex = 3;
            // 
            // colRegon
            // 
            this.colRegon.FieldName = "Regon";
            this.colRegon.Name = "colRegon";
            this.colRegon.Visible = true;
            this.colRegon.VisibleIndex = 4;
            // 
            // colKRS
            // 
            this.colKRS.FieldName = "KRS";
            this.colKRS.Name = "colKRS";
            this.colKRS.Visible = true;
            this.colKRS.VisibleIndex = 5;
            // 
            // colCzyPodatnikUE
            // 
            this.colCzyPodatnikUE.FieldName = "CzyPodatnikUE";
            this.colCzyPodatnikUE.Name = "colCzyPodatnikUE";
            this.colCzyPodatnikUE.Visible = true;
            this.colCzyPodatnikUE.VisibleIndex = 6;
            // 
            // UlicaLokal
            // 
            this.UlicaLokal.Caption = "UlicaLokal";
            this.UlicaLokal.FieldName = "wspAdres.UlicaLokal";
            this.UlicaLokal.Name = "UlicaLokal";
            this.UlicaLokal.Visible = true;
            this.UlicaLokal.VisibleIndex = 7;
            // 
            // KodPocztowy
            // 
            this.KodPocztowy.Caption = "KodPocztowy";
            this.KodPocztowy.FieldName = "wspAdres.KodPocztowy";
            this.KodPocztowy.Name = "KodPocztowy";
            this.KodPocztowy.Visible = true;
            this.KodPocztowy.VisibleIndex = 8;
            // 
            // Miejscowosc
            // 
            this.Miejscowosc.Caption = "Miejscowosc";
            this.Miejscowosc.FieldName = "wspAdres.Miejscowosc";
            this.Miejscowosc.Name = "Miejscowosc";
            this.Miejscowosc.Visible = true;
            this.Miejscowosc.VisibleIndex = 9;
            // 
            // Wojewodztwo
            // 
            this.Wojewodztwo.Caption = "Wojewodztwo";
            this.Wojewodztwo.FieldName = "wspAdres.Wojewodztwo";
            this.Wojewodztwo.Name = "Wojewodztwo";
            this.Wojewodztwo.Visible = true;
            this.Wojewodztwo.VisibleIndex = 10;
            // 
            // KodKraju
            // 
            this.KodKraju.Caption = "KodKraju";
            this.KodKraju.FieldName = "wspAdres.KodKraju";
            this.KodKraju.Name = "KodKraju";
            this.KodKraju.Visible = true;
            this.KodKraju.VisibleIndex = 11;
            // 
            // gridView2
            // 
            this.gridView2.DontShowBoInformations = false;
            this.gridView2.GridControl = this.hanLokalizacjaHistoriasGridControl;
            this.gridView2.Name = "gridView2";
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // adresUserControl1
            // 
            this.adresUserControl1.Location = new System.Drawing.Point(445, 102);
            this.adresUserControl1.Name = "adresUserControl1";
            this.adresUserControl1.Size = new System.Drawing.Size(501, 76);
            this.adresUserControl1.TabIndex = 25;
            // 
            // NumerGlnControl
            // 
            this.NumerGlnControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NumerGLN", true));
            this.NumerGlnControl.Location = new System.Drawing.Point(131, 221);
            this.NumerGlnControl.Name = "NumerGlnControl";
            this.NumerGlnControl.Size = new System.Drawing.Size(260, 20);
            this.NumerGlnControl.TabIndex = 26;
            // 
            // ZdjecieControl
            // 
            this.ZdjecieControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hanKonfiguracjaLokalizacjiBindingSource, "LogoGraficzne", true));
            this.ZdjecieControl.Location = new System.Drawing.Point(340, 265);
            this.ZdjecieControl.Name = "ZdjecieControl";
            this.ZdjecieControl.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.ZdjecieControl.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.ZdjecieControl.Properties.ImageChanged += new System.EventHandler(this.ZdjecieControl_Properties_ImageChanged);
            this.ZdjecieControl.Size = new System.Drawing.Size(100, 96);
            this.ZdjecieControl.TabIndex = 34;
            this.ZdjecieControl.EditValueChanged += new System.EventHandler(this.ZdjecieControl_EditValueChanged);
            // 
            // hanKonfiguracjaLokalizacjiBindingSource
            // 
            this.hanKonfiguracjaLokalizacjiBindingSource.DataMember = "hanKonfiguracjaLokalizacji";
            this.hanKonfiguracjaLokalizacjiBindingSource.DataSource = this.BindingSource;
            // 
            // NaglowekNaDokumentachEdit
            // 
            this.NaglowekNaDokumentachEdit.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Draft;
            this.NaglowekNaDokumentachEdit.Location = new System.Drawing.Point(58, 483);
            this.NaglowekNaDokumentachEdit.Name = "NaglowekNaDokumentachEdit";
            this.NaglowekNaDokumentachEdit.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.NaglowekNaDokumentachEdit.Options.MailMerge.KeepLastParagraph = false;
            this.NaglowekNaDokumentachEdit.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.NaglowekNaDokumentachEdit.ReadOnly = true;
            this.NaglowekNaDokumentachEdit.Size = new System.Drawing.Size(308, 65);
            this.NaglowekNaDokumentachEdit.TabIndex = 37;
            this.NaglowekNaDokumentachEdit.Text = "richEditControl1";
            // 
            // StopkaNaDokumentachEdit
            // 
            this.StopkaNaDokumentachEdit.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Draft;
            this.StopkaNaDokumentachEdit.Location = new System.Drawing.Point(427, 483);
            this.StopkaNaDokumentachEdit.Name = "StopkaNaDokumentachEdit";
            this.StopkaNaDokumentachEdit.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.StopkaNaDokumentachEdit.Options.MailMerge.KeepLastParagraph = false;
            this.StopkaNaDokumentachEdit.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.StopkaNaDokumentachEdit.ReadOnly = true;
            this.StopkaNaDokumentachEdit.Size = new System.Drawing.Size(308, 65);
            this.StopkaNaDokumentachEdit.TabIndex = 38;
            this.StopkaNaDokumentachEdit.Text = "richEditControl1";
            // 
            // SymbolControl
            // 
            this.SymbolControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SymbolControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Symbol", true));
            this.SymbolControl.Location = new System.Drawing.Point(869, 528);
            this.SymbolControl.Name = "SymbolControl";
            this.SymbolControl.Size = new System.Drawing.Size(112, 20);
            this.SymbolControl.TabIndex = 39;
            // 
            // CzyWlasnaKonfiguracjaControl
            // 
            this.CzyWlasnaKonfiguracjaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyWlasnaKonfiguracja", true));
            this.CzyWlasnaKonfiguracjaControl.Location = new System.Drawing.Point(796, 529);
            this.CzyWlasnaKonfiguracjaControl.Name = "CzyWlasnaKonfiguracjaControl";
            this.CzyWlasnaKonfiguracjaControl.Properties.Caption = "";
            this.CzyWlasnaKonfiguracjaControl.Size = new System.Drawing.Size(75, 19);
            this.CzyWlasnaKonfiguracjaControl.TabIndex = 40;
            // 
            // CzyWlasnaNumeracjaControl
            // 
            this.CzyWlasnaNumeracjaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyWlasnaNumeracja", true));
            this.CzyWlasnaNumeracjaControl.Location = new System.Drawing.Point(796, 564);
            this.CzyWlasnaNumeracjaControl.Name = "CzyWlasnaNumeracjaControl";
            this.CzyWlasnaNumeracjaControl.Properties.Caption = "";
            this.CzyWlasnaNumeracjaControl.Size = new System.Drawing.Size(75, 19);
            this.CzyWlasnaNumeracjaControl.TabIndex = 41;
            this.CzyWlasnaNumeracjaControl.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.CzyWlasnaNumeracjaControl_EditValueChanging);
            // 
            // textEditKod
            // 
            this.textEditKod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Kod", true));
            this.textEditKod.Location = new System.Drawing.Point(131, 262);
            this.textEditKod.Name = "textEditKod";
            this.textEditKod.Size = new System.Drawing.Size(260, 20);
            this.textEditKod.TabIndex = 42;
            // 
            // hanLokalizacjaEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEditKod);
            this.Controls.Add(this.SymbolControl);
            this.Controls.Add(this.CzyWlasnaNumeracjaControl);
            this.Controls.Add(this.CzyWlasnaKonfiguracjaControl);
            this.Controls.Add(this.StopkaNaDokumentachEdit);
            this.Controls.Add(this.NaglowekNaDokumentachEdit);
            this.Controls.Add(this.ZdjecieControl);
            this.Controls.Add(this.NumerGlnControl);
            this.Controls.Add(this.adresUserControl1);
            this.Controls.Add(this.hanLokalizacjaHistoriasGridControl);
            this.Controls.Add(obowiazujeOdLabel);
            this.Controls.Add(this.obowiazujeOdDateEdit);
            this.Controls.Add(czyPodatnikUELabel);
            this.Controls.Add(this.czyPodatnikUECheckEdit);
            this.Controls.Add(kRSLabel);
            this.Controls.Add(this.kRSTextEdit);
            this.Controls.Add(regonLabel);
            this.Controls.Add(this.regonTextEdit);
            this.Controls.Add(nIPLabel);
            this.Controls.Add(this.nIPTextEdit);
            this.Controls.Add(nazwaKrotkaLabel);
            this.Controls.Add(this.nazwaKrotkaTextEdit);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.nazwaTextEdit);
            this.Name = "hanLokalizacjaEditorControl";
            this.Size = new System.Drawing.Size(1236, 622);
            ((System.ComponentModel.ISupportInitialize)(this.nazwaKrotkaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nIPTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regonTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kRSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyPodatnikUECheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obowiazujeOdDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obowiazujeOdDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanLokalizacjaHistoriasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanLokalizacjaHistoriasGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerGlnControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZdjecieControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanKonfiguracjaLokalizacjiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SymbolControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyWlasnaKonfiguracjaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyWlasnaNumeracjaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit nazwaKrotkaTextEdit;
        private DevExpress.XtraEditors.MemoEdit nazwaTextEdit;
        private DevExpress.XtraEditors.TextEdit nIPTextEdit;
        private DevExpress.XtraEditors.TextEdit regonTextEdit;
        private DevExpress.XtraEditors.TextEdit kRSTextEdit;
        private DevExpress.XtraEditors.CheckEdit czyPodatnikUECheckEdit;
        private DevExpress.XtraEditors.DateEdit obowiazujeOdDateEdit;
        private System.Windows.Forms.BindingSource hanLokalizacjaHistoriasBindingSource;
        private Core.Controls.Controls.GinaGridControl hanLokalizacjaHistoriasGridControl;
        private Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaKrotka;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;
        private DevExpress.XtraGrid.Columns.GridColumn colRegon;
        private DevExpress.XtraGrid.Columns.GridColumn colKRS;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyPodatnikUE;
        private Core.Controls.Controls.GinaGridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn UlicaLokal;
        private DevExpress.XtraGrid.Columns.GridColumn KodPocztowy;
        private DevExpress.XtraGrid.Columns.GridColumn Miejscowosc;
        private DevExpress.XtraGrid.Columns.GridColumn Wojewodztwo;
        private DevExpress.XtraGrid.Columns.GridColumn KodKraju;
        private Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private Client.Editors.UserControls.AdresUserControl adresUserControl1;
		private DevExpress.XtraEditors.TextEdit NumerGlnControl;
        private DevExpress.XtraEditors.PictureEdit ZdjecieControl;
        private System.Windows.Forms.BindingSource hanKonfiguracjaLokalizacjiBindingSource;
        private DevExpress.XtraRichEdit.RichEditControl NaglowekNaDokumentachEdit;
        private DevExpress.XtraRichEdit.RichEditControl StopkaNaDokumentachEdit;
        private DevExpress.XtraEditors.TextEdit SymbolControl;
        private DevExpress.XtraEditors.CheckEdit CzyWlasnaKonfiguracjaControl;
        private DevExpress.XtraEditors.CheckEdit CzyWlasnaNumeracjaControl;
        private DevExpress.XtraEditors.TextEdit textEditKod;
    }
}
