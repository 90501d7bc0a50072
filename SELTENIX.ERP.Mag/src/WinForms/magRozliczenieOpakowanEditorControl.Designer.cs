namespace SELTENIX.ERP.Mag.WinForms
{
    partial class magRozliczenieOpakowanEditorControl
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
            this.magPozycjaRozliczeniaOpakowansBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumerControl = new DevExpress.XtraEditors.TextEdit();
            this.DataWystawieniaControl = new DevExpress.XtraEditors.DateEdit();
            this.MiejsceWystawieniaControl = new DevExpress.XtraEditors.TextEdit();
            this.KontrahentControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.RodzajNumeruControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.NipKontrahentaControl = new DevExpress.XtraEditors.TextEdit();
            this.MagazynControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UwagiControl = new DevExpress.XtraEditors.MemoEdit();
            this.WartoscKaucjiControl = new DevExpress.XtraEditors.SpinEdit();
            this.PozycjaRozliczeniaControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.PozycjaRozliczeniaGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwaOpakowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndeks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaJednostkiMiary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWydano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKaucja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscKaucji = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPozycjaRozliczeniaOpakowansBindingSource)).BeginInit();
            this.SuspendLayout();
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.magRozliczenieOpakowan);
            this.magPozycjaRozliczeniaOpakowansBindingSource.DataMember = "magPozycjaRozliczeniaOpakowans";
            this.magPozycjaRozliczeniaOpakowansBindingSource.DataSource = this.BindingSource;
            // 
            // NumerControl
            // 
            this.NumerControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Numer", true));
            this.NumerControl.Location = new System.Drawing.Point(110, 10);
            this.NumerControl.Name = "NumerControl";
            this.NumerControl.Properties.ReadOnly = true;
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
            // MiejsceWystawieniaControl
            // 
            this.MiejsceWystawieniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "MiejsceWystawienia", true));
            this.MiejsceWystawieniaControl.Location = new System.Drawing.Point(560, 10);
            this.MiejsceWystawieniaControl.Name = "MiejsceWystawieniaControl";
            this.MiejsceWystawieniaControl.Size = new System.Drawing.Size(150, 20);
            this.MiejsceWystawieniaControl.TabIndex = 2;
            // 
            // KontrahentControl
            // 
            this.KontrahentControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaKontrahentaLookup", true));
            this.KontrahentControl.Location = new System.Drawing.Point(110, 40);
            this.KontrahentControl.Name = "KontrahentControl";
            this.KontrahentControl.Size = new System.Drawing.Size(300, 20);
            this.KontrahentControl.TabIndex = 3;
            // 
            // RodzajNumeruControl
            // 
            this.RodzajNumeruControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "TypIdentVATKontrahenta", true));
            this.RodzajNumeruControl.Location = new System.Drawing.Point(430, 40);
            this.RodzajNumeruControl.Name = "RodzajNumeruControl";
            this.RodzajNumeruControl.Size = new System.Drawing.Size(60, 20);
            this.RodzajNumeruControl.TabIndex = 4;
            // 
            // NipKontrahentaControl
            // 
            this.NipKontrahentaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NipKontrahenta", true));
            this.NipKontrahentaControl.Location = new System.Drawing.Point(500, 40);
            this.NipKontrahentaControl.Name = "NipKontrahentaControl";
            this.NipKontrahentaControl.Size = new System.Drawing.Size(210, 20);
            this.NipKontrahentaControl.TabIndex = 5;
            // 
            // MagazynControl
            // 
            this.MagazynControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaLokalizacji", true));
            this.MagazynControl.Location = new System.Drawing.Point(110, 70);
            this.MagazynControl.Name = "MagazynControl";
            this.MagazynControl.Size = new System.Drawing.Size(300, 20);
            this.MagazynControl.TabIndex = 6;
            // 
            // PozycjaRozliczeniaControl
            // 
            this.PozycjaRozliczeniaControl.DataSource = this.magPozycjaRozliczeniaOpakowansBindingSource;
            this.PozycjaRozliczeniaControl.Location = new System.Drawing.Point(10, 100);
            this.PozycjaRozliczeniaControl.MainView = this.PozycjaRozliczeniaGridView;
            this.PozycjaRozliczeniaControl.Name = "PozycjaRozliczeniaControl";
            this.PozycjaRozliczeniaControl.Size = new System.Drawing.Size(700, 200);
            this.PozycjaRozliczeniaControl.TabIndex = 7;
            this.PozycjaRozliczeniaControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PozycjaRozliczeniaGridView});
            // 
            // PozycjaRozliczeniaGridView
            // 
            this.PozycjaRozliczeniaGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaOpakowania, this.colIndeks, this.colNazwaJednostkiMiary, this.colWydano, this.colPrzyjeto, this.colKaucja, this.colWartoscKaucji});
            this.PozycjaRozliczeniaGridView.GridControl = this.PozycjaRozliczeniaControl;
            this.PozycjaRozliczeniaGridView.Name = "PozycjaRozliczeniaGridView";
            this.PozycjaRozliczeniaGridView.OptionsView.ShowGroupPanel = false;
            this.colNazwaOpakowania.FieldName = "NazwaOpakowania";
            this.colNazwaOpakowania.Name = "colNazwaOpakowania";
            this.colNazwaOpakowania.Visible = true;
            this.colNazwaOpakowania.VisibleIndex = 0;
            this.colIndeks.FieldName = "Indeks";
            this.colIndeks.Name = "colIndeks";
            this.colIndeks.Visible = true;
            this.colIndeks.VisibleIndex = 1;
            this.colIndeks.OptionsColumn.AllowEdit = false;
            this.colNazwaJednostkiMiary.FieldName = "NazwaJednostkiMiary";
            this.colNazwaJednostkiMiary.Name = "colNazwaJednostkiMiary";
            this.colNazwaJednostkiMiary.Visible = true;
            this.colNazwaJednostkiMiary.VisibleIndex = 2;
            this.colNazwaJednostkiMiary.OptionsColumn.AllowEdit = false;
            this.colWydano.FieldName = "Wydano";
            this.colWydano.Name = "colWydano";
            this.colWydano.Visible = true;
            this.colWydano.VisibleIndex = 3;
            this.colPrzyjeto.FieldName = "Przyjeto";
            this.colPrzyjeto.Name = "colPrzyjeto";
            this.colPrzyjeto.Visible = true;
            this.colPrzyjeto.VisibleIndex = 4;
            this.colKaucja.FieldName = "Kaucja";
            this.colKaucja.Name = "colKaucja";
            this.colKaucja.Visible = true;
            this.colKaucja.VisibleIndex = 5;
            this.colWartoscKaucji.FieldName = "WartoscKaucji";
            this.colWartoscKaucji.Name = "colWartoscKaucji";
            this.colWartoscKaucji.Visible = true;
            this.colWartoscKaucji.VisibleIndex = 6;
            this.colWartoscKaucji.OptionsColumn.AllowEdit = false;
            // 
            // WartoscKaucjiControl
            // 
            this.WartoscKaucjiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WartoscKaucji", true));
            this.WartoscKaucjiControl.Location = new System.Drawing.Point(560, 310);
            this.WartoscKaucjiControl.Name = "WartoscKaucjiControl";
            this.WartoscKaucjiControl.Properties.ReadOnly = true;
            this.WartoscKaucjiControl.Size = new System.Drawing.Size(150, 20);
            this.WartoscKaucjiControl.TabIndex = 8;
            // 
            // UwagiControl
            // 
            this.UwagiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Uwagi", true));
            this.UwagiControl.Location = new System.Drawing.Point(10, 340);
            this.UwagiControl.Name = "UwagiControl";
            this.UwagiControl.Size = new System.Drawing.Size(700, 60);
            this.UwagiControl.TabIndex = 9;
            // 
            // magRozliczenieOpakowanEditorControl
            // 
            this.Controls.Add(this.NumerControl);
            this.Controls.Add(this.DataWystawieniaControl);
            this.Controls.Add(this.MiejsceWystawieniaControl);
            this.Controls.Add(this.KontrahentControl);
            this.Controls.Add(this.RodzajNumeruControl);
            this.Controls.Add(this.NipKontrahentaControl);
            this.Controls.Add(this.MagazynControl);
            this.Controls.Add(this.PozycjaRozliczeniaControl);
            this.Controls.Add(this.WartoscKaucjiControl);
            this.Controls.Add(this.UwagiControl);
            this.Name = "magRozliczenieOpakowanEditorControl";
            this.Size = new System.Drawing.Size(720, 410);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPozycjaRozliczeniaOpakowansBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.BindingSource BindingSource;
        internal System.Windows.Forms.BindingSource magPozycjaRozliczeniaOpakowansBindingSource;
        private DevExpress.XtraEditors.TextEdit NumerControl;
        private DevExpress.XtraEditors.DateEdit DataWystawieniaControl;
        private DevExpress.XtraEditors.TextEdit MiejsceWystawieniaControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor KontrahentControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor RodzajNumeruControl;
        private DevExpress.XtraEditors.TextEdit NipKontrahentaControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor MagazynControl;
        private DevExpress.XtraEditors.MemoEdit UwagiControl;
        private DevExpress.XtraEditors.SpinEdit WartoscKaucjiControl;
        private SELTENIX.Core.Controls.Controls.GinaGridControl PozycjaRozliczeniaControl;
        internal SELTENIX.Core.Controls.Controls.GinaGridView PozycjaRozliczeniaGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaOpakowania;
        private DevExpress.XtraGrid.Columns.GridColumn colIndeks;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaJednostkiMiary;
        private DevExpress.XtraGrid.Columns.GridColumn colWydano;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn colKaucja;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscKaucji;
    }
}
