namespace SELTENIX.ERP.Konwertery.Client.Views
{
    partial class EksportDoKaperaKonfiguracjaControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label sciezkaDoPlikuLabel;
            System.Windows.Forms.Label opisParagonowLabel;
            System.Windows.Forms.Label opisFakturSprzedazyLabel;
            System.Windows.Forms.Label opisFakturZakupuLabel;
            System.Windows.Forms.Label opisKorektSprzedazyLabel;
            System.Windows.Forms.Label opisKorektZakupuLabel;
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sciezkaDoPlikuTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.opisParagonowTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.opisFakturSprzedazyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.opisFakturZakupuTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.opisKorektSprzedazyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.opisKorektZakupuTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.controlExtender = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
            sciezkaDoPlikuLabel = new System.Windows.Forms.Label();
            opisParagonowLabel = new System.Windows.Forms.Label();
            opisFakturSprzedazyLabel = new System.Windows.Forms.Label();
            opisFakturZakupuLabel = new System.Windows.Forms.Label();
            opisKorektSprzedazyLabel = new System.Windows.Forms.Label();
            opisKorektZakupuLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisParagonowTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisFakturSprzedazyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisFakturZakupuTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisKorektSprzedazyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisKorektZakupuTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sciezkaDoPlikuLabel
            // 
            sciezkaDoPlikuLabel.AutoSize = true;
            sciezkaDoPlikuLabel.Location = new System.Drawing.Point(67, 20);
            sciezkaDoPlikuLabel.Name = "sciezkaDoPlikuLabel";
            sciezkaDoPlikuLabel.Size = new System.Drawing.Size(91, 13);
            sciezkaDoPlikuLabel.TabIndex = 0;
            sciezkaDoPlikuLabel.Text = "Sciezka Do Pliku:";
            // 
            // opisParagonowLabel
            // 
            opisParagonowLabel.AutoSize = true;
            opisParagonowLabel.Location = new System.Drawing.Point(70, 46);
            opisParagonowLabel.Name = "opisParagonowLabel";
            opisParagonowLabel.Size = new System.Drawing.Size(88, 13);
            opisParagonowLabel.TabIndex = 2;
            opisParagonowLabel.Text = "Opis Paragonow:";
            // 
            // opisFakturSprzedazyLabel
            // 
            opisFakturSprzedazyLabel.AutoSize = true;
            opisFakturSprzedazyLabel.Location = new System.Drawing.Point(42, 72);
            opisFakturSprzedazyLabel.Name = "opisFakturSprzedazyLabel";
            opisFakturSprzedazyLabel.Size = new System.Drawing.Size(116, 13);
            opisFakturSprzedazyLabel.TabIndex = 4;
            opisFakturSprzedazyLabel.Text = "Opis Faktur Sprzedazy:";
            // 
            // opisFakturZakupuLabel
            // 
            opisFakturZakupuLabel.AutoSize = true;
            opisFakturZakupuLabel.Location = new System.Drawing.Point(54, 99);
            opisFakturZakupuLabel.Name = "opisFakturZakupuLabel";
            opisFakturZakupuLabel.Size = new System.Drawing.Size(104, 13);
            opisFakturZakupuLabel.TabIndex = 6;
            opisFakturZakupuLabel.Text = "Opis Faktur Zakupu:";
            // 
            // opisKorektSprzedazyLabel
            // 
            opisKorektSprzedazyLabel.AutoSize = true;
            opisKorektSprzedazyLabel.Location = new System.Drawing.Point(41, 125);
            opisKorektSprzedazyLabel.Name = "opisKorektSprzedazyLabel";
            opisKorektSprzedazyLabel.Size = new System.Drawing.Size(117, 13);
            opisKorektSprzedazyLabel.TabIndex = 8;
            opisKorektSprzedazyLabel.Text = "Opis Korekt Sprzedazy:";
            // 
            // opisKorektZakupuLabel
            // 
            opisKorektZakupuLabel.AutoSize = true;
            opisKorektZakupuLabel.Location = new System.Drawing.Point(53, 151);
            opisKorektZakupuLabel.Name = "opisKorektZakupuLabel";
            opisKorektZakupuLabel.Size = new System.Drawing.Size(105, 13);
            opisKorektZakupuLabel.TabIndex = 10;
            opisKorektZakupuLabel.Text = "Opis Korekt Zakupu:";
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.Custom.EksportDoKaperaWybor);
            // 
            // sciezkaDoPlikuTextEdit
            // 
            this.sciezkaDoPlikuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SciezkaDoPliku", true));
            this.sciezkaDoPlikuTextEdit.Location = new System.Drawing.Point(164, 17);
            this.sciezkaDoPlikuTextEdit.Name = "sciezkaDoPlikuTextEdit";
            this.sciezkaDoPlikuTextEdit.Size = new System.Drawing.Size(100, 20);
            this.sciezkaDoPlikuTextEdit.TabIndex = 1;
            // 
            // opisParagonowTextEdit
            // 
            this.opisParagonowTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OpisParagonow", true));
            this.opisParagonowTextEdit.Location = new System.Drawing.Point(164, 43);
            this.opisParagonowTextEdit.Name = "opisParagonowTextEdit";
            this.opisParagonowTextEdit.Size = new System.Drawing.Size(100, 20);
            this.opisParagonowTextEdit.TabIndex = 3;
            // 
            // opisFakturSprzedazyTextEdit
            // 
            this.opisFakturSprzedazyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OpisFakturSprzedazy", true));
            this.opisFakturSprzedazyTextEdit.Location = new System.Drawing.Point(164, 69);
            this.opisFakturSprzedazyTextEdit.Name = "opisFakturSprzedazyTextEdit";
            this.opisFakturSprzedazyTextEdit.Size = new System.Drawing.Size(100, 20);
            this.opisFakturSprzedazyTextEdit.TabIndex = 5;
            // 
            // opisFakturZakupuTextEdit
            // 
            this.opisFakturZakupuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OpisFakturZakupu", true));
            this.opisFakturZakupuTextEdit.Location = new System.Drawing.Point(164, 96);
            this.opisFakturZakupuTextEdit.Name = "opisFakturZakupuTextEdit";
            this.opisFakturZakupuTextEdit.Size = new System.Drawing.Size(100, 20);
            this.opisFakturZakupuTextEdit.TabIndex = 7;
            // 
            // opisKorektSprzedazyTextEdit
            // 
            this.opisKorektSprzedazyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OpisKorektSprzedazy", true));
            this.opisKorektSprzedazyTextEdit.Location = new System.Drawing.Point(164, 122);
            this.opisKorektSprzedazyTextEdit.Name = "opisKorektSprzedazyTextEdit";
            this.opisKorektSprzedazyTextEdit.Size = new System.Drawing.Size(100, 20);
            this.opisKorektSprzedazyTextEdit.TabIndex = 9;
            // 
            // opisKorektZakupuTextEdit
            // 
            this.opisKorektZakupuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OpisKorektZakupu", true));
            this.opisKorektZakupuTextEdit.Location = new System.Drawing.Point(164, 148);
            this.opisKorektZakupuTextEdit.Name = "opisKorektZakupuTextEdit";
            this.opisKorektZakupuTextEdit.Size = new System.Drawing.Size(100, 20);
            this.opisKorektZakupuTextEdit.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.controlExtender.SetLocalizationKeyForText(this.labelControl1, "lkEksportDoKaperaInfo");
            this.labelControl1.Location = new System.Drawing.Point(283, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 33);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "labelControl1";
            // 
            // controlExtender
            // 
            this.controlExtender.Location = new System.Drawing.Point(283, 11);
            this.controlExtender.Name = "controlExtender";
            this.controlExtender.Size = new System.Drawing.Size(55, 26);
            this.controlExtender.TabIndex = 13;
            // 
            // EksportDoKaperaKonfiguracjaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.controlExtender);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(opisKorektZakupuLabel);
            this.Controls.Add(this.opisKorektZakupuTextEdit);
            this.Controls.Add(opisKorektSprzedazyLabel);
            this.Controls.Add(this.opisKorektSprzedazyTextEdit);
            this.Controls.Add(opisFakturZakupuLabel);
            this.Controls.Add(this.opisFakturZakupuTextEdit);
            this.Controls.Add(opisFakturSprzedazyLabel);
            this.Controls.Add(this.opisFakturSprzedazyTextEdit);
            this.Controls.Add(opisParagonowLabel);
            this.Controls.Add(this.opisParagonowTextEdit);
            this.Controls.Add(sciezkaDoPlikuLabel);
            this.Controls.Add(this.sciezkaDoPlikuTextEdit);
            this.Name = "EksportDoKaperaKonfiguracjaControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisParagonowTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisFakturSprzedazyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisFakturZakupuTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisKorektSprzedazyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisKorektZakupuTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit sciezkaDoPlikuTextEdit;
        private DevExpress.XtraEditors.TextEdit opisParagonowTextEdit;
        private DevExpress.XtraEditors.TextEdit opisFakturSprzedazyTextEdit;
        private DevExpress.XtraEditors.TextEdit opisFakturZakupuTextEdit;
        private DevExpress.XtraEditors.TextEdit opisKorektSprzedazyTextEdit;
        private DevExpress.XtraEditors.TextEdit opisKorektZakupuTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private SELTENIX.Core.Controls.ExtensionProviders.ControlExtender controlExtender;

        #endregion
    }
}
