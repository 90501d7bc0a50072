namespace SELTENIX.ERP.Mag.WinForms.Views
{
  using SELTENIX.Core.Controls.Controls;
    partial class EksportDoEDIPPControlViewControl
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
            System.Windows.Forms.Label sciezkaDoPlikuLabel;
            System.Windows.Forms.Label opisTransakcjiLabel;
            System.Windows.Forms.Label dataTransakcjiLabel;
            System.Windows.Forms.Label kategoriaFSLabel;
            System.Windows.Forms.Label kategoriaKFSLabel;
            System.Windows.Forms.Label kategoriaKFZLabel;
            System.Windows.Forms.Label kategoriaKPALabel;
            System.Windows.Forms.Label kategoriaPALabel;
            System.Windows.Forms.Label kategoriaPZLabel;
            System.Windows.Forms.Label kategoriaWZLabel;
            System.Windows.Forms.Label podtytulFSLabel;
            System.Windows.Forms.Label podtytulFZLabel;
            System.Windows.Forms.Label podtytulKFSLabel;
            System.Windows.Forms.Label podtytulKFZLabel;
            System.Windows.Forms.Label podtytulKPALabel;
            System.Windows.Forms.Label podtytulPALabel;
            System.Windows.Forms.Label podtytulPZLabel;
            System.Windows.Forms.Label podtytulWZLabel;
            System.Windows.Forms.Label kategoriaFZLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator _businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator _validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.MagazynControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sciezkaDoPlikuTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.opisTransakcjiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dataTransakcjiDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LinkBarWybierzDokumentyFinansowe = new SELTENIX.Core.Controls.Controls.LinkBar();
            this.LinkBarWybierzDokumentyMagazynowe = new SELTENIX.Core.Controls.Controls.LinkBar();
            this.LinkBarWybierzDokumentyHandlowe = new SELTENIX.Core.Controls.Controls.LinkBar();
            this.DebugMode = new DevExpress.XtraEditors.CheckEdit();
            this.KategoriaFS = new DevExpress.XtraEditors.TextEdit();
            this.KategoriaKFS = new DevExpress.XtraEditors.TextEdit();
            this.KategoriaKFZ = new DevExpress.XtraEditors.TextEdit();
            this.KategoriaKPA = new DevExpress.XtraEditors.TextEdit();
            this.KategoriaPA = new DevExpress.XtraEditors.TextEdit();
            this.KategoriaPZ = new DevExpress.XtraEditors.TextEdit();
            this.KategoriaWZ = new DevExpress.XtraEditors.TextEdit();
            this.podtytulFSTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.podtytulFZTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.podtytulKFSTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.podtytulKFZTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.podtytulKPATextEdit = new DevExpress.XtraEditors.TextEdit();
            this.podtytulPATextEdit = new DevExpress.XtraEditors.TextEdit();
            this.podtytulPZTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.podtytulWZTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.kategoriaFZTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            kategoriaFSLabel = new System.Windows.Forms.Label();
            kategoriaKFSLabel = new System.Windows.Forms.Label();
            kategoriaKFZLabel = new System.Windows.Forms.Label();
            kategoriaKPALabel = new System.Windows.Forms.Label();
            kategoriaPALabel = new System.Windows.Forms.Label();
            kategoriaPZLabel = new System.Windows.Forms.Label();
            kategoriaWZLabel = new System.Windows.Forms.Label();
            podtytulFSLabel = new System.Windows.Forms.Label();
            podtytulFZLabel = new System.Windows.Forms.Label();
            podtytulKFSLabel = new System.Windows.Forms.Label();
            podtytulKFZLabel = new System.Windows.Forms.Label();
            podtytulKPALabel = new System.Windows.Forms.Label();
            podtytulPALabel = new System.Windows.Forms.Label();
            podtytulPZLabel = new System.Windows.Forms.Label();
            podtytulWZLabel = new System.Windows.Forms.Label();
            kategoriaFZLabel = new System.Windows.Forms.Label();
            sciezkaDoPlikuLabel = new System.Windows.Forms.Label();
            opisTransakcjiLabel = new System.Windows.Forms.Label();
            dataTransakcjiLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.MagazynControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTransakcjiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransakcjiDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransakcjiDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyFinansowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyMagazynowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyHandlowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebugMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategoriaFS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategoriaKFS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategoriaKFZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategoriaKPA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategoriaPA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategoriaPZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategoriaWZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtytulFSTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtytulFZTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtytulKFSTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtytulKFZTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtytulKPATextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtytulPATextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtytulPZTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtytulWZTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaFZTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // kategoriaFSLabel
            // 
            kategoriaFSLabel.AutoSize = true;
            kategoriaFSLabel.Location = new System.Drawing.Point(523, 27);
            kategoriaFSLabel.Name = "kategoriaFSLabel";
            kategoriaFSLabel.Size = new System.Drawing.Size(71, 13);
            kategoriaFSLabel.TabIndex = 21;
            kategoriaFSLabel.Text = "Kategoria FS:";
            // 
            // kategoriaKFSLabel
            // 
            kategoriaKFSLabel.AutoSize = true;
            kategoriaKFSLabel.Location = new System.Drawing.Point(514, 53);
            kategoriaKFSLabel.Name = "kategoriaKFSLabel";
            kategoriaKFSLabel.Size = new System.Drawing.Size(78, 13);
            kategoriaKFSLabel.TabIndex = 22;
            kategoriaKFSLabel.Text = "Kategoria KFS:";
            // 
            // kategoriaKFZLabel
            // 
            kategoriaKFZLabel.AutoSize = true;
            kategoriaKFZLabel.Location = new System.Drawing.Point(516, 79);
            kategoriaKFZLabel.Name = "kategoriaKFZLabel";
            kategoriaKFZLabel.Size = new System.Drawing.Size(78, 13);
            kategoriaKFZLabel.TabIndex = 23;
            kategoriaKFZLabel.Text = "Kategoria KFZ:";
            // 
            // kategoriaKPALabel
            // 
            kategoriaKPALabel.AutoSize = true;
            kategoriaKPALabel.Location = new System.Drawing.Point(515, 105);
            kategoriaKPALabel.Name = "kategoriaKPALabel";
            kategoriaKPALabel.Size = new System.Drawing.Size(79, 13);
            kategoriaKPALabel.TabIndex = 24;
            kategoriaKPALabel.Text = "Kategoria KPA:";
            // 
            // kategoriaPALabel
            // 
            kategoriaPALabel.AutoSize = true;
            kategoriaPALabel.Location = new System.Drawing.Point(520, 132);
            kategoriaPALabel.Name = "kategoriaPALabel";
            kategoriaPALabel.Size = new System.Drawing.Size(72, 13);
            kategoriaPALabel.TabIndex = 25;
            kategoriaPALabel.Text = "Kategoria PA:";
            // 
            // kategoriaPZLabel
            // 
            kategoriaPZLabel.AutoSize = true;
            kategoriaPZLabel.Location = new System.Drawing.Point(520, 158);
            kategoriaPZLabel.Name = "kategoriaPZLabel";
            kategoriaPZLabel.Size = new System.Drawing.Size(72, 13);
            kategoriaPZLabel.TabIndex = 26;
            kategoriaPZLabel.Text = "Kategoria PZ:";
            // 
            // kategoriaWZLabel
            // 
            kategoriaWZLabel.AutoSize = true;
            kategoriaWZLabel.Location = new System.Drawing.Point(516, 187);
            kategoriaWZLabel.Name = "kategoriaWZLabel";
            kategoriaWZLabel.Size = new System.Drawing.Size(76, 13);
            kategoriaWZLabel.TabIndex = 27;
            kategoriaWZLabel.Text = "Kategoria WZ:";
            // 
            // podtytulFSLabel
            // 
            podtytulFSLabel.AutoSize = true;
            podtytulFSLabel.Location = new System.Drawing.Point(745, 24);
            podtytulFSLabel.Name = "podtytulFSLabel";
            podtytulFSLabel.Size = new System.Drawing.Size(64, 13);
            podtytulFSLabel.TabIndex = 28;
            podtytulFSLabel.Text = "Podtytul FS:";
            // 
            // podtytulFZLabel
            // 
            podtytulFZLabel.AutoSize = true;
            podtytulFZLabel.Location = new System.Drawing.Point(745, 209);
            podtytulFZLabel.Name = "podtytulFZLabel";
            podtytulFZLabel.Size = new System.Drawing.Size(64, 13);
            podtytulFZLabel.TabIndex = 30;
            podtytulFZLabel.Text = "Podtytul FZ:";
            // 
            // podtytulKFSLabel
            // 
            podtytulKFSLabel.AutoSize = true;
            podtytulKFSLabel.Location = new System.Drawing.Point(738, 49);
            podtytulKFSLabel.Name = "podtytulKFSLabel";
            podtytulKFSLabel.Size = new System.Drawing.Size(71, 13);
            podtytulKFSLabel.TabIndex = 32;
            podtytulKFSLabel.Text = "Podtytul KFS:";
            // 
            // podtytulKFZLabel
            // 
            podtytulKFZLabel.AutoSize = true;
            podtytulKFZLabel.Location = new System.Drawing.Point(738, 75);
            podtytulKFZLabel.Name = "podtytulKFZLabel";
            podtytulKFZLabel.Size = new System.Drawing.Size(71, 13);
            podtytulKFZLabel.TabIndex = 34;
            podtytulKFZLabel.Text = "Podtytul KFZ:";
            // 
            // podtytulKPALabel
            // 
            podtytulKPALabel.AutoSize = true;
            podtytulKPALabel.Location = new System.Drawing.Point(737, 101);
            podtytulKPALabel.Name = "podtytulKPALabel";
            podtytulKPALabel.Size = new System.Drawing.Size(72, 13);
            podtytulKPALabel.TabIndex = 36;
            podtytulKPALabel.Text = "Podtytul KPA:";
            // 
            // podtytulPALabel
            // 
            podtytulPALabel.AutoSize = true;
            podtytulPALabel.Location = new System.Drawing.Point(744, 128);
            podtytulPALabel.Name = "podtytulPALabel";
            podtytulPALabel.Size = new System.Drawing.Size(65, 13);
            podtytulPALabel.TabIndex = 38;
            podtytulPALabel.Text = "Podtytul PA:";
            // 
            // podtytulPZLabel
            // 
            podtytulPZLabel.AutoSize = true;
            podtytulPZLabel.Location = new System.Drawing.Point(744, 154);
            podtytulPZLabel.Name = "podtytulPZLabel";
            podtytulPZLabel.Size = new System.Drawing.Size(65, 13);
            podtytulPZLabel.TabIndex = 40;
            podtytulPZLabel.Text = "Podtytul PZ:";
            // 
            // podtytulWZLabel
            // 
            podtytulWZLabel.AutoSize = true;
            podtytulWZLabel.Location = new System.Drawing.Point(740, 183);
            podtytulWZLabel.Name = "podtytulWZLabel";
            podtytulWZLabel.Size = new System.Drawing.Size(69, 13);
            podtytulWZLabel.TabIndex = 42;
            podtytulWZLabel.Text = "Podtytul WZ:";
            // 
            // kategoriaFZLabel
            // 
            kategoriaFZLabel.AutoSize = true;
            kategoriaFZLabel.Location = new System.Drawing.Point(521, 209);
            kategoriaFZLabel.Name = "kategoriaFZLabel";
            kategoriaFZLabel.Size = new System.Drawing.Size(71, 13);
            kategoriaFZLabel.TabIndex = 44;
            kategoriaFZLabel.Text = "Kategoria FZ:";
            // 
            // sciezkaDoPlikuLabel
            // 
            sciezkaDoPlikuLabel.AutoSize = true;
            sciezkaDoPlikuLabel.Location = new System.Drawing.Point(2, 6);
            sciezkaDoPlikuLabel.Name = "sciezkaDoPlikuLabel";
            sciezkaDoPlikuLabel.Size = new System.Drawing.Size(91, 13);
            sciezkaDoPlikuLabel.TabIndex = 0;
            sciezkaDoPlikuLabel.Text = "Sciezka Do Pliku:";
            // 
            // opisTransakcjiLabel
            // 
            opisTransakcjiLabel.AutoSize = true;
            opisTransakcjiLabel.Location = new System.Drawing.Point(10, 37);
            opisTransakcjiLabel.Name = "opisTransakcjiLabel";
            opisTransakcjiLabel.Size = new System.Drawing.Size(83, 13);
            opisTransakcjiLabel.TabIndex = 2;
            opisTransakcjiLabel.Text = "Opis Transakcji:";
            // 
            // dataTransakcjiLabel
            // 
            dataTransakcjiLabel.AutoSize = true;
            dataTransakcjiLabel.Location = new System.Drawing.Point(8, 68);
            dataTransakcjiLabel.Name = "dataTransakcjiLabel";
            dataTransakcjiLabel.Size = new System.Drawing.Size(85, 13);
            dataTransakcjiLabel.TabIndex = 4;
            dataTransakcjiLabel.Text = "Data Transakcji:";
            // 
            // MagazynControl
            // 
            this.MagazynControl.BusinessBindingOperator = _businessBindingOperator1;
            this.MagazynControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdMagazynu", true));
            this.MagazynControl.EmptyResultsOperator = null;
            this.MagazynControl.ExtraActionsOperator = null;
            this.MagazynControl.IsAccepting = false;
            this.MagazynControl.IsValidating = false;
            this.MagazynControl.Location = new System.Drawing.Point(5, 161);
            this.MagazynControl.Name = "MagazynControl";
            this.MagazynControl.Properties.AcceptLookupText = false;
            this.MagazynControl.Properties.ActLikePopupLink = false;
            this.MagazynControl.Properties.BusinessBindingOperator = _businessBindingOperator1;
            this.MagazynControl.Properties.CustomReadOnly = false;
            this.MagazynControl.Properties.CustomValidationFirst = false;
            this.MagazynControl.Properties.ExtraActionsOperator = null;
            this.MagazynControl.Properties.QueryOperator = null;
            this.MagazynControl.QueryOperator = null;
            this.MagazynControl.ResultsViewOperator = null;
            this.MagazynControl.Size = new System.Drawing.Size(265, 20);
            this.MagazynControl.TabIndex = 20;
            this.MagazynControl.UniqueId = null;
            _validationCancelledOperator1.Editor = this.MagazynControl;
            this.MagazynControl.ValidationCancelledOperator = _validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.Custom.EksportDoEDIPPWybor);
            // 
            // sciezkaDoPlikuTextEdit
            // 
            this.sciezkaDoPlikuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SciezkaDoPliku", true));
            this.sciezkaDoPlikuTextEdit.Location = new System.Drawing.Point(99, 3);
            this.sciezkaDoPlikuTextEdit.Name = "sciezkaDoPlikuTextEdit";
            this.sciezkaDoPlikuTextEdit.Size = new System.Drawing.Size(100, 20);
            this.sciezkaDoPlikuTextEdit.TabIndex = 1;
            // 
            // opisTransakcjiTextEdit
            // 
            this.opisTransakcjiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OpisTransakcji", true));
            this.opisTransakcjiTextEdit.Location = new System.Drawing.Point(99, 34);
            this.opisTransakcjiTextEdit.Name = "opisTransakcjiTextEdit";
            this.opisTransakcjiTextEdit.Size = new System.Drawing.Size(100, 20);
            this.opisTransakcjiTextEdit.TabIndex = 3;
            // 
            // dataTransakcjiDateEdit
            // 
            this.dataTransakcjiDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataTransakcji", true));
            this.dataTransakcjiDateEdit.EditValue = null;
            this.dataTransakcjiDateEdit.Location = new System.Drawing.Point(99, 65);
            this.dataTransakcjiDateEdit.Name = "dataTransakcjiDateEdit";
            this.dataTransakcjiDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataTransakcjiDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataTransakcjiDateEdit.Size = new System.Drawing.Size(100, 20);
            this.dataTransakcjiDateEdit.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "WyborDokumentyHandloweOpis", true));
            this.labelControl1.Location = new System.Drawing.Point(99, 94);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "WyborDokumentyMagazynoweOpis", true));
            this.labelControl2.Location = new System.Drawing.Point(99, 113);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "labelControl2";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "WyborDokumentyFinansoweOpis", true));
            this.labelControl3.Location = new System.Drawing.Point(99, 132);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "labelControl3";
            // 
            // LinkBarWybierzDokumentyFinansowe
            // 
            this.LinkBarWybierzDokumentyFinansowe.Bindable1 = null;
            this.LinkBarWybierzDokumentyFinansowe.Location = new System.Drawing.Point(13, 246);
            this.LinkBarWybierzDokumentyFinansowe.Name = "LinkBarWybierzDokumentyFinansowe";
            this.LinkBarWybierzDokumentyFinansowe.Orientation = SELTENIX.Core.Controls.Controls.LinksOrientation.Horizontal;
            this.LinkBarWybierzDokumentyFinansowe.Size = new System.Drawing.Size(200, 22);
            this.LinkBarWybierzDokumentyFinansowe.TabIndex = 1;
            // 
            // LinkBarWybierzDokumentyMagazynowe
            // 
            this.LinkBarWybierzDokumentyMagazynowe.Bindable1 = null;
            this.LinkBarWybierzDokumentyMagazynowe.Location = new System.Drawing.Point(13, 218);
            this.LinkBarWybierzDokumentyMagazynowe.Name = "LinkBarWybierzDokumentyMagazynowe";
            this.LinkBarWybierzDokumentyMagazynowe.Orientation = SELTENIX.Core.Controls.Controls.LinksOrientation.Horizontal;
            this.LinkBarWybierzDokumentyMagazynowe.Size = new System.Drawing.Size(200, 22);
            this.LinkBarWybierzDokumentyMagazynowe.TabIndex = 13;
            // 
            // LinkBarWybierzDokumentyHandlowe
            // 
            this.LinkBarWybierzDokumentyHandlowe.Bindable1 = null;
            this.LinkBarWybierzDokumentyHandlowe.Location = new System.Drawing.Point(13, 187);
            this.LinkBarWybierzDokumentyHandlowe.Name = "LinkBarWybierzDokumentyHandlowe";
            this.LinkBarWybierzDokumentyHandlowe.Orientation = SELTENIX.Core.Controls.Controls.LinksOrientation.Horizontal;
            this.LinkBarWybierzDokumentyHandlowe.Size = new System.Drawing.Size(200, 22);
            this.LinkBarWybierzDokumentyHandlowe.TabIndex = 0;
            // 
            // DebugMode
            // 
            this.DebugMode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DebugMode", true));
            this.DebugMode.Location = new System.Drawing.Point(18, 283);
            this.DebugMode.Name = "DebugMode";
            this.DebugMode.Properties.Caption = "";
            this.DebugMode.Size = new System.Drawing.Size(75, 19);
            this.DebugMode.TabIndex = 21;
            // 
            // KategoriaFS
            // 
            this.KategoriaFS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KategoriaFS", true));
            this.KategoriaFS.Location = new System.Drawing.Point(600, 24);
            this.KategoriaFS.Name = "KategoriaFS";
            this.KategoriaFS.Size = new System.Drawing.Size(100, 20);
            this.KategoriaFS.TabIndex = 22;
            // 
            // KategoriaKFS
            // 
            this.KategoriaKFS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KategoriaKFS", true));
            this.KategoriaKFS.Location = new System.Drawing.Point(598, 50);
            this.KategoriaKFS.Name = "KategoriaKFS";
            this.KategoriaKFS.Size = new System.Drawing.Size(100, 20);
            this.KategoriaKFS.TabIndex = 23;
            // 
            // KategoriaKFZ
            // 
            this.KategoriaKFZ.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KategoriaKFZ", true));
            this.KategoriaKFZ.Location = new System.Drawing.Point(600, 76);
            this.KategoriaKFZ.Name = "KategoriaKFZ";
            this.KategoriaKFZ.Size = new System.Drawing.Size(100, 20);
            this.KategoriaKFZ.TabIndex = 24;
            // 
            // KategoriaKPA
            // 
            this.KategoriaKPA.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KategoriaKPA", true));
            this.KategoriaKPA.Location = new System.Drawing.Point(600, 102);
            this.KategoriaKPA.Name = "KategoriaKPA";
            this.KategoriaKPA.Size = new System.Drawing.Size(100, 20);
            this.KategoriaKPA.TabIndex = 25;
            // 
            // KategoriaPA
            // 
            this.KategoriaPA.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KategoriaPA", true));
            this.KategoriaPA.Location = new System.Drawing.Point(598, 129);
            this.KategoriaPA.Name = "KategoriaPA";
            this.KategoriaPA.Size = new System.Drawing.Size(100, 20);
            this.KategoriaPA.TabIndex = 26;
            // 
            // KategoriaPZ
            // 
            this.KategoriaPZ.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KategoriaPZ", true));
            this.KategoriaPZ.Location = new System.Drawing.Point(598, 155);
            this.KategoriaPZ.Name = "KategoriaPZ";
            this.KategoriaPZ.Size = new System.Drawing.Size(100, 20);
            this.KategoriaPZ.TabIndex = 27;
            // 
            // KategoriaWZ
            // 
            this.KategoriaWZ.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KategoriaWZ", true));
            this.KategoriaWZ.Location = new System.Drawing.Point(598, 184);
            this.KategoriaWZ.Name = "KategoriaWZ";
            this.KategoriaWZ.Size = new System.Drawing.Size(100, 20);
            this.KategoriaWZ.TabIndex = 28;
            // 
            // podtytulFSTextEdit
            // 
            this.podtytulFSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PodtytulFS", true));
            this.podtytulFSTextEdit.Location = new System.Drawing.Point(815, 21);
            this.podtytulFSTextEdit.Name = "podtytulFSTextEdit";
            this.podtytulFSTextEdit.Size = new System.Drawing.Size(100, 20);
            this.podtytulFSTextEdit.TabIndex = 29;
            // 
            // podtytulFZTextEdit
            // 
            this.podtytulFZTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PodtytulFZ", true));
            this.podtytulFZTextEdit.Location = new System.Drawing.Point(815, 206);
            this.podtytulFZTextEdit.Name = "podtytulFZTextEdit";
            this.podtytulFZTextEdit.Size = new System.Drawing.Size(100, 20);
            this.podtytulFZTextEdit.TabIndex = 31;
            // 
            // podtytulKFSTextEdit
            // 
            this.podtytulKFSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PodtytulKFS", true));
            this.podtytulKFSTextEdit.Location = new System.Drawing.Point(815, 46);
            this.podtytulKFSTextEdit.Name = "podtytulKFSTextEdit";
            this.podtytulKFSTextEdit.Size = new System.Drawing.Size(100, 20);
            this.podtytulKFSTextEdit.TabIndex = 33;
            // 
            // podtytulKFZTextEdit
            // 
            this.podtytulKFZTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PodtytulKFZ", true));
            this.podtytulKFZTextEdit.Location = new System.Drawing.Point(815, 72);
            this.podtytulKFZTextEdit.Name = "podtytulKFZTextEdit";
            this.podtytulKFZTextEdit.Size = new System.Drawing.Size(100, 20);
            this.podtytulKFZTextEdit.TabIndex = 35;
            // 
            // podtytulKPATextEdit
            // 
            this.podtytulKPATextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PodtytulKPA", true));
            this.podtytulKPATextEdit.Location = new System.Drawing.Point(815, 98);
            this.podtytulKPATextEdit.Name = "podtytulKPATextEdit";
            this.podtytulKPATextEdit.Size = new System.Drawing.Size(100, 20);
            this.podtytulKPATextEdit.TabIndex = 37;
            // 
            // podtytulPATextEdit
            // 
            this.podtytulPATextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PodtytulPA", true));
            this.podtytulPATextEdit.Location = new System.Drawing.Point(815, 125);
            this.podtytulPATextEdit.Name = "podtytulPATextEdit";
            this.podtytulPATextEdit.Size = new System.Drawing.Size(100, 20);
            this.podtytulPATextEdit.TabIndex = 39;
            // 
            // podtytulPZTextEdit
            // 
            this.podtytulPZTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PodtytulPZ", true));
            this.podtytulPZTextEdit.Location = new System.Drawing.Point(815, 151);
            this.podtytulPZTextEdit.Name = "podtytulPZTextEdit";
            this.podtytulPZTextEdit.Size = new System.Drawing.Size(100, 20);
            this.podtytulPZTextEdit.TabIndex = 41;
            // 
            // podtytulWZTextEdit
            // 
            this.podtytulWZTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PodtytulWZ", true));
            this.podtytulWZTextEdit.Location = new System.Drawing.Point(815, 180);
            this.podtytulWZTextEdit.Name = "podtytulWZTextEdit";
            this.podtytulWZTextEdit.Size = new System.Drawing.Size(100, 20);
            this.podtytulWZTextEdit.TabIndex = 43;
            // 
            // kategoriaFZTextEdit
            // 
            this.kategoriaFZTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KategoriaFZ", true));
            this.kategoriaFZTextEdit.Location = new System.Drawing.Point(598, 206);
            this.kategoriaFZTextEdit.Name = "kategoriaFZTextEdit";
            this.kategoriaFZTextEdit.Size = new System.Drawing.Size(100, 20);
            this.kategoriaFZTextEdit.TabIndex = 45;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            this.dxErrorProvider1.DataSource = this.BindingSource;
            // 
            // EksportDoEDIPPControlViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(kategoriaFZLabel);
            this.Controls.Add(this.kategoriaFZTextEdit);
            this.Controls.Add(podtytulWZLabel);
            this.Controls.Add(this.podtytulWZTextEdit);
            this.Controls.Add(podtytulPZLabel);
            this.Controls.Add(this.podtytulPZTextEdit);
            this.Controls.Add(podtytulPALabel);
            this.Controls.Add(this.podtytulPATextEdit);
            this.Controls.Add(podtytulKPALabel);
            this.Controls.Add(this.podtytulKPATextEdit);
            this.Controls.Add(podtytulKFZLabel);
            this.Controls.Add(this.podtytulKFZTextEdit);
            this.Controls.Add(podtytulKFSLabel);
            this.Controls.Add(this.podtytulKFSTextEdit);
            this.Controls.Add(podtytulFZLabel);
            this.Controls.Add(this.podtytulFZTextEdit);
            this.Controls.Add(podtytulFSLabel);
            this.Controls.Add(this.podtytulFSTextEdit);
            this.Controls.Add(kategoriaWZLabel);
            this.Controls.Add(this.KategoriaWZ);
            this.Controls.Add(kategoriaPZLabel);
            this.Controls.Add(this.KategoriaPZ);
            this.Controls.Add(kategoriaPALabel);
            this.Controls.Add(this.KategoriaPA);
            this.Controls.Add(kategoriaKPALabel);
            this.Controls.Add(this.KategoriaKPA);
            this.Controls.Add(kategoriaKFZLabel);
            this.Controls.Add(this.KategoriaKFZ);
            this.Controls.Add(kategoriaKFSLabel);
            this.Controls.Add(this.KategoriaKFS);
            this.Controls.Add(kategoriaFSLabel);
            this.Controls.Add(this.KategoriaFS);
            this.Controls.Add(this.DebugMode);
            this.Controls.Add(this.MagazynControl);
            this.Controls.Add(this.LinkBarWybierzDokumentyFinansowe);
            this.Controls.Add(this.LinkBarWybierzDokumentyMagazynowe);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(dataTransakcjiLabel);
            this.Controls.Add(this.dataTransakcjiDateEdit);
            this.Controls.Add(opisTransakcjiLabel);
            this.Controls.Add(this.opisTransakcjiTextEdit);
            this.Controls.Add(sciezkaDoPlikuLabel);
            this.Controls.Add(this.sciezkaDoPlikuTextEdit);
            this.Controls.Add(this.LinkBarWybierzDokumentyHandlowe);
            this.Name = "EksportDoEDIPPControlViewControl";
            this.Size = new System.Drawing.Size(1084, 426);
            ((System.ComponentModel.ISupportInitialize)(this.MagazynControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTransakcjiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransakcjiDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransakcjiDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyFinansowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyMagazynowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyHandlowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebugMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategoriaFS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategoriaKFS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategoriaKFZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategoriaKPA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategoriaPA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategoriaPZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategoriaWZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtytulFSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtytulFZTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtytulKFSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtytulKFZTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtytulKPATextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtytulPATextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtytulPZTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtytulWZTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaFZTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor MagazynControl;
        private DevExpress.XtraEditors.TextEdit sciezkaDoPlikuTextEdit;
        private DevExpress.XtraEditors.TextEdit opisTransakcjiTextEdit;
        private DevExpress.XtraEditors.DateEdit dataTransakcjiDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private LinkBar LinkBarWybierzDokumentyHandlowe;
        private LinkBar LinkBarWybierzDokumentyMagazynowe;
        private LinkBar LinkBarWybierzDokumentyFinansowe;
        private DevExpress.XtraEditors.CheckEdit DebugMode;
        private DevExpress.XtraEditors.TextEdit KategoriaFS;
        private DevExpress.XtraEditors.TextEdit KategoriaKFS;
        private DevExpress.XtraEditors.TextEdit KategoriaKFZ;
        private DevExpress.XtraEditors.TextEdit KategoriaKPA;
        private DevExpress.XtraEditors.TextEdit KategoriaPA;
        private DevExpress.XtraEditors.TextEdit KategoriaPZ;
        private DevExpress.XtraEditors.TextEdit KategoriaWZ;
        private DevExpress.XtraEditors.TextEdit podtytulFSTextEdit;
        private DevExpress.XtraEditors.TextEdit podtytulFZTextEdit;
        private DevExpress.XtraEditors.TextEdit podtytulKFSTextEdit;
        private DevExpress.XtraEditors.TextEdit podtytulKFZTextEdit;
        private DevExpress.XtraEditors.TextEdit podtytulKPATextEdit;
        private DevExpress.XtraEditors.TextEdit podtytulPATextEdit;
        private DevExpress.XtraEditors.TextEdit podtytulPZTextEdit;
        private DevExpress.XtraEditors.TextEdit podtytulWZTextEdit;
        private DevExpress.XtraEditors.TextEdit kategoriaFZTextEdit;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider dxErrorProvider1;
    }

  
}
