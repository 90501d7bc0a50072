namespace SELTENIX.ERP.Mag.WinForms
{
    partial class SpecyfikacjePartiiPozycjiDokumentuControl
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
            System.Windows.Forms.Label nazwaTowaruLabel;
            System.Windows.Forms.Label iloscLabel;
            System.Windows.Forms.Label nazwaJednostkiMiaryLabel;
            System.Windows.Forms.Label cenaNettoPoRabacieLabel;
            System.Windows.Forms.Label wartoscNettoLabel;
            System.Windows.Forms.Label strataLabel;
            System.Windows.Forms.Label zyskLabel;
            System.Windows.Forms.Label iloscWJednoscePodstawowejLabel;
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.partieControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNumerPartii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDostawy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDokumentuMagazynowego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawieniaDokumentuMagazynowego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDokumentuHandlowego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawieniaDokumentuHandlowego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaJednostkiMiary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNettoZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaBruttoZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNettoZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscBruttoZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.specyfikacjePartiiPozycjiDokumentuPresenter_PozycjaDokumentuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nazwaTowaruTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.iloscSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.nazwaJednostkiMiaryTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cenaNettoPoRabacieSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.wartoscNettoSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.strataSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.zyskSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.iloscWJednoscePodstawowejSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.SymbolWalutyControl = new DevExpress.XtraEditors.TextEdit();
            nazwaTowaruLabel = new System.Windows.Forms.Label();
            iloscLabel = new System.Windows.Forms.Label();
            nazwaJednostkiMiaryLabel = new System.Windows.Forms.Label();
            cenaNettoPoRabacieLabel = new System.Windows.Forms.Label();
            wartoscNettoLabel = new System.Windows.Forms.Label();
            strataLabel = new System.Windows.Forms.Label();
            zyskLabel = new System.Windows.Forms.Label();
            iloscWJednoscePodstawowejLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partieControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specyfikacjePartiiPozycjiDokumentuPresenter_PozycjaDokumentuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTowaruTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaJednostkiMiaryTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenaNettoPoRabacieSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscNettoSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.strataSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zyskSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscWJednoscePodstawowejSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SymbolWalutyControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaTowaruLabel
            // 
            nazwaTowaruLabel.AutoSize = true;
            nazwaTowaruLabel.Location = new System.Drawing.Point(83, 24);
            nazwaTowaruLabel.Name = "nazwaTowaruLabel";
            nazwaTowaruLabel.Size = new System.Drawing.Size(82, 13);
            nazwaTowaruLabel.TabIndex = 1;
            nazwaTowaruLabel.Text = "Nazwa Towaru:";
            // 
            // iloscLabel
            // 
            iloscLabel.AutoSize = true;
            iloscLabel.Location = new System.Drawing.Point(133, 50);
            iloscLabel.Name = "iloscLabel";
            iloscLabel.Size = new System.Drawing.Size(32, 13);
            iloscLabel.TabIndex = 3;
            iloscLabel.Text = "Ilosc:";
            // 
            // nazwaJednostkiMiaryLabel
            // 
            nazwaJednostkiMiaryLabel.AutoSize = true;
            nazwaJednostkiMiaryLabel.Location = new System.Drawing.Point(46, 76);
            nazwaJednostkiMiaryLabel.Name = "nazwaJednostkiMiaryLabel";
            nazwaJednostkiMiaryLabel.Size = new System.Drawing.Size(119, 13);
            nazwaJednostkiMiaryLabel.TabIndex = 5;
            nazwaJednostkiMiaryLabel.Text = "Nazwa Jednostki Miary:";
            // 
            // cenaNettoPoRabacieLabel
            // 
            cenaNettoPoRabacieLabel.AutoSize = true;
            cenaNettoPoRabacieLabel.Location = new System.Drawing.Point(42, 102);
            cenaNettoPoRabacieLabel.Name = "cenaNettoPoRabacieLabel";
            cenaNettoPoRabacieLabel.Size = new System.Drawing.Size(123, 13);
            cenaNettoPoRabacieLabel.TabIndex = 7;
            cenaNettoPoRabacieLabel.Text = "Cena Netto Po Rabacie:";
            // 
            // wartoscNettoLabel
            // 
            wartoscNettoLabel.AutoSize = true;
            wartoscNettoLabel.Location = new System.Drawing.Point(86, 128);
            wartoscNettoLabel.Name = "wartoscNettoLabel";
            wartoscNettoLabel.Size = new System.Drawing.Size(79, 13);
            wartoscNettoLabel.TabIndex = 9;
            wartoscNettoLabel.Text = "Wartosc Netto:";
            // 
            // strataLabel
            // 
            strataLabel.AutoSize = true;
            strataLabel.Location = new System.Drawing.Point(127, 154);
            strataLabel.Name = "strataLabel";
            strataLabel.Size = new System.Drawing.Size(38, 13);
            strataLabel.TabIndex = 11;
            strataLabel.Text = "Strata:";
            // 
            // zyskLabel
            // 
            zyskLabel.AutoSize = true;
            zyskLabel.Location = new System.Drawing.Point(132, 180);
            zyskLabel.Name = "zyskLabel";
            zyskLabel.Size = new System.Drawing.Size(33, 13);
            zyskLabel.TabIndex = 13;
            zyskLabel.Text = "Zysk:";
            // 
            // iloscWJednoscePodstawowejLabel
            // 
            iloscWJednoscePodstawowejLabel.AutoSize = true;
            iloscWJednoscePodstawowejLabel.Location = new System.Drawing.Point(7, 207);
            iloscWJednoscePodstawowejLabel.Name = "iloscWJednoscePodstawowejLabel";
            iloscWJednoscePodstawowejLabel.Size = new System.Drawing.Size(158, 13);
            iloscWJednoscePodstawowejLabel.TabIndex = 15;
            iloscWJednoscePodstawowejLabel.Text = "Ilosc WJednosce Podstawowej:";
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.WinForms.SpecyfikacjePartiiPozycjiDokumentuPresenter.SpecyfikacjaPartii);
            // 
            // partieControl
            // 
            this.partieControl.DataSource = this.BindingSource;
            this.partieControl.Location = new System.Drawing.Point(355, 24);
            this.partieControl.MainView = this.gridView1;
            this.partieControl.Name = "partieControl";
            this.partieControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Enabled;
            this.partieControl.Size = new System.Drawing.Size(400, 200);
            this.partieControl.TabIndex = 0;
            this.partieControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumerPartii,
            this.colNumerDostawy,
            this.colNumerDokumentuMagazynowego,
            this.colDataWystawieniaDokumentuMagazynowego,
            this.colNumerDokumentuHandlowego,
            this.colDataWystawieniaDokumentuHandlowego,
            this.colNazwaJednostkiMiary,
            this.colIlosc,
            this.colCenaNettoZakupu,
            this.colCenaBruttoZakupu,
            this.colWartoscNettoZakupu,
            this.colWartoscBruttoZakupu});
            this.gridView1.GridControl = this.partieControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // colNumerPartii
            // 
            this.colNumerPartii.FieldName = "NumerPartii";
            this.colNumerPartii.Name = "colNumerPartii";
            this.colNumerPartii.Visible = true;
            this.colNumerPartii.VisibleIndex = 0;
            // 
            // colNumerDostawy
            // 
            this.colNumerDostawy.FieldName = "NumerDostawy";
            this.colNumerDostawy.Name = "colNumerDostawy";
            this.colNumerDostawy.Visible = true;
            this.colNumerDostawy.VisibleIndex = 1;
            // 
            // colNumerDokumentuMagazynowego
            // 
            this.colNumerDokumentuMagazynowego.FieldName = "NumerDokumentuMagazynowego";
            this.colNumerDokumentuMagazynowego.Name = "colNumerDokumentuMagazynowego";
            this.colNumerDokumentuMagazynowego.Visible = true;
            this.colNumerDokumentuMagazynowego.VisibleIndex = 2;
            // 
            // colDataWystawieniaDokumentuMagazynowego
            // 
            this.colDataWystawieniaDokumentuMagazynowego.FieldName = "DataWystawieniaDokumentuMagazynowego";
            this.colDataWystawieniaDokumentuMagazynowego.Name = "colDataWystawieniaDokumentuMagazynowego";
            this.colDataWystawieniaDokumentuMagazynowego.Visible = true;
            this.colDataWystawieniaDokumentuMagazynowego.VisibleIndex = 3;
            // 
            // colNumerDokumentuHandlowego
            // 
            this.colNumerDokumentuHandlowego.FieldName = "NumerDokumentuHandlowego";
            this.colNumerDokumentuHandlowego.Name = "colNumerDokumentuHandlowego";
            this.colNumerDokumentuHandlowego.Visible = true;
            this.colNumerDokumentuHandlowego.VisibleIndex = 4;
            // 
            // colDataWystawieniaDokumentuHandlowego
            // 
            this.colDataWystawieniaDokumentuHandlowego.FieldName = "DataWystawieniaDokumentuHandlowego";
            this.colDataWystawieniaDokumentuHandlowego.Name = "colDataWystawieniaDokumentuHandlowego";
            this.colDataWystawieniaDokumentuHandlowego.Visible = true;
            this.colDataWystawieniaDokumentuHandlowego.VisibleIndex = 5;
            // 
            // colNazwaJednostkiMiary
            // 
            this.colNazwaJednostkiMiary.FieldName = "NazwaJednostkiMiary";
            this.colNazwaJednostkiMiary.Name = "colNazwaJednostkiMiary";
            this.colNazwaJednostkiMiary.Visible = true;
            this.colNazwaJednostkiMiary.VisibleIndex = 6;
            // 
            // colIlosc
            // 
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 7;
            // 
            // colCenaNettoZakupu
            // 
            this.colCenaNettoZakupu.FieldName = "CenaNettoZakupu";
            this.colCenaNettoZakupu.Name = "colCenaNettoZakupu";
            this.colCenaNettoZakupu.Visible = true;
            this.colCenaNettoZakupu.VisibleIndex = 8;
            // 
            // colCenaBruttoZakupu
            // 
            this.colCenaBruttoZakupu.FieldName = "CenaBruttoZakupu";
            this.colCenaBruttoZakupu.Name = "colCenaBruttoZakupu";
            this.colCenaBruttoZakupu.Visible = true;
            this.colCenaBruttoZakupu.VisibleIndex = 9;
            // 
            // colWartoscNettoZakupu
            // 
            this.colWartoscNettoZakupu.FieldName = "WartoscNettoZakupu";
            this.colWartoscNettoZakupu.Name = "colWartoscNettoZakupu";
            this.colWartoscNettoZakupu.Visible = true;
            this.colWartoscNettoZakupu.VisibleIndex = 10;
            // 
            // colWartoscBruttoZakupu
            // 
            this.colWartoscBruttoZakupu.FieldName = "WartoscBruttoZakupu";
            this.colWartoscBruttoZakupu.Name = "colWartoscBruttoZakupu";
            this.colWartoscBruttoZakupu.Visible = true;
            this.colWartoscBruttoZakupu.VisibleIndex = 11;
            // 
            // specyfikacjePartiiPozycjiDokumentuPresenter_PozycjaDokumentuBindingSource
            // 
            this.specyfikacjePartiiPozycjiDokumentuPresenter_PozycjaDokumentuBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.WinForms.SpecyfikacjePartiiPozycjiDokumentuPresenter.PozycjaDokumentu);
            // 
            // nazwaTowaruTextEdit
            // 
            this.nazwaTowaruTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.specyfikacjePartiiPozycjiDokumentuPresenter_PozycjaDokumentuBindingSource, "NazwaTowaru", true));
            this.nazwaTowaruTextEdit.Location = new System.Drawing.Point(171, 21);
            this.nazwaTowaruTextEdit.Name = "nazwaTowaruTextEdit";
            this.nazwaTowaruTextEdit.Properties.ReadOnly = true;
            this.nazwaTowaruTextEdit.Size = new System.Drawing.Size(100, 20);
            this.nazwaTowaruTextEdit.TabIndex = 2;
            // 
            // iloscSpinEdit
            // 
            this.iloscSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.specyfikacjePartiiPozycjiDokumentuPresenter_PozycjaDokumentuBindingSource, "Ilosc", true));
            this.iloscSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.iloscSpinEdit.Location = new System.Drawing.Point(171, 47);
            this.iloscSpinEdit.Name = "iloscSpinEdit";
            this.iloscSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.iloscSpinEdit.Properties.ReadOnly = true;
            this.iloscSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.iloscSpinEdit.TabIndex = 4;
            // 
            // nazwaJednostkiMiaryTextEdit
            // 
            this.nazwaJednostkiMiaryTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.specyfikacjePartiiPozycjiDokumentuPresenter_PozycjaDokumentuBindingSource, "NazwaJednostkiMiary", true));
            this.nazwaJednostkiMiaryTextEdit.Location = new System.Drawing.Point(171, 73);
            this.nazwaJednostkiMiaryTextEdit.Name = "nazwaJednostkiMiaryTextEdit";
            this.nazwaJednostkiMiaryTextEdit.Properties.ReadOnly = true;
            this.nazwaJednostkiMiaryTextEdit.Size = new System.Drawing.Size(100, 20);
            this.nazwaJednostkiMiaryTextEdit.TabIndex = 6;
            // 
            // cenaNettoPoRabacieSpinEdit
            // 
            this.cenaNettoPoRabacieSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.specyfikacjePartiiPozycjiDokumentuPresenter_PozycjaDokumentuBindingSource, "CenaNettoPoRabacie", true));
            this.cenaNettoPoRabacieSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cenaNettoPoRabacieSpinEdit.Location = new System.Drawing.Point(171, 99);
            this.cenaNettoPoRabacieSpinEdit.Name = "cenaNettoPoRabacieSpinEdit";
            this.cenaNettoPoRabacieSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cenaNettoPoRabacieSpinEdit.Properties.ReadOnly = true;
            this.cenaNettoPoRabacieSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.cenaNettoPoRabacieSpinEdit.TabIndex = 8;
            // 
            // wartoscNettoSpinEdit
            // 
            this.wartoscNettoSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.specyfikacjePartiiPozycjiDokumentuPresenter_PozycjaDokumentuBindingSource, "WartoscNetto", true));
            this.wartoscNettoSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.wartoscNettoSpinEdit.Location = new System.Drawing.Point(171, 125);
            this.wartoscNettoSpinEdit.Name = "wartoscNettoSpinEdit";
            this.wartoscNettoSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.wartoscNettoSpinEdit.Properties.ReadOnly = true;
            this.wartoscNettoSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.wartoscNettoSpinEdit.TabIndex = 10;
            // 
            // strataSpinEdit
            // 
            this.strataSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.specyfikacjePartiiPozycjiDokumentuPresenter_PozycjaDokumentuBindingSource, "Strata", true));
            this.strataSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.strataSpinEdit.Location = new System.Drawing.Point(171, 151);
            this.strataSpinEdit.Name = "strataSpinEdit";
            this.strataSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.strataSpinEdit.Properties.ReadOnly = true;
            this.strataSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.strataSpinEdit.TabIndex = 12;
            // 
            // zyskSpinEdit
            // 
            this.zyskSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.specyfikacjePartiiPozycjiDokumentuPresenter_PozycjaDokumentuBindingSource, "Zysk", true));
            this.zyskSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.zyskSpinEdit.Location = new System.Drawing.Point(171, 177);
            this.zyskSpinEdit.Name = "zyskSpinEdit";
            this.zyskSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.zyskSpinEdit.Properties.ReadOnly = true;
            this.zyskSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.zyskSpinEdit.TabIndex = 14;
            // 
            // iloscWJednoscePodstawowejSpinEdit
            // 
            this.iloscWJednoscePodstawowejSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.specyfikacjePartiiPozycjiDokumentuPresenter_PozycjaDokumentuBindingSource, "IloscWJednoscePodstawowej", true));
            this.iloscWJednoscePodstawowejSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.iloscWJednoscePodstawowejSpinEdit.Location = new System.Drawing.Point(171, 204);
            this.iloscWJednoscePodstawowejSpinEdit.Name = "iloscWJednoscePodstawowejSpinEdit";
            this.iloscWJednoscePodstawowejSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.iloscWJednoscePodstawowejSpinEdit.Properties.ReadOnly = true;
            this.iloscWJednoscePodstawowejSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.iloscWJednoscePodstawowejSpinEdit.TabIndex = 16;
            // 
            // SymbolWalutyControl
            // 
            this.SymbolWalutyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.specyfikacjePartiiPozycjiDokumentuPresenter_PozycjaDokumentuBindingSource, "SymbolWaluty", true));
            this.SymbolWalutyControl.Location = new System.Drawing.Point(171, 230);
            this.SymbolWalutyControl.Name = "SymbolWalutyControl";
            this.SymbolWalutyControl.Properties.ReadOnly = true;
            this.SymbolWalutyControl.Size = new System.Drawing.Size(100, 20);
            this.SymbolWalutyControl.TabIndex = 17;
            // 
            // SpecyfikacjePartiiPozycjiDokumentuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SymbolWalutyControl);
            this.Controls.Add(iloscWJednoscePodstawowejLabel);
            this.Controls.Add(this.iloscWJednoscePodstawowejSpinEdit);
            this.Controls.Add(zyskLabel);
            this.Controls.Add(this.zyskSpinEdit);
            this.Controls.Add(strataLabel);
            this.Controls.Add(this.strataSpinEdit);
            this.Controls.Add(wartoscNettoLabel);
            this.Controls.Add(this.wartoscNettoSpinEdit);
            this.Controls.Add(cenaNettoPoRabacieLabel);
            this.Controls.Add(this.cenaNettoPoRabacieSpinEdit);
            this.Controls.Add(nazwaJednostkiMiaryLabel);
            this.Controls.Add(this.nazwaJednostkiMiaryTextEdit);
            this.Controls.Add(iloscLabel);
            this.Controls.Add(this.iloscSpinEdit);
            this.Controls.Add(nazwaTowaruLabel);
            this.Controls.Add(this.nazwaTowaruTextEdit);
            this.Controls.Add(this.partieControl);
            this.Name = "SpecyfikacjePartiiPozycjiDokumentuControl";
            this.Size = new System.Drawing.Size(949, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partieControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specyfikacjePartiiPozycjiDokumentuPresenter_PozycjaDokumentuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTowaruTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaJednostkiMiaryTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenaNettoPoRabacieSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscNettoSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.strataSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zyskSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscWJednoscePodstawowejSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SymbolWalutyControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        public SELTENIX.Core.Controls.Controls.GinaGridControl partieControl;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerPartii;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentuMagazynowego;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawieniaDokumentuMagazynowego;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentuHandlowego;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawieniaDokumentuHandlowego;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaJednostkiMiary;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNettoZakupu;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBruttoZakupu;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNettoZakupu;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBruttoZakupu;
        private DevExpress.XtraEditors.TextEdit nazwaTowaruTextEdit;
        private DevExpress.XtraEditors.SpinEdit iloscSpinEdit;
        private DevExpress.XtraEditors.TextEdit nazwaJednostkiMiaryTextEdit;
        private DevExpress.XtraEditors.SpinEdit cenaNettoPoRabacieSpinEdit;
        private DevExpress.XtraEditors.SpinEdit wartoscNettoSpinEdit;
        private DevExpress.XtraEditors.SpinEdit strataSpinEdit;
        private DevExpress.XtraEditors.SpinEdit zyskSpinEdit;
        private DevExpress.XtraEditors.SpinEdit iloscWJednoscePodstawowejSpinEdit;
        public System.Windows.Forms.BindingSource specyfikacjePartiiPozycjiDokumentuPresenter_PozycjaDokumentuBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDostawy;
        private DevExpress.XtraEditors.TextEdit SymbolWalutyControl;

    }
}
