using DevExpress.XtraEditors;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.Core.Controls.Controls;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class EksportDoFakiraControlViewControl
    {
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

        #region Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sciezkaDoPlikuTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.opisTransakcjiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dataTransakcjiDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.WersjaPlikuMagika2Control = new DevExpress.XtraEditors.TextEdit();
            this.LinkBarWybierzDokumentyFinansowe = new SELTENIX.Core.Controls.Controls.LinkBar();
            this.LinkBarWybierzDokumentyMagazynowe = new SELTENIX.Core.Controls.Controls.LinkBar();
            this.LinkBarWybierzDokumentyHandlowe = new SELTENIX.Core.Controls.Controls.LinkBar();
            this.SciezkaDoPlikuDefinicjaFirmyControl = new DevExpress.XtraEditors.TextEdit();
            this.KompresjaZipControl = new DevExpress.XtraEditors.CheckEdit();
            this.PominJuzWyeksportowaneControl = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTransakcjiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransakcjiDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransakcjiDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WersjaPlikuMagika2Control.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyFinansowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyMagazynowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyHandlowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SciezkaDoPlikuDefinicjaFirmyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KompresjaZipControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PominJuzWyeksportowaneControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sciezkaDoPlikuLabel
            // 
            System.Windows.Forms.Label sciezkaDoPlikuLabel;
            sciezkaDoPlikuLabel = new System.Windows.Forms.Label();
            sciezkaDoPlikuLabel.AutoSize = true;
            sciezkaDoPlikuLabel.Location = new System.Drawing.Point(142, 72);
            sciezkaDoPlikuLabel.Name = "sciezkaDoPlikuLabel";
            sciezkaDoPlikuLabel.Size = new System.Drawing.Size(91, 13);
            sciezkaDoPlikuLabel.TabIndex = 0;
            sciezkaDoPlikuLabel.Text = "Sciezka Do Pliku:";
            // 
            // sciezkaDoPlikuTextEdit
            // 
            this.sciezkaDoPlikuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SciezkaDoPliku", true));
            this.sciezkaDoPlikuTextEdit.Location = new System.Drawing.Point(239, 69);
            this.sciezkaDoPlikuTextEdit.Name = "sciezkaDoPlikuTextEdit";
            this.sciezkaDoPlikuTextEdit.Size = new System.Drawing.Size(100, 20);
            this.sciezkaDoPlikuTextEdit.TabIndex = 1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.Custom.EksportDoFakiraWybor);
            // 
            // opisTransakcjiLabel
            // 
            System.Windows.Forms.Label opisTransakcjiLabel;
            opisTransakcjiLabel = new System.Windows.Forms.Label();
            opisTransakcjiLabel.AutoSize = true;
            opisTransakcjiLabel.Location = new System.Drawing.Point(183, 119);
            opisTransakcjiLabel.Name = "opisTransakcjiLabel";
            opisTransakcjiLabel.Size = new System.Drawing.Size(83, 13);
            opisTransakcjiLabel.TabIndex = 2;
            opisTransakcjiLabel.Text = "Opis Transakcji:";
            // 
            // opisTransakcjiTextEdit
            // 
            this.opisTransakcjiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OpisTransakcji", true));
            this.opisTransakcjiTextEdit.Location = new System.Drawing.Point(272, 116);
            this.opisTransakcjiTextEdit.Name = "opisTransakcjiTextEdit";
            this.opisTransakcjiTextEdit.Size = new System.Drawing.Size(100, 20);
            this.opisTransakcjiTextEdit.TabIndex = 3;
            // 
            // dataTransakcjiLabel
            // 
            System.Windows.Forms.Label dataTransakcjiLabel;
            dataTransakcjiLabel = new System.Windows.Forms.Label();
            dataTransakcjiLabel.AutoSize = true;
            dataTransakcjiLabel.Location = new System.Drawing.Point(180, 182);
            dataTransakcjiLabel.Name = "dataTransakcjiLabel";
            dataTransakcjiLabel.Size = new System.Drawing.Size(85, 13);
            dataTransakcjiLabel.TabIndex = 4;
            dataTransakcjiLabel.Text = "Data Transakcji:";
            // 
            // dataTransakcjiDateEdit
            // 
            this.dataTransakcjiDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataTransakcji", true));
            this.dataTransakcjiDateEdit.EditValue = null;
            this.dataTransakcjiDateEdit.Location = new System.Drawing.Point(271, 179);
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
            this.labelControl1.Location = new System.Drawing.Point(276, 241);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "WyborDokumentyMagazynoweOpis", true));
            this.labelControl2.Location = new System.Drawing.Point(276, 260);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "labelControl2";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "WyborDokumentyFinansoweOpis", true));
            this.labelControl3.Location = new System.Drawing.Point(276, 279);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "labelControl3";
            // 
            // wersjaMagikaLabel
            // 
            System.Windows.Forms.Label wersjaMagikaLabel;
            wersjaMagikaLabel = new System.Windows.Forms.Label();
            wersjaMagikaLabel.AutoSize = true;
            wersjaMagikaLabel.Location = new System.Drawing.Point(544, 234);
            wersjaMagikaLabel.Name = "wersjaMagikaLabel";
            wersjaMagikaLabel.Size = new System.Drawing.Size(81, 13);
            wersjaMagikaLabel.TabIndex = 13;
            wersjaMagikaLabel.Text = "Wersja Magika:";
            // 
            // WersjaPlikuMagika2Control
            // 
            this.WersjaPlikuMagika2Control.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WersjaMagika", true));
            this.WersjaPlikuMagika2Control.Location = new System.Drawing.Point(631, 231);
            this.WersjaPlikuMagika2Control.Name = "WersjaPlikuMagika2Control";
            this.WersjaPlikuMagika2Control.Size = new System.Drawing.Size(100, 20);
            this.WersjaPlikuMagika2Control.TabIndex = 14;
            // 
            // LinkBarWybierzDokumentyFinansowe
            // 
            this.LinkBarWybierzDokumentyFinansowe.Bindable1 = null;
            this.LinkBarWybierzDokumentyFinansowe.Location = new System.Drawing.Point(718, 91);
            this.LinkBarWybierzDokumentyFinansowe.Name = "LinkBarWybierzDokumentyFinansowe";
            this.LinkBarWybierzDokumentyFinansowe.Orientation = ((SELTENIX.Core.Controls.Controls.LinksOrientation)(LinksOrientation.Horizontal));
            this.LinkBarWybierzDokumentyFinansowe.Size = new System.Drawing.Size(200, 22);
            this.LinkBarWybierzDokumentyFinansowe.TabIndex = 1;
            // 
            // LinkBarWybierzDokumentyMagazynowe
            // 
            this.LinkBarWybierzDokumentyMagazynowe.Bindable1 = null;
            this.LinkBarWybierzDokumentyMagazynowe.Location = new System.Drawing.Point(718, 63);
            this.LinkBarWybierzDokumentyMagazynowe.Name = "LinkBarWybierzDokumentyMagazynowe";
            this.LinkBarWybierzDokumentyMagazynowe.Orientation = ((SELTENIX.Core.Controls.Controls.LinksOrientation)(LinksOrientation.Horizontal));
            this.LinkBarWybierzDokumentyMagazynowe.Size = new System.Drawing.Size(200, 22);
            this.LinkBarWybierzDokumentyMagazynowe.TabIndex = 13;
            // 
            // LinkBarWybierzDokumentyHandlowe
            // 
            this.LinkBarWybierzDokumentyHandlowe.Bindable1 = null;
            this.LinkBarWybierzDokumentyHandlowe.Location = new System.Drawing.Point(718, 32);
            this.LinkBarWybierzDokumentyHandlowe.Name = "LinkBarWybierzDokumentyHandlowe";
            this.LinkBarWybierzDokumentyHandlowe.Orientation = ((SELTENIX.Core.Controls.Controls.LinksOrientation)(LinksOrientation.Horizontal));
            this.LinkBarWybierzDokumentyHandlowe.Size = new System.Drawing.Size(200, 22);
            this.LinkBarWybierzDokumentyHandlowe.TabIndex = 0;
            // 
            // sciezkaDoPlikuDefinicjaFirmyLabel
            // 
            System.Windows.Forms.Label sciezkaDoPlikuDefinicjaFirmyLabel;
            sciezkaDoPlikuDefinicjaFirmyLabel = new System.Windows.Forms.Label();
            sciezkaDoPlikuDefinicjaFirmyLabel.AutoSize = true;
            sciezkaDoPlikuDefinicjaFirmyLabel.Location = new System.Drawing.Point(171, 27);
            sciezkaDoPlikuDefinicjaFirmyLabel.Name = "sciezkaDoPlikuDefinicjaFirmyLabel";
            sciezkaDoPlikuDefinicjaFirmyLabel.Size = new System.Drawing.Size(162, 13);
            sciezkaDoPlikuDefinicjaFirmyLabel.TabIndex = 14;
            sciezkaDoPlikuDefinicjaFirmyLabel.Text = "Sciezka Do Pliku Definicja Firmy:";
            // 
            // SciezkaDoPlikuDefinicjaFirmyControl
            // 
            this.SciezkaDoPlikuDefinicjaFirmyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SciezkaDoPlikuDefinicjaFirmy", true));
            this.SciezkaDoPlikuDefinicjaFirmyControl.Location = new System.Drawing.Point(339, 24);
            this.SciezkaDoPlikuDefinicjaFirmyControl.Name = "SciezkaDoPlikuDefinicjaFirmyControl";
            this.SciezkaDoPlikuDefinicjaFirmyControl.Size = new System.Drawing.Size(100, 20);
            this.SciezkaDoPlikuDefinicjaFirmyControl.TabIndex = 15;
            // 
            // kompresjaZipLabel
            // 
            System.Windows.Forms.Label kompresjaZipLabel;
            kompresjaZipLabel = new System.Windows.Forms.Label();
            kompresjaZipLabel.AutoSize = true;
            kompresjaZipLabel.Location = new System.Drawing.Point(815, 312);
            kompresjaZipLabel.Name = "kompresjaZipLabel";
            kompresjaZipLabel.Size = new System.Drawing.Size(77, 13);
            kompresjaZipLabel.TabIndex = 16;
            kompresjaZipLabel.Text = "Kompresja Zip:";
            // 
            // KompresjaZipControl
            // 
            this.KompresjaZipControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KompresjaZip", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.KompresjaZipControl.Location = new System.Drawing.Point(898, 309);
            this.KompresjaZipControl.Name = "KompresjaZipControl";
            this.KompresjaZipControl.Properties.Caption = "";
            this.KompresjaZipControl.Size = new System.Drawing.Size(75, 19);
            this.KompresjaZipControl.TabIndex = 17;
            // 
            // pominJuzWyeksportowaneLabel
            // 
            System.Windows.Forms.Label pominJuzWyeksportowaneLabel;
            pominJuzWyeksportowaneLabel = new System.Windows.Forms.Label();
            pominJuzWyeksportowaneLabel.AutoSize = true;
            pominJuzWyeksportowaneLabel.Location = new System.Drawing.Point(744, 357);
            pominJuzWyeksportowaneLabel.Name = "pominJuzWyeksportowaneLabel";
            pominJuzWyeksportowaneLabel.Size = new System.Drawing.Size(144, 13);
            pominJuzWyeksportowaneLabel.TabIndex = 18;
            pominJuzWyeksportowaneLabel.Text = "Pomin Juz Wyeksportowane:";
            // 
            // PominJuzWyeksportowaneControl
            // 
            this.PominJuzWyeksportowaneControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PominJuzWyeksportowane", true));
            this.PominJuzWyeksportowaneControl.Location = new System.Drawing.Point(894, 354);
            this.PominJuzWyeksportowaneControl.Name = "PominJuzWyeksportowaneControl";
            this.PominJuzWyeksportowaneControl.Properties.Caption = "";
            this.PominJuzWyeksportowaneControl.Size = new System.Drawing.Size(75, 19);
            this.PominJuzWyeksportowaneControl.TabIndex = 19;
            // 
            // EksportDoFakiraControlViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(pominJuzWyeksportowaneLabel);
            this.Controls.Add(this.PominJuzWyeksportowaneControl);
            this.Controls.Add(kompresjaZipLabel);
            this.Controls.Add(this.KompresjaZipControl);
            this.Controls.Add(sciezkaDoPlikuDefinicjaFirmyLabel);
            this.Controls.Add(this.SciezkaDoPlikuDefinicjaFirmyControl);
            this.Controls.Add(wersjaMagikaLabel);
            this.Controls.Add(this.WersjaPlikuMagika2Control);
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
            this.Name = "EksportDoFakiraControlViewControl";
            this.Size = new System.Drawing.Size(1084, 426);
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTransakcjiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransakcjiDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransakcjiDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WersjaPlikuMagika2Control.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyFinansowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyMagazynowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyHandlowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SciezkaDoPlikuDefinicjaFirmyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KompresjaZipControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PominJuzWyeksportowaneControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private TextEdit sciezkaDoPlikuTextEdit;
        private TextEdit opisTransakcjiTextEdit;
        private DateEdit dataTransakcjiDateEdit;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LinkBar LinkBarWybierzDokumentyHandlowe;
        private LinkBar LinkBarWybierzDokumentyMagazynowe;
        private LinkBar LinkBarWybierzDokumentyFinansowe;
        private TextEdit WersjaPlikuMagika2Control;
        private TextEdit SciezkaDoPlikuDefinicjaFirmyControl;
        private CheckEdit KompresjaZipControl;
        private CheckEdit PominJuzWyeksportowaneControl;
    }
}
