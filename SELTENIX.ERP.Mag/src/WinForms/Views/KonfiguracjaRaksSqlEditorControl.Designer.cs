namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class KonfiguracjaRaksSqlEditorControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 
        private void InitializeComponent()
        {
            System.Windows.Forms.Label iloscZnakowKontaFkLabel;
            System.Windows.Forms.Label czyWypelniacLukiLabel;
            System.Windows.Forms.Label przykladNumerFkLabel;
            System.Windows.Forms.Label nastepnyNumerFkLabel;
            System.Windows.Forms.Label czyAutoNumercjaKontLabel;
            this.components = new System.ComponentModel.Container();
            iloscZnakowKontaFkLabel = new System.Windows.Forms.Label();
            this.iloscZnakowKontaFkSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            czyWypelniacLukiLabel = new System.Windows.Forms.Label();
            this.czyWypelniacLukiCheckBox = new System.Windows.Forms.CheckBox();
            przykladNumerFkLabel = new System.Windows.Forms.Label();
            this.przykladNumerFkTextEdit = new DevExpress.XtraEditors.TextEdit();
            nastepnyNumerFkLabel = new System.Windows.Forms.Label();
            czyAutoNumercjaKontLabel = new System.Windows.Forms.Label();
            this.czyAutoNumercjaKontCheckBox = new System.Windows.Forms.CheckBox();
            this.extender = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
            this.nastepnyNumerFkTextBox = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscZnakowKontaFkSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przykladNumerFkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nastepnyNumerFkTextBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // iloscZnakowKontaFkLabel
            // 
            iloscZnakowKontaFkLabel.AutoSize = true;
            iloscZnakowKontaFkLabel.Location = new System.Drawing.Point(255, 209);
            iloscZnakowKontaFkLabel.Name = "iloscZnakowKontaFkLabel";
            iloscZnakowKontaFkLabel.Size = new System.Drawing.Size(120, 13);
            iloscZnakowKontaFkLabel.TabIndex = 0;
            iloscZnakowKontaFkLabel.Text = "Ilosc Znakow Konta Fk:";
            // 
            // iloscZnakowKontaFkSpinEdit
            // 
            this.iloscZnakowKontaFkSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IloscZnakowKontaFk", true));
            this.iloscZnakowKontaFkSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.iloscZnakowKontaFkSpinEdit.Location = new System.Drawing.Point(381, 206);
            this.iloscZnakowKontaFkSpinEdit.Name = "iloscZnakowKontaFkSpinEdit";
            this.iloscZnakowKontaFkSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.iloscZnakowKontaFkSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.iloscZnakowKontaFkSpinEdit.TabIndex = 1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.KonfiguracjaRaksSql);
            // 
            // czyWypelniacLukiLabel
            // 
            czyWypelniacLukiLabel.AutoSize = true;
            czyWypelniacLukiLabel.Location = new System.Drawing.Point(288, 263);
            czyWypelniacLukiLabel.Name = "czyWypelniacLukiLabel";
            czyWypelniacLukiLabel.Size = new System.Drawing.Size(103, 13);
            czyWypelniacLukiLabel.TabIndex = 2;
            czyWypelniacLukiLabel.Text = "Czy Wypelniac Luki:";
            // 
            // czyWypelniacLukiCheckBox
            // 
            this.czyWypelniacLukiCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.BindingSource, "CzyWypelniacLuki", true));
            this.extender.SetLocalizationKeyForText(this.czyWypelniacLukiCheckBox, "WypelniacLuki");
            this.czyWypelniacLukiCheckBox.Location = new System.Drawing.Point(397, 258);
            this.czyWypelniacLukiCheckBox.Name = "czyWypelniacLukiCheckBox";
            this.czyWypelniacLukiCheckBox.Size = new System.Drawing.Size(104, 24);
            this.czyWypelniacLukiCheckBox.TabIndex = 3;
            this.czyWypelniacLukiCheckBox.Text = "WypelniacLuki";
            this.czyWypelniacLukiCheckBox.UseVisualStyleBackColor = true;
            // 
            // przykladNumerFkLabel
            // 
            przykladNumerFkLabel.AutoSize = true;
            przykladNumerFkLabel.Location = new System.Drawing.Point(376, 352);
            przykladNumerFkLabel.Name = "przykladNumerFkLabel";
            przykladNumerFkLabel.Size = new System.Drawing.Size(99, 13);
            przykladNumerFkLabel.TabIndex = 4;
            przykladNumerFkLabel.Text = "Przyklad Numer Fk:";
            // 
            // przykladNumerFkTextEdit
            // 
            this.przykladNumerFkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PrzykladNumerFk", true));
            this.przykladNumerFkTextEdit.Location = new System.Drawing.Point(481, 349);
            this.przykladNumerFkTextEdit.Name = "przykladNumerFkTextEdit";
            this.przykladNumerFkTextEdit.Properties.ReadOnly = true;
            this.przykladNumerFkTextEdit.Size = new System.Drawing.Size(100, 20);
            this.przykladNumerFkTextEdit.TabIndex = 5;
            // 
            // nastepnyNumerFkLabel
            // 
            nastepnyNumerFkLabel.AutoSize = true;
            nastepnyNumerFkLabel.Location = new System.Drawing.Point(510, 307);
            nastepnyNumerFkLabel.Name = "nastepnyNumerFkLabel";
            nastepnyNumerFkLabel.Size = new System.Drawing.Size(104, 13);
            nastepnyNumerFkLabel.TabIndex = 6;
            nastepnyNumerFkLabel.Text = "Nastepny Numer Fk:";
            // 
            // czyAutoNumercjaKontLabel
            // 
            czyAutoNumercjaKontLabel.AutoSize = true;
            czyAutoNumercjaKontLabel.Location = new System.Drawing.Point(483, 137);
            czyAutoNumercjaKontLabel.Name = "czyAutoNumercjaKontLabel";
            czyAutoNumercjaKontLabel.Size = new System.Drawing.Size(125, 13);
            czyAutoNumercjaKontLabel.TabIndex = 8;
            czyAutoNumercjaKontLabel.Text = "Czy Auto Numercja Kont:";
            // 
            // czyAutoNumercjaKontCheckBox
            // 
            this.czyAutoNumercjaKontCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.BindingSource, "CzyAutoNumercjaKont", true));
            this.extender.SetLocalizationKeyForText(this.czyAutoNumercjaKontCheckBox, "CzyAutoNumeracjaKont");
            this.czyAutoNumercjaKontCheckBox.Location = new System.Drawing.Point(614, 132);
            this.czyAutoNumercjaKontCheckBox.Name = "czyAutoNumercjaKontCheckBox";
            this.czyAutoNumercjaKontCheckBox.Size = new System.Drawing.Size(104, 24);
            this.czyAutoNumercjaKontCheckBox.TabIndex = 9;
            this.czyAutoNumercjaKontCheckBox.Text = "CzyAutoNumeracjaKont";
            this.czyAutoNumercjaKontCheckBox.UseVisualStyleBackColor = true;
            // 
            // extender
            // 
            this.extender.Location = new System.Drawing.Point(148, 87);
            this.extender.Name = "extender";
            this.extender.Size = new System.Drawing.Size(102, 27);
            this.extender.TabIndex = 10;
            // 
            // nastepnyNumerFkTextBox
            // 
            this.nastepnyNumerFkTextBox.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NastepnyNumerFk", true));
            this.nastepnyNumerFkTextBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nastepnyNumerFkTextBox.Location = new System.Drawing.Point(620, 304);
            this.nastepnyNumerFkTextBox.Name = "nastepnyNumerFkTextBox";
            this.nastepnyNumerFkTextBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.nastepnyNumerFkTextBox.Size = new System.Drawing.Size(100, 20);
            this.nastepnyNumerFkTextBox.TabIndex = 11;
            // 
            // KonfiguracjaRaksSqlEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nastepnyNumerFkTextBox);
            this.Controls.Add(this.extender);
            this.Controls.Add(czyAutoNumercjaKontLabel);
            this.Controls.Add(this.czyAutoNumercjaKontCheckBox);
            this.Controls.Add(nastepnyNumerFkLabel);
            this.Controls.Add(przykladNumerFkLabel);
            this.Controls.Add(this.przykladNumerFkTextEdit);
            this.Controls.Add(czyWypelniacLukiLabel);
            this.Controls.Add(this.czyWypelniacLukiCheckBox);
            this.Controls.Add(iloscZnakowKontaFkLabel);
            this.Controls.Add(this.iloscZnakowKontaFkSpinEdit);
            this.Name = "KonfiguracjaRaksSqlEditorControl";
            this.Size = new System.Drawing.Size(740, 509);
            ((System.ComponentModel.ISupportInitialize)(this.iloscZnakowKontaFkSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przykladNumerFkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nastepnyNumerFkTextBox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.SpinEdit iloscZnakowKontaFkSpinEdit;
        private System.Windows.Forms.CheckBox czyWypelniacLukiCheckBox;
        private DevExpress.XtraEditors.TextEdit przykladNumerFkTextEdit;
        private System.Windows.Forms.CheckBox czyAutoNumercjaKontCheckBox;
        private Core.Controls.ExtensionProviders.ControlExtender extender;
        private DevExpress.XtraEditors.SpinEdit nastepnyNumerFkTextBox;
    }
}
