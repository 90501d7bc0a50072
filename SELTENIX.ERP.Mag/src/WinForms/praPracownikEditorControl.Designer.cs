namespace SELTENIX.ERP.Mag.WinForms
{
    partial class praPracownikEditorControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nazwiskoLabel;
            System.Windows.Forms.Label imie1Label;
            System.Windows.Forms.Label imie2Label;
            System.Windows.Forms.Label dataUrodzeniaLabel;
            System.Windows.Forms.Label dataZatrudnieniaLabel;
            System.Windows.Forms.Label dokumentWydanyPrzezLabel;
            System.Windows.Forms.Label imieMatkiLabel;
            System.Windows.Forms.Label imieOjcaLabel;
            System.Windows.Forms.Label miejsceUrodzeniaLabel;
            System.Windows.Forms.Label nazwaDokumentuTozsamosciLabel;
            System.Windows.Forms.Label nIPLabel;
            System.Windows.Forms.Label numerDokumetuTozsamosciLabel;
            System.Windows.Forms.Label pESELLabel;
            System.Windows.Forms.Label stanowiskoLabel;
            System.Windows.Forms.Label uwagiLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.UrzadSkarbowyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NazwiskoControl = new DevExpress.XtraEditors.TextEdit();
            this.Imie1Control = new DevExpress.XtraEditors.TextEdit();
            this.Imie2Control = new DevExpress.XtraEditors.TextEdit();
            this.DataUrodzeniaControl = new DevExpress.XtraEditors.DateEdit();
            this.PlecControl = new DevExpress.XtraEditors.RadioGroup();
            this.DataZatrudnieniaControl = new DevExpress.XtraEditors.DateEdit();
            this.DokumentWydanyPrzezControl = new DevExpress.XtraEditors.TextEdit();
            this.ImieMatkiControl = new DevExpress.XtraEditors.TextEdit();
            this.ImieOjcaControl = new DevExpress.XtraEditors.TextEdit();
            this.MiejsceUrodzeniaControl = new DevExpress.XtraEditors.TextEdit();
            this.NazwaDokumentuControl = new DevExpress.XtraEditors.TextEdit();
            this.NipControl = new DevExpress.XtraEditors.TextEdit();
            this.NumerDokumentuControl = new DevExpress.XtraEditors.TextEdit();
            this.PeselControl = new DevExpress.XtraEditors.TextEdit();
            this.StanowiskoControl = new DevExpress.XtraEditors.TextEdit();
            this.ZdjecieControl = new DevExpress.XtraEditors.PictureEdit();
            this.UwagiControl = new DevExpress.XtraEditors.MemoEdit();
            this.wspElementKontaktusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ElementyKontaktuControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colwspTypElementuKontaktu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwspPodtypElementuKontaktu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdresyControl = new SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresyPracownikaTabUserControl();
            this.adresZameldowaniaBS = new System.Windows.Forms.BindingSource(this.components);
            this.adresDoKorespodencjiBS = new System.Windows.Forms.BindingSource(this.components);
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.textEditKod = new DevExpress.XtraEditors.TextEdit();
            this.textEditNrEwidencyjny = new DevExpress.XtraEditors.TextEdit();
            nazwiskoLabel = new System.Windows.Forms.Label();
            imie1Label = new System.Windows.Forms.Label();
            imie2Label = new System.Windows.Forms.Label();
            dataUrodzeniaLabel = new System.Windows.Forms.Label();
            dataZatrudnieniaLabel = new System.Windows.Forms.Label();
            dokumentWydanyPrzezLabel = new System.Windows.Forms.Label();
            imieMatkiLabel = new System.Windows.Forms.Label();
            imieOjcaLabel = new System.Windows.Forms.Label();
            miejsceUrodzeniaLabel = new System.Windows.Forms.Label();
            nazwaDokumentuTozsamosciLabel = new System.Windows.Forms.Label();
            nIPLabel = new System.Windows.Forms.Label();
            numerDokumetuTozsamosciLabel = new System.Windows.Forms.Label();
            pESELLabel = new System.Windows.Forms.Label();
            stanowiskoLabel = new System.Windows.Forms.Label();
            uwagiLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.UrzadSkarbowyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwiskoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imie1Control.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imie2Control.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataUrodzeniaControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataUrodzeniaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlecControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataZatrudnieniaControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataZatrudnieniaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentWydanyPrzezControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImieMatkiControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImieOjcaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiejsceUrodzeniaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaDokumentuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NipControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerDokumentuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeselControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StanowiskoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZdjecieControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UwagiControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wspElementKontaktusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElementyKontaktuControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresZameldowaniaBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresDoKorespodencjiBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNrEwidencyjny.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwiskoLabel
            // 
            nazwiskoLabel.AutoSize = true;
            nazwiskoLabel.Location = new System.Drawing.Point(44, 8);
            nazwiskoLabel.Name = "nazwiskoLabel";
            nazwiskoLabel.Size = new System.Drawing.Size(56, 13);
            nazwiskoLabel.TabIndex = 0;
            nazwiskoLabel.Text = "Nazwisko:";
            // 
            // imie1Label
            // 
            imie1Label.AutoSize = true;
            imie1Label.Location = new System.Drawing.Point(65, 34);
            imie1Label.Name = "imie1Label";
            imie1Label.Size = new System.Drawing.Size(35, 13);
            imie1Label.TabIndex = 2;
            imie1Label.Text = "Imie1:";
            // 
            // imie2Label
            // 
            imie2Label.AutoSize = true;
            imie2Label.Location = new System.Drawing.Point(65, 60);
            imie2Label.Name = "imie2Label";
            imie2Label.Size = new System.Drawing.Size(35, 13);
            imie2Label.TabIndex = 4;
            imie2Label.Text = "Imie2:";
            // 
            // dataUrodzeniaLabel
            // 
            dataUrodzeniaLabel.AutoSize = true;
            dataUrodzeniaLabel.Location = new System.Drawing.Point(16, 86);
            dataUrodzeniaLabel.Name = "dataUrodzeniaLabel";
            dataUrodzeniaLabel.Size = new System.Drawing.Size(84, 13);
            dataUrodzeniaLabel.TabIndex = 6;
            dataUrodzeniaLabel.Text = "Data Urodzenia:";
            // 
            // dataZatrudnieniaLabel
            // 
            dataZatrudnieniaLabel.AutoSize = true;
            dataZatrudnieniaLabel.Location = new System.Drawing.Point(5, 112);
            dataZatrudnieniaLabel.Name = "dataZatrudnieniaLabel";
            dataZatrudnieniaLabel.Size = new System.Drawing.Size(95, 13);
            dataZatrudnieniaLabel.TabIndex = 9;
            dataZatrudnieniaLabel.Text = "Data Zatrudnienia:";
            // 
            // dokumentWydanyPrzezLabel
            // 
            dokumentWydanyPrzezLabel.AutoSize = true;
            dokumentWydanyPrzezLabel.Location = new System.Drawing.Point(-30, 138);
            dokumentWydanyPrzezLabel.Name = "dokumentWydanyPrzezLabel";
            dokumentWydanyPrzezLabel.Size = new System.Drawing.Size(130, 13);
            dokumentWydanyPrzezLabel.TabIndex = 11;
            dokumentWydanyPrzezLabel.Text = "Dokument Wydany Przez:";
            // 
            // imieMatkiLabel
            // 
            imieMatkiLabel.AutoSize = true;
            imieMatkiLabel.Location = new System.Drawing.Point(222, 36);
            imieMatkiLabel.Name = "imieMatkiLabel";
            imieMatkiLabel.Size = new System.Drawing.Size(58, 13);
            imieMatkiLabel.TabIndex = 13;
            imieMatkiLabel.Text = "Imie Matki:";
            // 
            // imieOjcaLabel
            // 
            imieOjcaLabel.AutoSize = true;
            imieOjcaLabel.Location = new System.Drawing.Point(226, 62);
            imieOjcaLabel.Name = "imieOjcaLabel";
            imieOjcaLabel.Size = new System.Drawing.Size(54, 13);
            imieOjcaLabel.TabIndex = 15;
            imieOjcaLabel.Text = "Imie Ojca:";
            // 
            // miejsceUrodzeniaLabel
            // 
            miejsceUrodzeniaLabel.AutoSize = true;
            miejsceUrodzeniaLabel.Location = new System.Drawing.Point(218, 88);
            miejsceUrodzeniaLabel.Name = "miejsceUrodzeniaLabel";
            miejsceUrodzeniaLabel.Size = new System.Drawing.Size(97, 13);
            miejsceUrodzeniaLabel.TabIndex = 17;
            miejsceUrodzeniaLabel.Text = "Miejsce Urodzenia:";
            // 
            // nazwaDokumentuTozsamosciLabel
            // 
            nazwaDokumentuTozsamosciLabel.AutoSize = true;
            nazwaDokumentuTozsamosciLabel.Location = new System.Drawing.Point(215, 114);
            nazwaDokumentuTozsamosciLabel.Name = "nazwaDokumentuTozsamosciLabel";
            nazwaDokumentuTozsamosciLabel.Size = new System.Drawing.Size(160, 13);
            nazwaDokumentuTozsamosciLabel.TabIndex = 19;
            nazwaDokumentuTozsamosciLabel.Text = "Nazwa Dokumentu Tozsamosci:";
            // 
            // nIPLabel
            // 
            nIPLabel.AutoSize = true;
            nIPLabel.Location = new System.Drawing.Point(664, 36);
            nIPLabel.Name = "nIPLabel";
            nIPLabel.Size = new System.Drawing.Size(28, 13);
            nIPLabel.TabIndex = 21;
            nIPLabel.Text = "NIP:";
            // 
            // numerDokumetuTozsamosciLabel
            // 
            numerDokumetuTozsamosciLabel.AutoSize = true;
            numerDokumetuTozsamosciLabel.Location = new System.Drawing.Point(540, 62);
            numerDokumetuTozsamosciLabel.Name = "numerDokumetuTozsamosciLabel";
            numerDokumetuTozsamosciLabel.Size = new System.Drawing.Size(152, 13);
            numerDokumetuTozsamosciLabel.TabIndex = 23;
            numerDokumetuTozsamosciLabel.Text = "Numer Dokumetu Tozsamosci:";
            // 
            // pESELLabel
            // 
            pESELLabel.AutoSize = true;
            pESELLabel.Location = new System.Drawing.Point(648, 88);
            pESELLabel.Name = "pESELLabel";
            pESELLabel.Size = new System.Drawing.Size(44, 13);
            pESELLabel.TabIndex = 25;
            pESELLabel.Text = "PESEL:";
            // 
            // stanowiskoLabel
            // 
            stanowiskoLabel.AutoSize = true;
            stanowiskoLabel.Location = new System.Drawing.Point(627, 114);
            stanowiskoLabel.Name = "stanowiskoLabel";
            stanowiskoLabel.Size = new System.Drawing.Size(65, 13);
            stanowiskoLabel.TabIndex = 27;
            stanowiskoLabel.Text = "Stanowisko:";
            // 
            // uwagiLabel
            // 
            uwagiLabel.AutoSize = true;
            uwagiLabel.Location = new System.Drawing.Point(652, 140);
            uwagiLabel.Name = "uwagiLabel";
            uwagiLabel.Size = new System.Drawing.Size(40, 13);
            uwagiLabel.TabIndex = 32;
            uwagiLabel.Text = "Uwagi:";
            // 
            // UrzadSkarbowyControl
            // 
            this.UrzadSkarbowyControl.BusinessBindingOperator = businessBindingOperator1;
            this.UrzadSkarbowyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdUrzeduSkarbowego", true));
            this.UrzadSkarbowyControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "sloUrzadSkarbowy.Nazwa", true));
            this.UrzadSkarbowyControl.EmptyResultsOperator = null;
            this.UrzadSkarbowyControl.ExtraActionsOperator = null;
            this.UrzadSkarbowyControl.IsAccepting = false;
            this.UrzadSkarbowyControl.IsValidating = false;
            this.UrzadSkarbowyControl.Location = new System.Drawing.Point(533, 7);
            this.UrzadSkarbowyControl.Name = "UrzadSkarbowyControl";
            this.UrzadSkarbowyControl.Properties.AcceptLookupText = false;
            this.UrzadSkarbowyControl.Properties.ActLikePopupLink = false;
            this.UrzadSkarbowyControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.UrzadSkarbowyControl.Properties.CustomReadOnly = false;
            this.UrzadSkarbowyControl.Properties.CustomValidationFirst = false;
            this.UrzadSkarbowyControl.Properties.ExtraActionsOperator = null;
            this.UrzadSkarbowyControl.Properties.QueryOperator = null;
            this.UrzadSkarbowyControl.QueryOperator = null;
            this.UrzadSkarbowyControl.ResultsViewOperator = null;
            this.UrzadSkarbowyControl.Size = new System.Drawing.Size(265, 20);
            this.UrzadSkarbowyControl.TabIndex = 31;
            this.UrzadSkarbowyControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.UrzadSkarbowyControl;
            this.UrzadSkarbowyControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.praPracownik);
            this.BindingSource.DataSourceChanged += new System.EventHandler(this.BindingSource_DataSourceChanged);
            // 
            // NazwiskoControl
            // 
            this.NazwiskoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwisko", true));
            this.NazwiskoControl.Location = new System.Drawing.Point(106, 5);
            this.NazwiskoControl.Name = "NazwiskoControl";
            this.NazwiskoControl.Size = new System.Drawing.Size(100, 20);
            this.NazwiskoControl.TabIndex = 1;
            // 
            // Imie1Control
            // 
            this.Imie1Control.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Imie1", true));
            this.Imie1Control.Location = new System.Drawing.Point(106, 31);
            this.Imie1Control.Name = "Imie1Control";
            this.Imie1Control.Size = new System.Drawing.Size(100, 20);
            this.Imie1Control.TabIndex = 3;
            // 
            // Imie2Control
            // 
            this.Imie2Control.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Imie2", true));
            this.Imie2Control.Location = new System.Drawing.Point(106, 57);
            this.Imie2Control.Name = "Imie2Control";
            this.Imie2Control.Size = new System.Drawing.Size(100, 20);
            this.Imie2Control.TabIndex = 5;
            // 
            // DataUrodzeniaControl
            // 
            this.DataUrodzeniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataUrodzenia", true));
            this.DataUrodzeniaControl.EditValue = null;
            this.DataUrodzeniaControl.Location = new System.Drawing.Point(106, 83);
            this.DataUrodzeniaControl.Name = "DataUrodzeniaControl";
            this.DataUrodzeniaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataUrodzeniaControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataUrodzeniaControl.Size = new System.Drawing.Size(100, 20);
            this.DataUrodzeniaControl.TabIndex = 7;
            // 
            // PlecControl
            // 
            this.PlecControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Plec", true));
            this.PlecControl.EditValue = false;
            this.PlecControl.Location = new System.Drawing.Point(225, 8);
            this.PlecControl.Name = "PlecControl";
            this.PlecControl.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PlecControl.Properties.Appearance.Options.UseBackColor = true;
            this.PlecControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PlecControl.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Kobieta"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Mężczyzna")});
            this.PlecControl.Size = new System.Drawing.Size(205, 19);
            this.PlecControl.TabIndex = 9;
            // 
            // DataZatrudnieniaControl
            // 
            this.DataZatrudnieniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataZatrudnienia", true));
            this.DataZatrudnieniaControl.EditValue = null;
            this.DataZatrudnieniaControl.Location = new System.Drawing.Point(106, 109);
            this.DataZatrudnieniaControl.Name = "DataZatrudnieniaControl";
            this.DataZatrudnieniaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataZatrudnieniaControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataZatrudnieniaControl.Size = new System.Drawing.Size(100, 20);
            this.DataZatrudnieniaControl.TabIndex = 10;
            // 
            // DokumentWydanyPrzezControl
            // 
            this.DokumentWydanyPrzezControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DokumentWydanyPrzez", true));
            this.DokumentWydanyPrzezControl.Location = new System.Drawing.Point(106, 135);
            this.DokumentWydanyPrzezControl.Name = "DokumentWydanyPrzezControl";
            this.DokumentWydanyPrzezControl.Size = new System.Drawing.Size(100, 20);
            this.DokumentWydanyPrzezControl.TabIndex = 12;
            // 
            // ImieMatkiControl
            // 
            this.ImieMatkiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "ImieMatki", true));
            this.ImieMatkiControl.Location = new System.Drawing.Point(286, 33);
            this.ImieMatkiControl.Name = "ImieMatkiControl";
            this.ImieMatkiControl.Size = new System.Drawing.Size(100, 20);
            this.ImieMatkiControl.TabIndex = 14;
            // 
            // ImieOjcaControl
            // 
            this.ImieOjcaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "ImieOjca", true));
            this.ImieOjcaControl.Location = new System.Drawing.Point(286, 59);
            this.ImieOjcaControl.Name = "ImieOjcaControl";
            this.ImieOjcaControl.Size = new System.Drawing.Size(100, 20);
            this.ImieOjcaControl.TabIndex = 16;
            // 
            // MiejsceUrodzeniaControl
            // 
            this.MiejsceUrodzeniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "MiejsceUrodzenia", true));
            this.MiejsceUrodzeniaControl.Location = new System.Drawing.Point(321, 85);
            this.MiejsceUrodzeniaControl.Name = "MiejsceUrodzeniaControl";
            this.MiejsceUrodzeniaControl.Size = new System.Drawing.Size(100, 20);
            this.MiejsceUrodzeniaControl.TabIndex = 18;
            // 
            // NazwaDokumentuControl
            // 
            this.NazwaDokumentuControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaDokumentuTozsamosci", true));
            this.NazwaDokumentuControl.Location = new System.Drawing.Point(381, 111);
            this.NazwaDokumentuControl.Name = "NazwaDokumentuControl";
            this.NazwaDokumentuControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaDokumentuControl.TabIndex = 20;
            // 
            // NipControl
            // 
            this.NipControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NIP", true));
            this.NipControl.Location = new System.Drawing.Point(698, 33);
            this.NipControl.Name = "NipControl";
            this.NipControl.Size = new System.Drawing.Size(100, 20);
            this.NipControl.TabIndex = 22;
            // 
            // NumerDokumentuControl
            // 
            this.NumerDokumentuControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NumerDokumentuTozsamosci", true));
            this.NumerDokumentuControl.Location = new System.Drawing.Point(698, 59);
            this.NumerDokumentuControl.Name = "NumerDokumentuControl";
            this.NumerDokumentuControl.Size = new System.Drawing.Size(100, 20);
            this.NumerDokumentuControl.TabIndex = 24;
            // 
            // PeselControl
            // 
            this.PeselControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PESEL", true));
            this.PeselControl.Location = new System.Drawing.Point(698, 85);
            this.PeselControl.Name = "PeselControl";
            this.PeselControl.Size = new System.Drawing.Size(100, 20);
            this.PeselControl.TabIndex = 26;
            // 
            // StanowiskoControl
            // 
            this.StanowiskoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Stanowisko", true));
            this.StanowiskoControl.Location = new System.Drawing.Point(698, 111);
            this.StanowiskoControl.Name = "StanowiskoControl";
            this.StanowiskoControl.Size = new System.Drawing.Size(100, 20);
            this.StanowiskoControl.TabIndex = 28;
            // 
            // ZdjecieControl
            // 
            this.ZdjecieControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Zdjecie", true));
            this.ZdjecieControl.Location = new System.Drawing.Point(512, 175);
            this.ZdjecieControl.Name = "ZdjecieControl";
            this.ZdjecieControl.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.ZdjecieControl.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.ZdjecieControl.Size = new System.Drawing.Size(100, 96);
            this.ZdjecieControl.TabIndex = 30;
            // 
            // UwagiControl
            // 
            this.UwagiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Uwagi", true));
            this.UwagiControl.Location = new System.Drawing.Point(698, 137);
            this.UwagiControl.Name = "UwagiControl";
            this.UwagiControl.Size = new System.Drawing.Size(100, 20);
            this.UwagiControl.TabIndex = 33;
            // 
            // wspElementKontaktusBindingSource
            // 
            this.wspElementKontaktusBindingSource.DataMember = "wspElementKontaktus";
            this.wspElementKontaktusBindingSource.DataSource = this.BindingSource;
            // 
            // ElementyKontaktuControl
            // 
            this.ElementyKontaktuControl.DataSource = this.wspElementKontaktusBindingSource;
            this.ElementyKontaktuControl.Location = new System.Drawing.Point(19, 161);
            this.ElementyKontaktuControl.MainView = this.gridView1;
            this.ElementyKontaktuControl.Name = "ElementyKontaktuControl";
            this.ElementyKontaktuControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Default;
            this.ElementyKontaktuControl.Size = new System.Drawing.Size(300, 220);
            this.ElementyKontaktuControl.TabIndex = 34;
            this.ElementyKontaktuControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colwspTypElementuKontaktu,
            this.colwspPodtypElementuKontaktu,
            this.colWartosc});
            this.gridView1.DontShowBoInformations = false;
            this.gridView1.GridControl = this.ElementyKontaktuControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colwspTypElementuKontaktu
            // 
            this.colwspTypElementuKontaktu.Caption = "Typ";
            this.colwspTypElementuKontaktu.FieldName = "wspTypElementuKontaktu.Nazwa";
            this.colwspTypElementuKontaktu.Name = "colwspTypElementuKontaktu";
            this.colwspTypElementuKontaktu.Visible = true;
            this.colwspTypElementuKontaktu.VisibleIndex = 2;
            // 
            // colwspPodtypElementuKontaktu
            // 
            this.colwspPodtypElementuKontaktu.Caption = "Podtyp";
            this.colwspPodtypElementuKontaktu.FieldName = "wspPodtypElementuKontaktu.Nazwa";
            this.colwspPodtypElementuKontaktu.Name = "colwspPodtypElementuKontaktu";
            this.colwspPodtypElementuKontaktu.Visible = true;
            this.colwspPodtypElementuKontaktu.VisibleIndex = 1;
            // 
            // colWartosc
            // 
            this.colWartosc.FieldName = "Wartosc";
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.Visible = true;
            this.colWartosc.VisibleIndex = 0;
            // 
            // AdresyControl
            // 
            this.AdresyControl.Location = new System.Drawing.Point(829, 3);
            this.AdresyControl.Name = "AdresyControl";
            this.AdresyControl.Scope = null;
            this.AdresyControl.Size = new System.Drawing.Size(204, 112);
            this.AdresyControl.TabIndex = 35;
            this.AdresyControl.Load += new System.EventHandler(this.AdresyControl_Load);
            // 
            // adresZameldowaniaBS
            // 
            this.adresZameldowaniaBS.DataSource = typeof(SELTENIX.ERP.Mag.BO.wspAdres);
            // 
            // adresDoKorespodencjiBS
            // 
            this.adresDoKorespodencjiBS.DataSource = typeof(SELTENIX.ERP.Mag.BO.wspAdres);
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // textEditKod
            // 
            this.textEditKod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Kod", true));
            this.textEditKod.Location = new System.Drawing.Point(533, 361);
            this.textEditKod.Name = "textEditKod";
            this.textEditKod.Size = new System.Drawing.Size(100, 20);
            this.textEditKod.TabIndex = 36;
            // 
            // textEditNrEwidencyjny
            // 
            this.textEditNrEwidencyjny.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NrEwidencyjny", true));
            this.textEditNrEwidencyjny.Location = new System.Drawing.Point(536, 392);
            this.textEditNrEwidencyjny.Name = "textEditNrEwidencyjny";
            this.textEditNrEwidencyjny.Size = new System.Drawing.Size(100, 20);
            this.textEditNrEwidencyjny.TabIndex = 37;
            // 
            // praPracownikEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEditNrEwidencyjny);
            this.Controls.Add(this.textEditKod);
            this.Controls.Add(this.AdresyControl);
            this.Controls.Add(this.ElementyKontaktuControl);
            this.Controls.Add(uwagiLabel);
            this.Controls.Add(this.UrzadSkarbowyControl);
            this.Controls.Add(this.ZdjecieControl);
            this.Controls.Add(stanowiskoLabel);
            this.Controls.Add(this.StanowiskoControl);
            this.Controls.Add(pESELLabel);
            this.Controls.Add(this.PeselControl);
            this.Controls.Add(numerDokumetuTozsamosciLabel);
            this.Controls.Add(this.NumerDokumentuControl);
            this.Controls.Add(nIPLabel);
            this.Controls.Add(this.NipControl);
            this.Controls.Add(nazwaDokumentuTozsamosciLabel);
            this.Controls.Add(this.NazwaDokumentuControl);
            this.Controls.Add(miejsceUrodzeniaLabel);
            this.Controls.Add(this.MiejsceUrodzeniaControl);
            this.Controls.Add(imieOjcaLabel);
            this.Controls.Add(this.ImieOjcaControl);
            this.Controls.Add(imieMatkiLabel);
            this.Controls.Add(this.ImieMatkiControl);
            this.Controls.Add(dokumentWydanyPrzezLabel);
            this.Controls.Add(this.DokumentWydanyPrzezControl);
            this.Controls.Add(dataZatrudnieniaLabel);
            this.Controls.Add(this.DataZatrudnieniaControl);
            this.Controls.Add(dataUrodzeniaLabel);
            this.Controls.Add(this.DataUrodzeniaControl);
            this.Controls.Add(imie2Label);
            this.Controls.Add(this.Imie2Control);
            this.Controls.Add(imie1Label);
            this.Controls.Add(this.Imie1Control);
            this.Controls.Add(nazwiskoLabel);
            this.Controls.Add(this.NazwiskoControl);
            this.Controls.Add(this.PlecControl);
            this.Controls.Add(this.UwagiControl);
            this.Name = "praPracownikEditorControl";
            this.Size = new System.Drawing.Size(1172, 715);
            ((System.ComponentModel.ISupportInitialize)(this.UrzadSkarbowyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwiskoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imie1Control.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imie2Control.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataUrodzeniaControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataUrodzeniaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlecControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataZatrudnieniaControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataZatrudnieniaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentWydanyPrzezControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImieMatkiControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImieOjcaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiejsceUrodzeniaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaDokumentuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NipControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerDokumentuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeselControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StanowiskoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZdjecieControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UwagiControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wspElementKontaktusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElementyKontaktuControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresZameldowaniaBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresDoKorespodencjiBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNrEwidencyjny.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit NazwiskoControl;
        private DevExpress.XtraEditors.TextEdit Imie1Control;
        private DevExpress.XtraEditors.TextEdit Imie2Control;
        private DevExpress.XtraEditors.DateEdit DataUrodzeniaControl;
        private DevExpress.XtraEditors.RadioGroup PlecControl;
        private DevExpress.XtraEditors.DateEdit DataZatrudnieniaControl;
        private DevExpress.XtraEditors.TextEdit DokumentWydanyPrzezControl;
        private DevExpress.XtraEditors.TextEdit ImieMatkiControl;
        private DevExpress.XtraEditors.TextEdit ImieOjcaControl;
        private DevExpress.XtraEditors.TextEdit MiejsceUrodzeniaControl;
        private DevExpress.XtraEditors.TextEdit NazwaDokumentuControl;
        private DevExpress.XtraEditors.TextEdit NipControl;
        private DevExpress.XtraEditors.TextEdit NumerDokumentuControl;
        private DevExpress.XtraEditors.TextEdit PeselControl;
        private DevExpress.XtraEditors.TextEdit StanowiskoControl;
        private DevExpress.XtraEditors.PictureEdit ZdjecieControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor UrzadSkarbowyControl;
        private DevExpress.XtraEditors.MemoEdit UwagiControl;
        private SELTENIX.Core.Controls.Controls.GinaGridControl ElementyKontaktuControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colWartosc;
        private DevExpress.XtraGrid.Columns.GridColumn colwspPodtypElementuKontaktu;
        private DevExpress.XtraGrid.Columns.GridColumn colwspTypElementuKontaktu;
        public System.Windows.Forms.BindingSource wspElementKontaktusBindingSource;
        private System.Windows.Forms.BindingSource adresZameldowaniaBS;
        private System.Windows.Forms.BindingSource adresDoKorespodencjiBS;
        public SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresyPracownikaTabUserControl AdresyControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private DevExpress.XtraEditors.TextEdit textEditNrEwidencyjny;
        private DevExpress.XtraEditors.TextEdit textEditKod;
    }
}
