namespace SELTENIX.ERP.Mag.WinForms.Views {
    
    [SELTENIX.Core.Client.Interfaces.FormControlAttribute(Name="EksportDoKaperaControlView", Description="FormDescription", Presenter=typeof(EksportDoKaperaControlViewPresenter), InputElements="InputFormElements")]
    public class EksportDoKaperaControlViewControl : System.Windows.Forms.UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, SELTENIX.Core.Client.Interfaces.IView {
        
        public System.Windows.Forms.BindingSource BindingSource;
        
        private DevExpress.XtraEditors.TextEdit opisFakturSprzedazyTextEdit;
        
        private DevExpress.XtraEditors.TextEdit opisFakturZakupuTextEdit;
        
        private DevExpress.XtraEditors.TextEdit opisKorektSprzedazyTextEdit;
        
        private DevExpress.XtraEditors.TextEdit opisKorektZakupuTextEdit;
        
        private DevExpress.XtraEditors.TextEdit opisParagonowTextEdit;
        
        private DevExpress.XtraEditors.TextEdit sciezkaDoPlikuTextEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl1;
        
        private SELTENIX.Core.Controls.Controls.LinkBar LinkBarWybierzDokumentyHandlowe;

        private DevExpress.XtraEditors.CheckEdit PominJuzWyeksportowaneControl;

