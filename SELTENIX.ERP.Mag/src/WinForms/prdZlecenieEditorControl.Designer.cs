namespace SELTENIX.ERP.Mag.WinForms
{
    partial class prdZlecenieEditorControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.prdZleceniePozycjaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumerControl = new DevExpress.XtraEditors.TextEdit();
            this.DataWystawieniaControl = new DevExpress.XtraEditors.DateEdit();
            this.DataWydaniaSkladnikowControl = new DevExpress.XtraEditors.DateEdit();
            this.DataPrzyjeciaProduktowControl = new DevExpress.XtraEditors.DateEdit();
            this.MagazynControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.PracownikControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UwagiControl = new DevExpress.XtraEditors.MemoEdit();
            this.PozycjeGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.PozycjeGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwaProduktu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaReceptury = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaJednostki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerPartii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWaznosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztDodatkowy = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prdZleceniePozycjaBindingSource)).BeginInit();
            this.SuspendLayout();
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.prdZlecenie);
            this.prdZleceniePozycjaBindingSource.DataMember = "prdZleceniePozycjas";
            this.prdZleceniePozycjaBindingSource.DataSource = this.BindingSource;
            // 
            // NumerControl
            // 
            this.NumerControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Numer", true));
            this.NumerControl.Location = new System.Drawing.Point(110, 10);
            this.NumerControl.Name = "NumerControl";
            this.NumerControl.Size = new System.Drawing.Size(200, 20);
            this.NumerControl.TabIndex = 0;
            // 
            // DataWystawieniaControl
            // 
            this.DataWystawieniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataWystawienia", true));
            this.DataWystawieniaControl.Location = new System.Drawing.Point(430, 10);
            this.DataWystawieniaControl.Name = "DataWystawieniaControl";
            this.DataWystawieniaControl.Size = new System.Drawing.Size(120, 20);
            this.DataWystawieniaControl.TabIndex = 1;
            // 
            // DataWydaniaSkladnikowControl
            // 
            this.DataWydaniaSkladnikowControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataWydaniaSkladnikow", true));
            this.DataWydaniaSkladnikowControl.Location = new System.Drawing.Point(110, 40);
            this.DataWydaniaSkladnikowControl.Name = "DataWydaniaSkladnikowControl";
            this.DataWydaniaSkladnikowControl.Size = new System.Drawing.Size(120, 20);
            this.DataWydaniaSkladnikowControl.TabIndex = 2;
            // 
            // DataPrzyjeciaProduktowControl
            // 
            this.DataPrzyjeciaProduktowControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataPrzyjeciaProduktow", true));
            this.DataPrzyjeciaProduktowControl.Location = new System.Drawing.Point(430, 40);
            this.DataPrzyjeciaProduktowControl.Name = "DataPrzyjeciaProduktowControl";
            this.DataPrzyjeciaProduktowControl.Size = new System.Drawing.Size(120, 20);
            this.DataPrzyjeciaProduktowControl.TabIndex = 3;
            // 
            // MagazynControl
            // 
            this.MagazynControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaLokalizacji", true));
            this.MagazynControl.Location = new System.Drawing.Point(110, 70);
            this.MagazynControl.Name = "MagazynControl";
            this.MagazynControl.Size = new System.Drawing.Size(300, 20);
            this.MagazynControl.TabIndex = 4;
            // 
            // PracownikControl
            // 
            this.PracownikControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdPracownika", true));
            this.PracownikControl.Location = new System.Drawing.Point(430, 70);
            this.PracownikControl.Name = "PracownikControl";
            this.PracownikControl.Size = new System.Drawing.Size(200, 20);
            this.PracownikControl.TabIndex = 5;
            // 
            // PozycjeGridControl
            // 
            this.PozycjeGridControl.DataSource = this.prdZleceniePozycjaBindingSource;
            this.PozycjeGridControl.Location = new System.Drawing.Point(10, 100);
            this.PozycjeGridControl.MainView = this.PozycjeGridView;
            this.PozycjeGridControl.Name = "PozycjeGridControl";
            this.PozycjeGridControl.Size = new System.Drawing.Size(700, 220);
            this.PozycjeGridControl.TabIndex = 6;
            this.PozycjeGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PozycjeGridView});
            // 
            // PozycjeGridView
            // 
            this.PozycjeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaProduktu, this.colNazwaReceptury, this.colIlosc, this.colNazwaJednostki, this.colNumerPartii, this.colDataWaznosci, this.colKosztDodatkowy});
            this.PozycjeGridView.GridControl = this.PozycjeGridControl;
            this.PozycjeGridView.Name = "PozycjeGridView";
            this.PozycjeGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.PozycjeGridView.OptionsView.ShowGroupPanel = false;
            this.colNazwaProduktu.FieldName = "NazwaProduktu";
            this.colNazwaProduktu.Name = "colNazwaProduktu";
            this.colNazwaProduktu.Visible = true;
            this.colNazwaProduktu.VisibleIndex = 0;
            this.colNazwaReceptury.FieldName = "NazwaReceptury";
            this.colNazwaReceptury.Name = "colNazwaReceptury";
            this.colNazwaReceptury.Visible = true;
            this.colNazwaReceptury.VisibleIndex = 1;
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 2;
            this.colNazwaJednostki.FieldName = "NazwaJednostki";
            this.colNazwaJednostki.Name = "colNazwaJednostki";
            this.colNazwaJednostki.Visible = true;
            this.colNazwaJednostki.VisibleIndex = 3;
            this.colNumerPartii.FieldName = "NumerPartii";
            this.colNumerPartii.Name = "colNumerPartii";
            this.colNumerPartii.Visible = true;
            this.colNumerPartii.VisibleIndex = 4;
            this.colDataWaznosci.FieldName = "DataWaznosci";
            this.colDataWaznosci.Name = "colDataWaznosci";
            this.colDataWaznosci.Visible = true;
            this.colDataWaznosci.VisibleIndex = 5;
            this.colKosztDodatkowy.FieldName = "KosztDodatkowy";
            this.colKosztDodatkowy.Name = "colKosztDodatkowy";
            this.colKosztDodatkowy.Visible = true;
            this.colKosztDodatkowy.VisibleIndex = 6;
            // 
            // UwagiControl
            // 
            this.UwagiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Uwagi", true));
            this.UwagiControl.Location = new System.Drawing.Point(10, 330);
            this.UwagiControl.Name = "UwagiControl";
            this.UwagiControl.Size = new System.Drawing.Size(700, 60);
            this.UwagiControl.TabIndex = 7;
            // 
            // prdZlecenieEditorControl
            // 
            this.Controls.Add(this.NumerControl);
            this.Controls.Add(this.DataWystawieniaControl);
            this.Controls.Add(this.DataWydaniaSkladnikowControl);
            this.Controls.Add(this.DataPrzyjeciaProduktowControl);
            this.Controls.Add(this.MagazynControl);
            this.Controls.Add(this.PracownikControl);
            this.Controls.Add(this.PozycjeGridControl);
            this.Controls.Add(this.UwagiControl);
            this.Name = "prdZlecenieEditorControl";
            this.Size = new System.Drawing.Size(720, 400);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prdZleceniePozycjaBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.BindingSource BindingSource;
        internal System.Windows.Forms.BindingSource prdZleceniePozycjaBindingSource;
        private DevExpress.XtraEditors.TextEdit NumerControl;
        private DevExpress.XtraEditors.DateEdit DataWystawieniaControl;
        private DevExpress.XtraEditors.DateEdit DataWydaniaSkladnikowControl;
        private DevExpress.XtraEditors.DateEdit DataPrzyjeciaProduktowControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor MagazynControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor PracownikControl;
        private DevExpress.XtraEditors.MemoEdit UwagiControl;
        private SELTENIX.Core.Controls.Controls.GinaGridControl PozycjeGridControl;
        internal SELTENIX.Core.Controls.Controls.GinaGridView PozycjeGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaProduktu;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaReceptury;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaJednostki;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerPartii;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWaznosci;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztDodatkowy;
    }
}
