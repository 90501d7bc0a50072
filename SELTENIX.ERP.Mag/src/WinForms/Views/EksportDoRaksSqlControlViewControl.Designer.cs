namespace SELTENIX.ERP.Mag.WinForms.Views {
    [global::SELTENIX.Core.Interfaces.DifferInAppVars(Settings = "name:FakturaStart,app:SELTENIX.Faktura,vars:START")]
    public partial class EksportDoRaksSqlControlViewControl : global::System.Windows.Forms.UserControl, global::SELTENIX.Core.Client.Interfaces.ITransferrableView, global::SELTENIX.Core.Client.Interfaces.IView {

        public global::System.Windows.Forms.BindingSource BindingSource;
        private global::DevExpress.XtraEditors.TextEdit sciezkaDoPlikuTextEdit;
        private global::DevExpress.XtraEditors.TextEdit opisTransakcjiTextEdit;
        private global::DevExpress.XtraEditors.DateEdit dataTransakcjiDateEdit;
        private global::DevExpress.XtraEditors.LabelControl labelControl1;
        private global::DevExpress.XtraEditors.LabelControl labelControl2;
        private global::DevExpress.XtraEditors.LabelControl labelControl3;
        private global::SELTENIX.Core.Controls.Controls.LinkBar LinkBarWybierzDokumentyHandlowe;
        private global::SELTENIX.Core.Controls.Controls.LinkBar LinkBarWybierzDokumentyMagazynowe;
        private global::SELTENIX.Core.Controls.Controls.LinkBar LinkBarWybierzDokumentyFinansowe;
        private global::DevExpress.XtraEditors.CheckEdit PominJuzWyeksportowaneControl;
        public global::SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor WersjaPlikuControl;

        private global::System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new global::System.ComponentModel.Container();
            global::System.Windows.Forms.Label sciezkaDoPlikuLabel;
            global::System.Windows.Forms.Label opisTransakcjiLabel;
            global::System.Windows.Forms.Label dataTransakcjiLabel;
            global::System.Windows.Forms.Label pominJuzWyeksportowaneLabel;
            global::SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator autoCompleteBusinessBindingOperator1 = new global::SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            global::SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator autoCompleteValidationCancelledOperator1 = new global::SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.sciezkaDoPlikuTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.opisTransakcjiTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.dataTransakcjiDateEdit = new global::DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new global::DevExpress.XtraEditors.LabelControl();
            this.LinkBarWybierzDokumentyHandlowe = new global::SELTENIX.Core.Controls.Controls.LinkBar();
            this.LinkBarWybierzDokumentyMagazynowe = new global::SELTENIX.Core.Controls.Controls.LinkBar();
            this.LinkBarWybierzDokumentyFinansowe = new global::SELTENIX.Core.Controls.Controls.LinkBar();
            this.PominJuzWyeksportowaneControl = new global::DevExpress.XtraEditors.CheckEdit();
            this.WersjaPlikuControl = new global::SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            sciezkaDoPlikuLabel = new global::System.Windows.Forms.Label();
            opisTransakcjiLabel = new global::System.Windows.Forms.Label();
            dataTransakcjiLabel = new global::System.Windows.Forms.Label();
            pominJuzWyeksportowaneLabel = new global::System.Windows.Forms.Label();
            ((global::System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.opisTransakcjiTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataTransakcjiDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataTransakcjiDateEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyFinansowe)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyMagazynowe)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyHandlowe)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PominJuzWyeksportowaneControl.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.WersjaPlikuControl.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sciezkaDoPlikuLabel
            // 
            sciezkaDoPlikuLabel.AutoSize = true;
            sciezkaDoPlikuLabel.Location = new global::System.Drawing.Point(142, 72);
            sciezkaDoPlikuLabel.Name = "sciezkaDoPlikuLabel";
            sciezkaDoPlikuLabel.Size = new global::System.Drawing.Size(91, 13);
            sciezkaDoPlikuLabel.TabIndex = 0;
            sciezkaDoPlikuLabel.Text = "Sciezka Do Pliku:";
            // 
            // opisTransakcjiLabel
            // 
            opisTransakcjiLabel.AutoSize = true;
            opisTransakcjiLabel.Location = new global::System.Drawing.Point(183, 119);
            opisTransakcjiLabel.Name = "opisTransakcjiLabel";
            opisTransakcjiLabel.Size = new global::System.Drawing.Size(83, 13);
            opisTransakcjiLabel.TabIndex = 2;
            opisTransakcjiLabel.Text = "Opis Transakcji:";
            // 
            // dataTransakcjiLabel
            // 
            dataTransakcjiLabel.AutoSize = true;
            dataTransakcjiLabel.Location = new global::System.Drawing.Point(180, 182);
            dataTransakcjiLabel.Name = "dataTransakcjiLabel";
            dataTransakcjiLabel.Size = new global::System.Drawing.Size(85, 13);
            dataTransakcjiLabel.TabIndex = 4;
            dataTransakcjiLabel.Text = "Data Transakcji:";
            // 
            // pominJuzWyeksportowaneLabel
            // 
            pominJuzWyeksportowaneLabel.AutoSize = true;
            pominJuzWyeksportowaneLabel.Location = new global::System.Drawing.Point(744, 357);
            pominJuzWyeksportowaneLabel.Name = "pominJuzWyeksportowaneLabel";
            pominJuzWyeksportowaneLabel.Size = new global::System.Drawing.Size(144, 13);
            pominJuzWyeksportowaneLabel.TabIndex = 18;
            pominJuzWyeksportowaneLabel.Text = "Pomin Juz Wyeksportowane:";
            // 
            // sciezkaDoPlikuTextEdit
            // 
            this.sciezkaDoPlikuTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.BindingSource, "SciezkaDoPliku", true));
            this.sciezkaDoPlikuTextEdit.Location = new global::System.Drawing.Point(239, 69);
            this.sciezkaDoPlikuTextEdit.Name = "sciezkaDoPlikuTextEdit";
            this.sciezkaDoPlikuTextEdit.Size = new global::System.Drawing.Size(100, 20);
            this.sciezkaDoPlikuTextEdit.TabIndex = 1;
            // 
            // opisTransakcjiTextEdit
            // 
            this.opisTransakcjiTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.BindingSource, "OpisTransakcji", true));
            this.opisTransakcjiTextEdit.Location = new global::System.Drawing.Point(272, 116);
            this.opisTransakcjiTextEdit.Name = "opisTransakcjiTextEdit";
            this.opisTransakcjiTextEdit.Size = new global::System.Drawing.Size(100, 20);
            this.opisTransakcjiTextEdit.TabIndex = 3;
            // 
            // dataTransakcjiDateEdit
            // 
            this.dataTransakcjiDateEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataTransakcji", true));
            this.dataTransakcjiDateEdit.EditValue = null;
            this.dataTransakcjiDateEdit.Location = new global::System.Drawing.Point(271, 179);
            this.dataTransakcjiDateEdit.Name = "dataTransakcjiDateEdit";
            this.dataTransakcjiDateEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataTransakcjiDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataTransakcjiDateEdit.Size = new global::System.Drawing.Size(100, 20);
            this.dataTransakcjiDateEdit.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.labelControl1.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.BindingSource, "WyborDokumentyHandloweOpis", true));
            this.labelControl1.Location = new global::System.Drawing.Point(276, 241);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new global::System.Drawing.Size(75, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.labelControl2.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.BindingSource, "WyborDokumentyMagazynoweOpis", true));
            this.labelControl2.Location = new global::System.Drawing.Point(276, 260);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new global::System.Drawing.Size(75, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "labelControl2";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.labelControl3.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.BindingSource, "WyborDokumentyFinansoweOpis", true));
            this.labelControl3.Location = new global::System.Drawing.Point(276, 279);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new global::System.Drawing.Size(75, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "labelControl3";
            // 
            // LinkBarWybierzDokumentyHandlowe
            // 
            this.LinkBarWybierzDokumentyHandlowe.Bindable1 = null;
            this.LinkBarWybierzDokumentyHandlowe.Location = new global::System.Drawing.Point(718, 32);
            this.LinkBarWybierzDokumentyHandlowe.Name = "LinkBarWybierzDokumentyHandlowe";
            this.LinkBarWybierzDokumentyHandlowe.Orientation = SELTENIX.Core.Controls.Controls.LinksOrientation.Horizontal;
            this.LinkBarWybierzDokumentyHandlowe.Size = new global::System.Drawing.Size(200, 22);
            this.LinkBarWybierzDokumentyHandlowe.TabIndex = 0;
            // 
            // LinkBarWybierzDokumentyMagazynowe
            // 
            this.LinkBarWybierzDokumentyMagazynowe.Bindable1 = null;
            this.LinkBarWybierzDokumentyMagazynowe.Location = new global::System.Drawing.Point(718, 63);
            this.LinkBarWybierzDokumentyMagazynowe.Name = "LinkBarWybierzDokumentyMagazynowe";
            this.LinkBarWybierzDokumentyMagazynowe.Orientation = SELTENIX.Core.Controls.Controls.LinksOrientation.Horizontal;
            this.LinkBarWybierzDokumentyMagazynowe.Size = new global::System.Drawing.Size(200, 22);
            this.LinkBarWybierzDokumentyMagazynowe.TabIndex = 13;
            // 
            // LinkBarWybierzDokumentyFinansowe
            // 
            this.LinkBarWybierzDokumentyFinansowe.Bindable1 = null;
            this.LinkBarWybierzDokumentyFinansowe.Location = new global::System.Drawing.Point(718, 91);
            this.LinkBarWybierzDokumentyFinansowe.Name = "LinkBarWybierzDokumentyFinansowe";
            this.LinkBarWybierzDokumentyFinansowe.Orientation = SELTENIX.Core.Controls.Controls.LinksOrientation.Horizontal;
            this.LinkBarWybierzDokumentyFinansowe.Size = new global::System.Drawing.Size(200, 22);
            this.LinkBarWybierzDokumentyFinansowe.TabIndex = 1;
            // 
            // PominJuzWyeksportowaneControl
            // 
            this.PominJuzWyeksportowaneControl.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.BindingSource, "PominJuzWyeksportowane", true));
            this.PominJuzWyeksportowaneControl.Location = new global::System.Drawing.Point(894, 354);
            this.PominJuzWyeksportowaneControl.Name = "PominJuzWyeksportowaneControl";
            this.PominJuzWyeksportowaneControl.Properties.Caption = "";
            this.PominJuzWyeksportowaneControl.Size = new global::System.Drawing.Size(75, 19);
            this.PominJuzWyeksportowaneControl.TabIndex = 19;
            // 
            // WersjaPlikuControl
            // 
            this.WersjaPlikuControl.BusinessBindingOperator = autoCompleteBusinessBindingOperator1;
            this.WersjaPlikuControl.DataBindings.Add(new global::System.Windows.Forms.Binding("UniqueId", this.BindingSource, "WersjaPliku", true));
            this.WersjaPlikuControl.EmptyResultsOperator = null;
            this.WersjaPlikuControl.ExtraActionsOperator = null;
            this.WersjaPlikuControl.IsAccepting = false;
            this.WersjaPlikuControl.IsValidating = false;
            this.WersjaPlikuControl.Location = new global::System.Drawing.Point(611, 175);
            this.WersjaPlikuControl.Name = "WersjaPlikuControl";
            this.WersjaPlikuControl.Properties.AcceptLookupText = false;
            this.WersjaPlikuControl.Properties.ActLikePopupLink = false;
            this.WersjaPlikuControl.Properties.BusinessBindingOperator = autoCompleteBusinessBindingOperator1;
            this.WersjaPlikuControl.Properties.CustomReadOnly = false;
            this.WersjaPlikuControl.Properties.CustomValidationFirst = false;
            this.WersjaPlikuControl.Properties.ExtraActionsOperator = null;
            this.WersjaPlikuControl.Properties.QueryOperator = null;
            this.WersjaPlikuControl.QueryOperator = null;
            this.WersjaPlikuControl.ResultsViewOperator = null;
            this.WersjaPlikuControl.Size = new global::System.Drawing.Size(265, 20);
            this.WersjaPlikuControl.TabIndex = 21;
            this.WersjaPlikuControl.UniqueId = null;
            autoCompleteValidationCancelledOperator1.Editor = this.WersjaPlikuControl;
            this.WersjaPlikuControl.ValidationCancelledOperator = autoCompleteValidationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.Custom.EksportDoRaksSqlWybor);
            // 
            // EksportDoRaksSqlControlViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.WersjaPlikuControl);
            this.Controls.Add(pominJuzWyeksportowaneLabel);
            this.Controls.Add(this.PominJuzWyeksportowaneControl);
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
            this.Name = "EksportDoRaksSqlControlViewControl";
            this.Size = new global::System.Drawing.Size(1084, 426);
            ((global::System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.opisTransakcjiTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataTransakcjiDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataTransakcjiDateEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyFinansowe)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyMagazynowe)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyHandlowe)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PominJuzWyeksportowaneControl.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.WersjaPlikuControl.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