        private EksportDoKaperaControlViewPresenter _presenter;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Visual Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.opisFakturSprzedazyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.opisFakturZakupuTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.opisKorektSprzedazyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.opisKorektZakupuTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.opisParagonowTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sciezkaDoPlikuTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LinkBarWybierzDokumentyHandlowe = new SELTENIX.Core.Controls.Controls.LinkBar();
            this.PominJuzWyeksportowaneControl = new DevExpress.XtraEditors.CheckEdit();
            System.Windows.Forms.Label opisFakturSprzedazyLabel;
            System.Windows.Forms.Label opisFakturZakupuLabel;
            System.Windows.Forms.Label opisKorektSprzedazyLabel;
            System.Windows.Forms.Label opisKorektZakupuLabel;
            System.Windows.Forms.Label opisParagonowLabel;
            System.Windows.Forms.Label sciezkaDoPlikuLabel;
            System.Windows.Forms.Label pominJuzWyeksportowaneLabel;
            ((System.ComponentModel.ISupportInitialize)(this.opisFakturSprzedazyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisFakturZakupuTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisKorektSprzedazyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisKorektZakupuTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisParagonowTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyHandlowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PominJuzWyeksportowaneControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // opisFakturSprzedazyLabel
            // 
            opisFakturSprzedazyLabel = new System.Windows.Forms.Label();
            opisFakturSprzedazyLabel.AutoSize = true;
            opisFakturSprzedazyLabel.Location = new System.Drawing.Point(270, 25);
            opisFakturSprzedazyLabel.Name = "opisFakturSprzedazyLabel";
            opisFakturSprzedazyLabel.Size = new System.Drawing.Size(116, 13);
            opisFakturSprzedazyLabel.TabIndex = 0;
            opisFakturSprzedazyLabel.Text = "Opis Faktur Sprzedazy:";
            // 
            // opisFakturSprzedazyTextEdit
            // 
            this.opisFakturSprzedazyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OpisFakturSprzedazy", true));
            this.opisFakturSprzedazyTextEdit.Location = new System.Drawing.Point(392, 22);
            this.opisFakturSprzedazyTextEdit.Name = "opisFakturSprzedazyTextEdit";
            this.opisFakturSprzedazyTextEdit.Size = new System.Drawing.Size(100, 20);
            this.opisFakturSprzedazyTextEdit.TabIndex = 1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.Custom.EksportDoKaperaWybor);
            // 
            // opisFakturZakupuLabel
            // 
            opisFakturZakupuLabel = new System.Windows.Forms.Label();
            opisFakturZakupuLabel.AutoSize = true;
            opisFakturZakupuLabel.Location = new System.Drawing.Point(315, 64);
            opisFakturZakupuLabel.Name = "opisFakturZakupuLabel";
            opisFakturZakupuLabel.Size = new System.Drawing.Size(104, 13);
            opisFakturZakupuLabel.TabIndex = 2;
            opisFakturZakupuLabel.Text = "Opis Faktur Zakupu:";
            // 
            // opisFakturZakupuTextEdit
            // 
            this.opisFakturZakupuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OpisFakturZakupu", true));
            this.opisFakturZakupuTextEdit.Location = new System.Drawing.Point(425, 61);
            this.opisFakturZakupuTextEdit.Name = "opisFakturZakupuTextEdit";
            this.opisFakturZakupuTextEdit.Size = new System.Drawing.Size(100, 20);
            this.opisFakturZakupuTextEdit.TabIndex = 3;
            // 
            // opisKorektSprzedazyLabel
            // 
            opisKorektSprzedazyLabel = new System.Windows.Forms.Label();
            opisKorektSprzedazyLabel.AutoSize = true;
            opisKorektSprzedazyLabel.Location = new System.Drawing.Point(369, 117);
            opisKorektSprzedazyLabel.Name = "opisKorektSprzedazyLabel";
            opisKorektSprzedazyLabel.Size = new System.Drawing.Size(117, 13);
            opisKorektSprzedazyLabel.TabIndex = 4;
            opisKorektSprzedazyLabel.Text = "Opis Korekt Sprzedazy:";
            // 
            // opisKorektSprzedazyTextEdit
            // 
            this.opisKorektSprzedazyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OpisKorektSprzedazy", true));
            this.opisKorektSprzedazyTextEdit.Location = new System.Drawing.Point(492, 114);
            this.opisKorektSprzedazyTextEdit.Name = "opisKorektSprzedazyTextEdit";
            this.opisKorektSprzedazyTextEdit.Size = new System.Drawing.Size(100, 20);
            this.opisKorektSprzedazyTextEdit.TabIndex = 5;
            // 
            // opisKorektZakupuLabel
            // 
            opisKorektZakupuLabel = new System.Windows.Forms.Label();
            opisKorektZakupuLabel.AutoSize = true;
            opisKorektZakupuLabel.Location = new System.Drawing.Point(406, 151);
            opisKorektZakupuLabel.Name = "opisKorektZakupuLabel";
            opisKorektZakupuLabel.Size = new System.Drawing.Size(105, 13);
            opisKorektZakupuLabel.TabIndex = 6;
            opisKorektZakupuLabel.Text = "Opis Korekt Zakupu:";
            // 
            // opisKorektZakupuTextEdit
            // 
            this.opisKorektZakupuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OpisKorektZakupu", true));
            this.opisKorektZakupuTextEdit.Location = new System.Drawing.Point(517, 148);
            this.opisKorektZakupuTextEdit.Name = "opisKorektZakupuTextEdit";
            this.opisKorektZakupuTextEdit.Size = new System.Drawing.Size(100, 20);
            this.opisKorektZakupuTextEdit.TabIndex = 7;
            // 
            // opisParagonowLabel
            // 
            opisParagonowLabel = new System.Windows.Forms.Label();
            opisParagonowLabel.AutoSize = true;
            opisParagonowLabel.Location = new System.Drawing.Point(441, 188);
            opisParagonowLabel.Name = "opisParagonowLabel";
            opisParagonowLabel.Size = new System.Drawing.Size(88, 13);
            opisParagonowLabel.TabIndex = 8;
            opisParagonowLabel.Text = "Opis Paragonow:";
            // 
            // opisParagonowTextEdit
            // 
            this.opisParagonowTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OpisParagonow", true));
            this.opisParagonowTextEdit.Location = new System.Drawing.Point(535, 185);
            this.opisParagonowTextEdit.Name = "opisParagonowTextEdit";
            this.opisParagonowTextEdit.Size = new System.Drawing.Size(100, 20);
            this.opisParagonowTextEdit.TabIndex = 9;
            // 
            // sciezkaDoPlikuLabel
            // 
            sciezkaDoPlikuLabel = new System.Windows.Forms.Label();
            sciezkaDoPlikuLabel.AutoSize = true;
            sciezkaDoPlikuLabel.Location = new System.Drawing.Point(447, 242);
            sciezkaDoPlikuLabel.Name = "sciezkaDoPlikuLabel";
            sciezkaDoPlikuLabel.Size = new System.Drawing.Size(91, 13);
            sciezkaDoPlikuLabel.TabIndex = 10;
            sciezkaDoPlikuLabel.Text = "Sciezka Do Pliku:";
            // 
            // sciezkaDoPlikuTextEdit
            // 
            this.sciezkaDoPlikuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SciezkaDoPliku", true));
            this.sciezkaDoPlikuTextEdit.Location = new System.Drawing.Point(544, 239);
            this.sciezkaDoPlikuTextEdit.Name = "sciezkaDoPlikuTextEdit";
            this.sciezkaDoPlikuTextEdit.Size = new System.Drawing.Size(100, 20);
            this.sciezkaDoPlikuTextEdit.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "WyborDokumentyOpis", true));
            this.labelControl1.Location = new System.Drawing.Point(92, 207);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "labelControl1";
            // 
            // LinkBarWybierzDokumentyHandlowe
            // 
            this.LinkBarWybierzDokumentyHandlowe.Bindable1 = null;
            this.LinkBarWybierzDokumentyHandlowe.Location = new System.Drawing.Point(232, 202);
            this.LinkBarWybierzDokumentyHandlowe.Name = "LinkBarWybierzDokumentyHandlowe";
            this.LinkBarWybierzDokumentyHandlowe.Orientation = SELTENIX.Core.Controls.Controls.LinksOrientation.Horizontal;
            this.LinkBarWybierzDokumentyHandlowe.Size = new System.Drawing.Size(200, 22);
            this.LinkBarWybierzDokumentyHandlowe.TabIndex = 13;
            // 
            // pominJuzWyeksportowaneLabel
            // 
            pominJuzWyeksportowaneLabel = new System.Windows.Forms.Label();
            pominJuzWyeksportowaneLabel.AutoSize = true;
            pominJuzWyeksportowaneLabel.Location = new System.Drawing.Point(275, 294);
            pominJuzWyeksportowaneLabel.Name = "pominJuzWyeksportowaneLabel";
            pominJuzWyeksportowaneLabel.Size = new System.Drawing.Size(144, 13);
            pominJuzWyeksportowaneLabel.TabIndex = 14;
            pominJuzWyeksportowaneLabel.Text = "Pomin Juz Wyeksportowane:";
            // 
            // PominJuzWyeksportowaneControl
            // 
            this.PominJuzWyeksportowaneControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PominJuzWyeksportowane", true));
            this.PominJuzWyeksportowaneControl.Location = new System.Drawing.Point(425, 291);
            this.PominJuzWyeksportowaneControl.Name = "PominJuzWyeksportowaneControl";
            this.PominJuzWyeksportowaneControl.Properties.Caption = "";
            this.PominJuzWyeksportowaneControl.Size = new System.Drawing.Size(75, 19);
            this.PominJuzWyeksportowaneControl.TabIndex = 15;
            // 
            // EksportDoKaperaControlViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(pominJuzWyeksportowaneLabel);
            this.Controls.Add(this.PominJuzWyeksportowaneControl);
            this.Controls.Add(this.LinkBarWybierzDokumentyHandlowe);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(sciezkaDoPlikuLabel);
            this.Controls.Add(this.sciezkaDoPlikuTextEdit);
            this.Controls.Add(opisParagonowLabel);
            this.Controls.Add(this.opisParagonowTextEdit);
            this.Controls.Add(opisKorektZakupuLabel);
            this.Controls.Add(this.opisKorektZakupuTextEdit);
            this.Controls.Add(opisKorektSprzedazyLabel);
            this.Controls.Add(this.opisKorektSprzedazyTextEdit);
            this.Controls.Add(opisFakturZakupuLabel);
            this.Controls.Add(this.opisFakturZakupuTextEdit);
            this.Controls.Add(opisFakturSprzedazyLabel);
            this.Controls.Add(this.opisFakturSprzedazyTextEdit);
            this.Name = "EksportDoKaperaControlViewControl";
            this.Size = new System.Drawing.Size(664, 426);
            ((System.ComponentModel.ISupportInitialize)(this.opisFakturSprzedazyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisFakturZakupuTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisKorektSprzedazyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisKorektZakupuTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisParagonowTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyHandlowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PominJuzWyeksportowaneControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        
        private System.ComponentModel.IContainer components = null;
        
        public EksportDoKaperaControlViewControl()
        {
            InitializeComponent();
            _presenter = new EksportDoKaperaControlViewPresenter(this);
        }

        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls
        {
            get
            {
                return null;
            }
        }
        
        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get
            {
                return _presenter;
            }
        }
        
        public object WyborCurrent
        {
            get
            {
                return BindingSource.Current;
            }
        }
        
        internal string WyborPliku(string fullPath)
        {
            var saveFileDialog = SELTENIX.Core.Client.Interfaces.DialogOps.CreateSaveFileDialog();

            saveFileDialog.RestoreDirectory = true;

            try
            {
                saveFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(fullPath);
            }
            catch { }

            try
            {
                saveFileDialog.FileName = System.IO.Path.GetFileName(fullPath);
            }
            catch { }

            saveFileDialog.Filter = "Plik tekstowy (*.txt)|*.txt|Plik kpm (*.kpm)|*.kpm|Wszystkie pliki (*.*)|*.*";
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return saveFileDialog.FileName;
            else
                return null;
        }

        public void BeforeShow()
        {
            _presenter.InitLinkBar(_presenter.Scope, this.LinkBarWybierzDokumentyHandlowe, new[] { "WybierzDokumentyHandlowe", "NieEksportujDokumentowHandlowych" });
        }
    }
}
