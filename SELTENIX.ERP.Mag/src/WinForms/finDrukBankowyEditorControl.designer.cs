namespace SELTENIX.ERP.Mag.WinForms
{
  partial class finDrukBankowyEditorControl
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
      this.adresDoTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.adresOdTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.kwotaSpinEdit = new DevExpress.XtraEditors.SpinEdit();
      this.nazwaDoTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.nazwaOdTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.tytulTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.chooseKontrahentDo = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
      this.chooseKontrahentOd = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
      this.numerKontaOdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
      this.numerKontaDoLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
      this.typDrukuLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
      this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
      this.nazwaTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.TypDrukuBankowegoBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.RachunkiDoBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.RachunkiOdBindingSource = new System.Windows.Forms.BindingSource(this.components);
			System.Windows.Forms.Label adresDoLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label adresOdLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label kwotaLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label nazwaDoLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label nazwaOdLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label tytulLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label nazwaLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.adresDoTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.adresOdTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kwotaSpinEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaDoTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaOdTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tytulTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chooseKontrahentDo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chooseKontrahentOd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numerKontaOdLookUpEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numerKontaDoLookUpEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.typDrukuLookUpEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TypDrukuBankowegoBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RachunkiDoBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RachunkiOdBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// adresDoLabel
			// 
			adresDoLabel.AutoSize = true;
			adresDoLabel.Location = new System.Drawing.Point(23, 197);
			adresDoLabel.Name = "adresDoLabel";
			adresDoLabel.Size = new System.Drawing.Size(54, 13);
			adresDoLabel.TabIndex = 0;
			adresDoLabel.Text = "Adres Do:";
			// 
			// adresOdLabel
			// 
			adresOdLabel.AutoSize = true;
			adresOdLabel.Location = new System.Drawing.Point(23, 86);
			adresOdLabel.Name = "adresOdLabel";
			adresOdLabel.Size = new System.Drawing.Size(54, 13);
			adresOdLabel.TabIndex = 2;
			adresOdLabel.Text = "Adres Od:";
			// 
			// kwotaLabel
			// 
			kwotaLabel.AutoSize = true;
			kwotaLabel.Location = new System.Drawing.Point(37, 258);
			kwotaLabel.Name = "kwotaLabel";
			kwotaLabel.Size = new System.Drawing.Size(40, 13);
			kwotaLabel.TabIndex = 4;
			kwotaLabel.Text = "Kwota:";
			// 
			// nazwaDoLabel
			// 
			nazwaDoLabel.AutoSize = true;
			nazwaDoLabel.Location = new System.Drawing.Point(17, 171);
			nazwaDoLabel.Name = "nazwaDoLabel";
			nazwaDoLabel.Size = new System.Drawing.Size(60, 13);
			nazwaDoLabel.TabIndex = 6;
			nazwaDoLabel.Text = "Nazwa Do:";
			// 
			// nazwaOdLabel
			// 
			nazwaOdLabel.AutoSize = true;
			nazwaOdLabel.Location = new System.Drawing.Point(17, 60);
			nazwaOdLabel.Name = "nazwaOdLabel";
			nazwaOdLabel.Size = new System.Drawing.Size(60, 13);
			nazwaOdLabel.TabIndex = 8;
			nazwaOdLabel.Text = "Nazwa Od:";
			// 
			// tytulLabel
			// 
			tytulLabel.AutoSize = true;
			tytulLabel.Location = new System.Drawing.Point(44, 284);
			tytulLabel.Name = "tytulLabel";
			tytulLabel.Size = new System.Drawing.Size(33, 13);
			tytulLabel.TabIndex = 10;
			tytulLabel.Text = "Tytul:";
			// 
			// adresDoTextEdit
			// 
			this.adresDoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "AdresDo", true));
			this.adresDoTextEdit.Location = new System.Drawing.Point(83, 194);
			this.adresDoTextEdit.Name = "adresDoTextEdit";
			this.adresDoTextEdit.Size = new System.Drawing.Size(100, 20);
			this.adresDoTextEdit.TabIndex = 1;
			// 
			// adresOdTextEdit
			// 
			this.adresOdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "AdresOd", true));
			this.adresOdTextEdit.Location = new System.Drawing.Point(83, 83);
			this.adresOdTextEdit.Name = "adresOdTextEdit";
			this.adresOdTextEdit.Size = new System.Drawing.Size(100, 20);
			this.adresOdTextEdit.TabIndex = 3;
			// 
			// kwotaSpinEdit
			// 
			this.kwotaSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Kwota", true));
			this.kwotaSpinEdit.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.kwotaSpinEdit.Location = new System.Drawing.Point(83, 255);
			this.kwotaSpinEdit.Name = "kwotaSpinEdit";
			this.kwotaSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.kwotaSpinEdit.Size = new System.Drawing.Size(100, 20);
			this.kwotaSpinEdit.TabIndex = 5;
			// 
			// nazwaDoTextEdit
			// 
			this.nazwaDoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaDo", true));
			this.nazwaDoTextEdit.Location = new System.Drawing.Point(83, 168);
			this.nazwaDoTextEdit.Name = "nazwaDoTextEdit";
			this.nazwaDoTextEdit.Size = new System.Drawing.Size(100, 20);
			this.nazwaDoTextEdit.TabIndex = 7;
			// 
			// nazwaOdTextEdit
			// 
			this.nazwaOdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaOd", true));
			this.nazwaOdTextEdit.Location = new System.Drawing.Point(83, 57);
			this.nazwaOdTextEdit.Name = "nazwaOdTextEdit";
			this.nazwaOdTextEdit.Size = new System.Drawing.Size(100, 20);
			this.nazwaOdTextEdit.TabIndex = 9;
			// 
			// tytulTextEdit
			// 
			this.tytulTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Tytul", true));
			this.tytulTextEdit.Location = new System.Drawing.Point(83, 281);
			this.tytulTextEdit.Name = "tytulTextEdit";
			this.tytulTextEdit.Size = new System.Drawing.Size(100, 20);
			this.tytulTextEdit.TabIndex = 11;
			// 
			// chooseKontrahentDo
			// 
			this.dxErrorProvider.SetIconAlignment(this.chooseKontrahentDo, System.Windows.Forms.ErrorIconAlignment.TopRight);
			this.chooseKontrahentDo.Location = new System.Drawing.Point(83, 116);
			this.chooseKontrahentDo.Name = "chooseKontrahentDo";
			this.chooseKontrahentDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			this.chooseKontrahentDo.Size = new System.Drawing.Size(357, 20);
			this.chooseKontrahentDo.TabIndex = 12;
			// 
			// chooseKontrahentOd
			// 
			this.dxErrorProvider.SetIconAlignment(this.chooseKontrahentOd, System.Windows.Forms.ErrorIconAlignment.TopRight);
			this.chooseKontrahentOd.Location = new System.Drawing.Point(83, 5);
			this.chooseKontrahentOd.Name = "chooseKontrahentOd";
			this.chooseKontrahentOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			this.chooseKontrahentOd.Size = new System.Drawing.Size(357, 20);
			this.chooseKontrahentOd.TabIndex = 13;
			// 
			// numerKontaOdLookUpEdit
			// 
			this.numerKontaOdLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IdRachunkuOd", true));
			this.numerKontaOdLookUpEdit.Location = new System.Drawing.Point(83, 31);
			this.numerKontaOdLookUpEdit.Name = "numerKontaOdLookUpEdit";
			this.numerKontaOdLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.numerKontaOdLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumerKonta", "Numer Konta", 72, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaOddzialuBanku", "Nazwa Oddzialu Banku", 118, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CzyIBAN", "Czy IBAN", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.numerKontaOdLookUpEdit.Properties.DataSource = this.RachunkiOdBindingSource;
			this.numerKontaOdLookUpEdit.Properties.DisplayMember = "NumerKonta";
			this.numerKontaOdLookUpEdit.Properties.NullText = "";
			this.numerKontaOdLookUpEdit.Properties.ValueMember = "IdRachunku";
			this.numerKontaOdLookUpEdit.Size = new System.Drawing.Size(111, 20);
			this.numerKontaOdLookUpEdit.TabIndex = 18;
			// 
			// numerKontaDoLookUpEdit
			// 
			this.numerKontaDoLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IdRachunkuDo", true));
			this.numerKontaDoLookUpEdit.Location = new System.Drawing.Point(83, 142);
			this.numerKontaDoLookUpEdit.Name = "numerKontaDoLookUpEdit";
			this.numerKontaDoLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.numerKontaDoLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumerKonta", "Numer Konta", 72, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaOddzialuBanku", "Nazwa Oddzialu Banku", 118, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CzyIBAN", "Czy IBAN", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.numerKontaDoLookUpEdit.Properties.DataSource = this.RachunkiDoBindingSource;
			this.numerKontaDoLookUpEdit.Properties.DisplayMember = "NumerKonta";
			this.numerKontaDoLookUpEdit.Properties.NullText = "";
			this.numerKontaDoLookUpEdit.Properties.ValueMember = "IdRachunku";
			this.numerKontaDoLookUpEdit.Size = new System.Drawing.Size(111, 20);
			this.numerKontaDoLookUpEdit.TabIndex = 19;
			// 
			// typDrukuLookUpEdit
			// 
			this.typDrukuLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IdTypuDruku", true));
			this.typDrukuLookUpEdit.Location = new System.Drawing.Point(83, 307);
			this.typDrukuLookUpEdit.Name = "typDrukuLookUpEdit";
			this.typDrukuLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.typDrukuLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa", 42, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.typDrukuLookUpEdit.Properties.DataSource = this.TypDrukuBankowegoBindingSource;
			this.typDrukuLookUpEdit.Properties.DisplayMember = "Nazwa";
			this.typDrukuLookUpEdit.Properties.NullText = "";
			this.typDrukuLookUpEdit.Properties.ValueMember = "IdTypuDruku";
			this.typDrukuLookUpEdit.Size = new System.Drawing.Size(111, 20);
			this.typDrukuLookUpEdit.TabIndex = 20;
			// 
			// dxErrorProvider
			// 
			this.dxErrorProvider.ContainerControl = this;
			this.dxErrorProvider.DataSource = this.BindingSource;
			// 
			// nazwaLabel
			// 
			nazwaLabel.AutoSize = true;
			nazwaLabel.Location = new System.Drawing.Point(34, 336);
			nazwaLabel.Name = "nazwaLabel";
			nazwaLabel.Size = new System.Drawing.Size(43, 13);
			nazwaLabel.TabIndex = 22;
			nazwaLabel.Text = "Nazwa:";
			// 
			// nazwaTextEdit
			// 
			this.nazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
			this.nazwaTextEdit.Location = new System.Drawing.Point(83, 333);
			this.nazwaTextEdit.Name = "nazwaTextEdit";
			this.nazwaTextEdit.Size = new System.Drawing.Size(100, 20);
			this.nazwaTextEdit.TabIndex = 23;
			// 
			// BindingSource
			// 
			this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.finDrukBankowy);
			// 
			// TypDrukuBankowegoBindingSource
			// 
			this.TypDrukuBankowegoBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.finTypDrukuBankowego);
			// 
			// RachunkiDoBindingSource
			// 
			this.RachunkiDoBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.finRachunekBankowy);
			// 
			// RachunkiOdBindingSource
			// 
			this.RachunkiOdBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.finRachunekBankowy);
			// 
			// finDrukBankowyEditorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(nazwaLabel);
			this.Controls.Add(this.nazwaTextEdit);
			this.Controls.Add(this.typDrukuLookUpEdit);
			this.Controls.Add(this.numerKontaDoLookUpEdit);
			this.Controls.Add(this.numerKontaOdLookUpEdit);
			this.Controls.Add(this.chooseKontrahentOd);
			this.Controls.Add(this.chooseKontrahentDo);
			this.Controls.Add(tytulLabel);
			this.Controls.Add(this.tytulTextEdit);
			this.Controls.Add(nazwaOdLabel);
			this.Controls.Add(this.nazwaOdTextEdit);
			this.Controls.Add(nazwaDoLabel);
			this.Controls.Add(this.nazwaDoTextEdit);
			this.Controls.Add(kwotaLabel);
			this.Controls.Add(this.kwotaSpinEdit);
			this.Controls.Add(adresOdLabel);
			this.Controls.Add(this.adresOdTextEdit);
			this.Controls.Add(adresDoLabel);
			this.Controls.Add(this.adresDoTextEdit);
			this.Name = "finDrukBankowyEditorControl";
			this.Size = new System.Drawing.Size(540, 509);
			((System.ComponentModel.ISupportInitialize)(this.adresDoTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.adresOdTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kwotaSpinEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaDoTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaOdTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tytulTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chooseKontrahentDo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chooseKontrahentOd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numerKontaOdLookUpEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numerKontaDoLookUpEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.typDrukuLookUpEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TypDrukuBankowegoBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RachunkiDoBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RachunkiOdBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

    }
    #endregion
    public System.Windows.Forms.BindingSource BindingSource;
	  private DevExpress.XtraEditors.TextEdit adresDoTextEdit;
	  private DevExpress.XtraEditors.TextEdit adresOdTextEdit;
	  private DevExpress.XtraEditors.SpinEdit kwotaSpinEdit;
	  private DevExpress.XtraEditors.TextEdit nazwaDoTextEdit;
	  private DevExpress.XtraEditors.TextEdit nazwaOdTextEdit;
	  private DevExpress.XtraEditors.TextEdit tytulTextEdit;
	  public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor chooseKontrahentDo;
    public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor chooseKontrahentOd;
    public System.Windows.Forms.BindingSource RachunkiOdBindingSource;
	  private DevExpress.XtraEditors.LookUpEdit numerKontaDoLookUpEdit;
	  private DevExpress.XtraEditors.LookUpEdit numerKontaOdLookUpEdit;
    public System.Windows.Forms.BindingSource RachunkiDoBindingSource;
	  private DevExpress.XtraEditors.LookUpEdit typDrukuLookUpEdit;
    public System.Windows.Forms.BindingSource TypDrukuBankowegoBindingSource;
    public DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
	  private DevExpress.XtraEditors.TextEdit nazwaTextEdit;
  }
}
