namespace SELTENIX.ERP.Mag.WinForms
{
    [global::SELTENIX.Core.Client.Business.Interfaces.EditorControlAttribute(ScopedType = typeof(SELTENIX.ERP.Mag.BO.konKontrahent), Key="Mini")]
    public partial class konKontrahentEditorControlMini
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
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            System.Windows.Forms.Label nazwaLabel;
            System.Windows.Forms.Label nazwaKrotkaLabel;
            System.Windows.Forms.Label nIPLabel;
            System.Windows.Forms.Label miejscowoscLabel;
            System.Windows.Forms.Label ulicaLokalLabel;
            System.Windows.Forms.Label kodPocztowyLabel;
            System.Windows.Forms.Label idTypuCenyLabel;
            this.nazwaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nazwaKrotkaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nIPTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.miejscowoscTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ulicaLokalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.kodPocztowyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.idTypuCenySpinEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.towTypCenyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            nazwaLabel = new System.Windows.Forms.Label();
            nazwaKrotkaLabel = new System.Windows.Forms.Label();
            nIPLabel = new System.Windows.Forms.Label();
            miejscowoscLabel = new System.Windows.Forms.Label();
            ulicaLokalLabel = new System.Windows.Forms.Label();
            kodPocztowyLabel = new System.Windows.Forms.Label();
            idTypuCenyLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaKrotkaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nIPTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscowoscTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulicaLokalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodPocztowyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idTypuCenySpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towTypCenyBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(140, 15);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 0;
            nazwaLabel.Text = "Nazwa:";
            // 
            // nazwaKrotkaLabel
            // 
            nazwaKrotkaLabel.AutoSize = true;
            nazwaKrotkaLabel.Location = new System.Drawing.Point(140, 41);
            nazwaKrotkaLabel.Name = "nazwaKrotkaLabel";
            nazwaKrotkaLabel.Size = new System.Drawing.Size(77, 13);
            nazwaKrotkaLabel.TabIndex = 2;
            nazwaKrotkaLabel.Text = "Nazwa Krotka:";
            // 
            // nIPLabel
            // 
            nIPLabel.AutoSize = true;
            nIPLabel.Location = new System.Drawing.Point(140, 70);
            nIPLabel.Name = "nIPLabel";
            nIPLabel.Size = new System.Drawing.Size(28, 13);
            nIPLabel.TabIndex = 4;
            nIPLabel.Text = "NIP:";
            // 
            // miejscowoscLabel
            // 
            miejscowoscLabel.AutoSize = true;
            miejscowoscLabel.Location = new System.Drawing.Point(140, 195);
            miejscowoscLabel.Name = "miejscowoscLabel";
            miejscowoscLabel.Size = new System.Drawing.Size(71, 13);
            miejscowoscLabel.TabIndex = 10;
            miejscowoscLabel.Text = "Miejscowosc:";
            // 
            // ulicaLokalLabel
            // 
            ulicaLokalLabel.AutoSize = true;
            ulicaLokalLabel.Location = new System.Drawing.Point(140, 224);
            ulicaLokalLabel.Name = "ulicaLokalLabel";
            ulicaLokalLabel.Size = new System.Drawing.Size(63, 13);
            ulicaLokalLabel.TabIndex = 12;
            ulicaLokalLabel.Text = "Ulica Lokal:";
            // 
            // kodPocztowyLabel
            // 
            kodPocztowyLabel.AutoSize = true;
            kodPocztowyLabel.Location = new System.Drawing.Point(140, 251);
            kodPocztowyLabel.Name = "kodPocztowyLabel";
            kodPocztowyLabel.Size = new System.Drawing.Size(78, 13);
            kodPocztowyLabel.TabIndex = 14;
            kodPocztowyLabel.Text = "Kod Pocztowy:";
            // 
            // idTypuCenyLabel
            // 
            idTypuCenyLabel.AutoSize = true;
            idTypuCenyLabel.Location = new System.Drawing.Point(147, 297);
            idTypuCenyLabel.Name = "idTypuCenyLabel";
            idTypuCenyLabel.Size = new System.Drawing.Size(73, 13);
            idTypuCenyLabel.TabIndex = 16;
            idTypuCenyLabel.Text = "Id Typu Ceny:";
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.konKontrahent);
            // 
            // nazwaTextEdit
            // 
            this.nazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.nazwaTextEdit.Location = new System.Drawing.Point(232, 12);
            this.nazwaTextEdit.Name = "nazwaTextEdit";
            this.nazwaTextEdit.Size = new System.Drawing.Size(205, 20);
            this.nazwaTextEdit.TabIndex = 1;
            // 
            // nazwaKrotkaTextEdit
            // 
            this.nazwaKrotkaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaKrotka", true));
            this.nazwaKrotkaTextEdit.Location = new System.Drawing.Point(232, 38);
            this.nazwaKrotkaTextEdit.Name = "nazwaKrotkaTextEdit";
            this.nazwaKrotkaTextEdit.Size = new System.Drawing.Size(205, 20);
            this.nazwaKrotkaTextEdit.TabIndex = 3;
            // 
            // nIPTextEdit
            // 
            this.nIPTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NIP", true));
            this.nIPTextEdit.Location = new System.Drawing.Point(232, 67);
            this.nIPTextEdit.Name = "nIPTextEdit";
            this.nIPTextEdit.Size = new System.Drawing.Size(205, 20);
            this.nIPTextEdit.TabIndex = 5;
            // 
            // miejscowoscTextEdit
            // 
            this.miejscowoscTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "wspAdres.Miejscowosc", true));
            this.miejscowoscTextEdit.Location = new System.Drawing.Point(232, 192);
            this.miejscowoscTextEdit.Name = "miejscowoscTextEdit";
            this.miejscowoscTextEdit.Size = new System.Drawing.Size(205, 20);
            this.miejscowoscTextEdit.TabIndex = 11;
            // 
            // ulicaLokalTextEdit
            // 
            this.ulicaLokalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "wspAdres.UlicaLokal", true));
            this.ulicaLokalTextEdit.Location = new System.Drawing.Point(232, 221);
            this.ulicaLokalTextEdit.Name = "ulicaLokalTextEdit";
            this.ulicaLokalTextEdit.Size = new System.Drawing.Size(205, 20);
            this.ulicaLokalTextEdit.TabIndex = 13;
            // 
            // kodPocztowyTextEdit
            // 
            this.kodPocztowyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "wspAdres.KodPocztowy", true));
            this.kodPocztowyTextEdit.Location = new System.Drawing.Point(232, 248);
            this.kodPocztowyTextEdit.Name = "kodPocztowyTextEdit";
            this.kodPocztowyTextEdit.Size = new System.Drawing.Size(205, 20);
            this.kodPocztowyTextEdit.TabIndex = 15;
            // 
            // idTypuCenySpinEdit
            // 
            this.idTypuCenySpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IdTypuCeny", true));
            this.idTypuCenySpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.idTypuCenySpinEdit.Location = new System.Drawing.Point(232, 294);
            this.idTypuCenySpinEdit.Name = "idTypuCenySpinEdit";
            this.idTypuCenySpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.idTypuCenySpinEdit.Properties.DataSource = this.towTypCenyBindingSource;
            this.idTypuCenySpinEdit.Properties.DisplayMember = "Nazwa";
            this.idTypuCenySpinEdit.Properties.NullText = "";
            this.idTypuCenySpinEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.idTypuCenySpinEdit.Properties.ValueMember = "IdTypuCeny";
            this.idTypuCenySpinEdit.Size = new System.Drawing.Size(100, 20);
            this.idTypuCenySpinEdit.TabIndex = 17;
            this.idTypuCenySpinEdit.TabStop = false;
            // 
            // towTypCenyBindingSource
            // 
            this.towTypCenyBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.towTypCeny);
            // 
            // konKontrahentEditorControlMini
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(idTypuCenyLabel);
            this.Controls.Add(kodPocztowyLabel);
            this.Controls.Add(this.kodPocztowyTextEdit);
            this.Controls.Add(ulicaLokalLabel);
            this.Controls.Add(this.ulicaLokalTextEdit);
            this.Controls.Add(miejscowoscLabel);
            this.Controls.Add(this.miejscowoscTextEdit);
            this.Controls.Add(nIPLabel);
            this.Controls.Add(this.nIPTextEdit);
            this.Controls.Add(nazwaKrotkaLabel);
            this.Controls.Add(this.nazwaKrotkaTextEdit);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.nazwaTextEdit);
            this.Controls.Add(this.idTypuCenySpinEdit);
            this.Name = "konKontrahentEditorControlMini";
            this.Size = new System.Drawing.Size(540, 509);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaKrotkaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nIPTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscowoscTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulicaLokalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodPocztowyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idTypuCenySpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towTypCenyBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit nazwaTextEdit;
        private DevExpress.XtraEditors.TextEdit nazwaKrotkaTextEdit;
        private DevExpress.XtraEditors.TextEdit nIPTextEdit;
        private DevExpress.XtraEditors.TextEdit miejscowoscTextEdit;
        private DevExpress.XtraEditors.TextEdit ulicaLokalTextEdit;
        private DevExpress.XtraEditors.TextEdit kodPocztowyTextEdit;
        private DevExpress.XtraEditors.LookUpEdit idTypuCenySpinEdit;
        public System.Windows.Forms.BindingSource towTypCenyBindingSource;
    }
}
