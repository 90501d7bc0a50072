namespace SELTENIX.ERP.Mag.WinForms
{
    partial class RealizacjaZamowieniaControl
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
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.realizacjaZamowieniaDataClassGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNumerDokumentuMagazynowego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawieniaDokumentuMagazynowego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDokumentuHandlowego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawieniaDokumentuHandlowego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hanZamowienieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.numerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.miejscowoscKontrahentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.kodPocztowyKontrahentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ulicaLokalKontrahentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.zaliczkaSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.wartoscNettoSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.wartoscBruttoSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.dataWystawieniaDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.nazwaKontrahentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label numerLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label miejscowoscKontrahentaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label kodPocztowyKontrahentaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label ulicaLokalKontrahentaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label zaliczkaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label wartoscNettoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label wartoscBruttoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label dataWystawieniaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nazwaKontrahentaLabel = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.realizacjaZamowieniaDataClassGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanZamowienieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscowoscKontrahentaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodPocztowyKontrahentaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulicaLokalKontrahentaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zaliczkaSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscNettoSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscBruttoSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaKontrahentaTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.WinForms.RealizacjaZamowieniaDataClass);
            // 
            // realizacjaZamowieniaDataClassGridControl
            // 
            this.realizacjaZamowieniaDataClassGridControl.DataSource = this.BindingSource;
            this.realizacjaZamowieniaDataClassGridControl.Location = new System.Drawing.Point(471, 115);
            this.realizacjaZamowieniaDataClassGridControl.MainView = this.gridView1;
            this.realizacjaZamowieniaDataClassGridControl.Name = "realizacjaZamowieniaDataClassGridControl";
            this.realizacjaZamowieniaDataClassGridControl.Size = new System.Drawing.Size(300, 220);
            this.realizacjaZamowieniaDataClassGridControl.TabIndex = 0;
            this.realizacjaZamowieniaDataClassGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumerDokumentuMagazynowego,
            this.colDataWystawieniaDokumentuMagazynowego,
            this.colNumerDokumentuHandlowego,
            this.colDataWystawieniaDokumentuHandlowego});
            this.gridView1.GridControl = this.realizacjaZamowieniaDataClassGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colNumerDokumentuMagazynowego
            // 
            this.colNumerDokumentuMagazynowego.FieldName = "NumerDokumentuMagazynowego";
            this.colNumerDokumentuMagazynowego.Name = "colNumerDokumentuMagazynowego";
            this.colNumerDokumentuMagazynowego.Visible = true;
            this.colNumerDokumentuMagazynowego.VisibleIndex = 0;
            // 
            // colDataWystawieniaDokumentuMagazynowego
            // 
            this.colDataWystawieniaDokumentuMagazynowego.FieldName = "DataWystawieniaDokumentuMagazynowego";
            this.colDataWystawieniaDokumentuMagazynowego.Name = "colDataWystawieniaDokumentuMagazynowego";
            this.colDataWystawieniaDokumentuMagazynowego.Visible = true;
            this.colDataWystawieniaDokumentuMagazynowego.VisibleIndex = 1;
            // 
            // colNumerDokumentuHandlowego
            // 
            this.colNumerDokumentuHandlowego.FieldName = "NumerDokumentuHandlowego";
            this.colNumerDokumentuHandlowego.Name = "colNumerDokumentuHandlowego";
            this.colNumerDokumentuHandlowego.Visible = true;
            this.colNumerDokumentuHandlowego.VisibleIndex = 2;
            // 
            // colDataWystawieniaDokumentuHandlowego
            // 
            this.colDataWystawieniaDokumentuHandlowego.FieldName = "DataWystawieniaDokumentuHandlowego";
            this.colDataWystawieniaDokumentuHandlowego.Name = "colDataWystawieniaDokumentuHandlowego";
            this.colDataWystawieniaDokumentuHandlowego.Visible = true;
            this.colDataWystawieniaDokumentuHandlowego.VisibleIndex = 3;
            // 
            // hanZamowienieBindingSource
            // 
            this.hanZamowienieBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.hanZamowienie);
            // 
            // numerLabel
            // 
            numerLabel.AutoSize = true;
            numerLabel.Location = new System.Drawing.Point(151, 31);
            numerLabel.Name = "numerLabel";
            numerLabel.Size = new System.Drawing.Size(41, 13);
            numerLabel.TabIndex = 1;
            numerLabel.Text = "Numer:";
            // 
            // numerTextEdit
            // 
            this.numerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hanZamowienieBindingSource, "Numer", true));
            this.numerTextEdit.Location = new System.Drawing.Point(198, 28);
            this.numerTextEdit.Name = "numerTextEdit";
            this.numerTextEdit.Properties.ReadOnly = true;
            this.numerTextEdit.Size = new System.Drawing.Size(100, 20);
            this.numerTextEdit.TabIndex = 2;
            // 
            // miejscowoscKontrahentaLabel
            // 
            miejscowoscKontrahentaLabel.AutoSize = true;
            miejscowoscKontrahentaLabel.Location = new System.Drawing.Point(60, 298);
            miejscowoscKontrahentaLabel.Name = "miejscowoscKontrahentaLabel";
            miejscowoscKontrahentaLabel.Size = new System.Drawing.Size(132, 13);
            miejscowoscKontrahentaLabel.TabIndex = 33;
            miejscowoscKontrahentaLabel.Text = "Miejscowosc Kontrahenta:";
            // 
            // miejscowoscKontrahentaTextEdit
            // 
            this.miejscowoscKontrahentaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hanZamowienieBindingSource, "MiejscowoscKontrahenta", true));
            this.miejscowoscKontrahentaTextEdit.Location = new System.Drawing.Point(198, 295);
            this.miejscowoscKontrahentaTextEdit.Name = "miejscowoscKontrahentaTextEdit";
            this.miejscowoscKontrahentaTextEdit.Properties.ReadOnly = true;
            this.miejscowoscKontrahentaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.miejscowoscKontrahentaTextEdit.TabIndex = 34;
            // 
            // kodPocztowyKontrahentaLabel
            // 
            kodPocztowyKontrahentaLabel.AutoSize = true;
            kodPocztowyKontrahentaLabel.Location = new System.Drawing.Point(53, 262);
            kodPocztowyKontrahentaLabel.Name = "kodPocztowyKontrahentaLabel";
            kodPocztowyKontrahentaLabel.Size = new System.Drawing.Size(139, 13);
            kodPocztowyKontrahentaLabel.TabIndex = 31;
            kodPocztowyKontrahentaLabel.Text = "Kod Pocztowy Kontrahenta:";
            // 
            // kodPocztowyKontrahentaTextEdit
            // 
            this.kodPocztowyKontrahentaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hanZamowienieBindingSource, "KodPocztowyKontrahenta", true));
            this.kodPocztowyKontrahentaTextEdit.Location = new System.Drawing.Point(198, 259);
            this.kodPocztowyKontrahentaTextEdit.Name = "kodPocztowyKontrahentaTextEdit";
            this.kodPocztowyKontrahentaTextEdit.Properties.ReadOnly = true;
            this.kodPocztowyKontrahentaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.kodPocztowyKontrahentaTextEdit.TabIndex = 32;
            // 
            // ulicaLokalKontrahentaLabel
            // 
            ulicaLokalKontrahentaLabel.AutoSize = true;
            ulicaLokalKontrahentaLabel.Location = new System.Drawing.Point(68, 225);
            ulicaLokalKontrahentaLabel.Name = "ulicaLokalKontrahentaLabel";
            ulicaLokalKontrahentaLabel.Size = new System.Drawing.Size(124, 13);
            ulicaLokalKontrahentaLabel.TabIndex = 29;
            ulicaLokalKontrahentaLabel.Text = "Ulica Lokal Kontrahenta:";
            // 
            // ulicaLokalKontrahentaTextEdit
            // 
            this.ulicaLokalKontrahentaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hanZamowienieBindingSource, "UlicaLokalKontrahenta", true));
            this.ulicaLokalKontrahentaTextEdit.Location = new System.Drawing.Point(198, 222);
            this.ulicaLokalKontrahentaTextEdit.Name = "ulicaLokalKontrahentaTextEdit";
            this.ulicaLokalKontrahentaTextEdit.Properties.ReadOnly = true;
            this.ulicaLokalKontrahentaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.ulicaLokalKontrahentaTextEdit.TabIndex = 30;
            // 
            // zaliczkaLabel
            // 
            zaliczkaLabel.AutoSize = true;
            zaliczkaLabel.Location = new System.Drawing.Point(142, 188);
            zaliczkaLabel.Name = "zaliczkaLabel";
            zaliczkaLabel.Size = new System.Drawing.Size(50, 13);
            zaliczkaLabel.TabIndex = 27;
            zaliczkaLabel.Text = "Zaliczka:";
            // 
            // zaliczkaSpinEdit
            // 
            this.zaliczkaSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hanZamowienieBindingSource, "Zaliczka", true));
            this.zaliczkaSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.zaliczkaSpinEdit.Location = new System.Drawing.Point(198, 185);
            this.zaliczkaSpinEdit.Name = "zaliczkaSpinEdit";
            this.zaliczkaSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.zaliczkaSpinEdit.Properties.ReadOnly = true;
            this.zaliczkaSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.zaliczkaSpinEdit.TabIndex = 28;
            // 
            // wartoscNettoLabel
            // 
            wartoscNettoLabel.AutoSize = true;
            wartoscNettoLabel.Location = new System.Drawing.Point(113, 118);
            wartoscNettoLabel.Name = "wartoscNettoLabel";
            wartoscNettoLabel.Size = new System.Drawing.Size(79, 13);
            wartoscNettoLabel.TabIndex = 25;
            wartoscNettoLabel.Text = "Wartosc Netto:";
            // 
            // wartoscNettoSpinEdit
            // 
            this.wartoscNettoSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hanZamowienieBindingSource, "WartoscNetto", true));
            this.wartoscNettoSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.wartoscNettoSpinEdit.Location = new System.Drawing.Point(198, 115);
            this.wartoscNettoSpinEdit.Name = "wartoscNettoSpinEdit";
            this.wartoscNettoSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.wartoscNettoSpinEdit.Properties.ReadOnly = true;
            this.wartoscNettoSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.wartoscNettoSpinEdit.TabIndex = 26;
            // 
            // wartoscBruttoLabel
            // 
            wartoscBruttoLabel.AutoSize = true;
            wartoscBruttoLabel.Location = new System.Drawing.Point(111, 153);
            wartoscBruttoLabel.Name = "wartoscBruttoLabel";
            wartoscBruttoLabel.Size = new System.Drawing.Size(81, 13);
            wartoscBruttoLabel.TabIndex = 23;
            wartoscBruttoLabel.Text = "Wartosc Brutto:";
            // 
            // wartoscBruttoSpinEdit
            // 
            this.wartoscBruttoSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hanZamowienieBindingSource, "WartoscBrutto", true));
            this.wartoscBruttoSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.wartoscBruttoSpinEdit.Location = new System.Drawing.Point(198, 150);
            this.wartoscBruttoSpinEdit.Name = "wartoscBruttoSpinEdit";
            this.wartoscBruttoSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.wartoscBruttoSpinEdit.Properties.ReadOnly = true;
            this.wartoscBruttoSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.wartoscBruttoSpinEdit.TabIndex = 24;
            // 
            // dataWystawieniaLabel
            // 
            dataWystawieniaLabel.AutoSize = true;
            dataWystawieniaLabel.Location = new System.Drawing.Point(96, 92);
            dataWystawieniaLabel.Name = "dataWystawieniaLabel";
            dataWystawieniaLabel.Size = new System.Drawing.Size(96, 13);
            dataWystawieniaLabel.TabIndex = 21;
            dataWystawieniaLabel.Text = "Data Wystawienia:";
            // 
            // dataWystawieniaDateEdit
            // 
            this.dataWystawieniaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hanZamowienieBindingSource, "DataWystawienia", true));
            this.dataWystawieniaDateEdit.EditValue = null;
            this.dataWystawieniaDateEdit.Location = new System.Drawing.Point(198, 89);
            this.dataWystawieniaDateEdit.Name = "dataWystawieniaDateEdit";
            this.dataWystawieniaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataWystawieniaDateEdit.Properties.ReadOnly = true;
            this.dataWystawieniaDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataWystawieniaDateEdit.Size = new System.Drawing.Size(100, 20);
            this.dataWystawieniaDateEdit.TabIndex = 22;
            // 
            // nazwaKontrahentaLabel
            // 
            nazwaKontrahentaLabel.AutoSize = true;
            nazwaKontrahentaLabel.Location = new System.Drawing.Point(88, 66);
            nazwaKontrahentaLabel.Name = "nazwaKontrahentaLabel";
            nazwaKontrahentaLabel.Size = new System.Drawing.Size(104, 13);
            nazwaKontrahentaLabel.TabIndex = 19;
            nazwaKontrahentaLabel.Text = "Nazwa Kontrahenta:";
            // 
            // nazwaKontrahentaTextEdit
            // 
            this.nazwaKontrahentaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hanZamowienieBindingSource, "NazwaKontrahenta", true));
            this.nazwaKontrahentaTextEdit.Location = new System.Drawing.Point(198, 63);
            this.nazwaKontrahentaTextEdit.Name = "nazwaKontrahentaTextEdit";
            this.nazwaKontrahentaTextEdit.Properties.ReadOnly = true;
            this.nazwaKontrahentaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.nazwaKontrahentaTextEdit.TabIndex = 20;
            // 
            // RealizacjaZamowieniaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(miejscowoscKontrahentaLabel);
            this.Controls.Add(this.miejscowoscKontrahentaTextEdit);
            this.Controls.Add(kodPocztowyKontrahentaLabel);
            this.Controls.Add(this.kodPocztowyKontrahentaTextEdit);
            this.Controls.Add(ulicaLokalKontrahentaLabel);
            this.Controls.Add(this.ulicaLokalKontrahentaTextEdit);
            this.Controls.Add(zaliczkaLabel);
            this.Controls.Add(this.zaliczkaSpinEdit);
            this.Controls.Add(wartoscNettoLabel);
            this.Controls.Add(this.wartoscNettoSpinEdit);
            this.Controls.Add(wartoscBruttoLabel);
            this.Controls.Add(this.wartoscBruttoSpinEdit);
            this.Controls.Add(dataWystawieniaLabel);
            this.Controls.Add(this.dataWystawieniaDateEdit);
            this.Controls.Add(nazwaKontrahentaLabel);
            this.Controls.Add(this.nazwaKontrahentaTextEdit);
            this.Controls.Add(numerLabel);
            this.Controls.Add(this.numerTextEdit);
            this.Controls.Add(this.realizacjaZamowieniaDataClassGridControl);
            this.Name = "RealizacjaZamowieniaControl";
            this.Size = new System.Drawing.Size(824, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.realizacjaZamowieniaDataClassGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanZamowienieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscowoscKontrahentaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodPocztowyKontrahentaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulicaLokalKontrahentaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zaliczkaSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscNettoSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscBruttoSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaKontrahentaTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl realizacjaZamowieniaDataClassGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentuMagazynowego;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawieniaDokumentuMagazynowego;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentuHandlowego;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawieniaDokumentuHandlowego;
        private DevExpress.XtraEditors.TextEdit numerTextEdit;
        private DevExpress.XtraEditors.TextEdit miejscowoscKontrahentaTextEdit;
        private DevExpress.XtraEditors.TextEdit kodPocztowyKontrahentaTextEdit;
        private DevExpress.XtraEditors.TextEdit ulicaLokalKontrahentaTextEdit;
        private DevExpress.XtraEditors.SpinEdit zaliczkaSpinEdit;
        private DevExpress.XtraEditors.SpinEdit wartoscNettoSpinEdit;
        private DevExpress.XtraEditors.SpinEdit wartoscBruttoSpinEdit;
        private DevExpress.XtraEditors.DateEdit dataWystawieniaDateEdit;
        private DevExpress.XtraEditors.TextEdit nazwaKontrahentaTextEdit;
        public System.Windows.Forms.BindingSource hanZamowienieBindingSource;
    }
}
