namespace SELTENIX.ERP.Mag.Winforms.Views
{
    partial class SynchronizacjaKonfliktControl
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
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWybrany1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colCzyNowyObiekt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaObiektuPowiazanego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ginaGridControl1 = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.listaObiektowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ginaGridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colWybrany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ginaGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaObiektowBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ginaGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWybrany1,
            this.colNazwa1,
            this.colOpis1});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colWybrany1
            // 
            this.colWybrany1.FieldName = "Wybrany";
            this.colWybrany1.Name = "colWybrany1";
            this.colWybrany1.Visible = true;
            this.colWybrany1.VisibleIndex = 0;
            // 
            // colNazwa1
            // 
            this.colNazwa1.FieldName = "Nazwa";
            this.colNazwa1.Name = "colNazwa1";
            this.colNazwa1.Visible = true;
            this.colNazwa1.VisibleIndex = 1;
            // 
            // colOpis1
            // 
            this.colOpis1.FieldName = "Opis";
            this.colOpis1.Name = "colOpis1";
            this.colOpis1.Visible = true;
            this.colOpis1.VisibleIndex = 2;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.BindingSource;
            this.gridControl1.Location = new System.Drawing.Point(32, 18);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(425, 244);
            this.gridControl1.TabIndex = 62;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.SnapshotDB.DataSync.SyncObiekty);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCzyNowyObiekt,
            this.colTyp,
            this.colNazwa,
            this.colOpis,
            this.colNazwaObiektuPowiazanego});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            // 
            // colCzyNowyObiekt
            // 
            this.colCzyNowyObiekt.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCzyNowyObiekt.FieldName = "CzyNowyObiekt";
            this.colCzyNowyObiekt.Name = "colCzyNowyObiekt";
            this.colCzyNowyObiekt.Visible = true;
            this.colCzyNowyObiekt.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit1_EditValueChanging);
            // 
            // colTyp
            // 
            this.colTyp.FieldName = "Typ";
            this.colTyp.Name = "colTyp";
            this.colTyp.OptionsColumn.AllowEdit = false;
            this.colTyp.OptionsColumn.ReadOnly = true;
            this.colTyp.Visible = true;
            this.colTyp.VisibleIndex = 1;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.OptionsColumn.ReadOnly = true;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 2;
            // 
            // colOpis
            // 
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.OptionsColumn.AllowEdit = false;
            this.colOpis.OptionsColumn.ReadOnly = true;
            this.colOpis.Visible = true;
            this.colOpis.VisibleIndex = 3;
            // 
            // colNazwaObiektuPowiazanego
            // 
            this.colNazwaObiektuPowiazanego.FieldName = "NazwaObiektuPowiazanego";
            this.colNazwaObiektuPowiazanego.Name = "colNazwaObiektuPowiazanego";
            this.colNazwaObiektuPowiazanego.OptionsColumn.AllowEdit = false;
            this.colNazwaObiektuPowiazanego.OptionsColumn.ReadOnly = true;
            this.colNazwaObiektuPowiazanego.Visible = true;
            this.colNazwaObiektuPowiazanego.VisibleIndex = 4;
            // 
            // ginaGridControl1
            // 
            this.ginaGridControl1.DataSource = this.listaObiektowBindingSource;
            this.ginaGridControl1.Location = new System.Drawing.Point(482, 18);
            this.ginaGridControl1.MainView = this.ginaGridView1;
            this.ginaGridControl1.Name = "ginaGridControl1";
            this.ginaGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.ginaGridControl1.Size = new System.Drawing.Size(425, 244);
            this.ginaGridControl1.TabIndex = 63;
            this.ginaGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ginaGridView1,
            this.gridView3});
            // 
            // listaObiektowBindingSource
            // 
            this.listaObiektowBindingSource.DataMember = "ListaObiektow";
            this.listaObiektowBindingSource.DataSource = this.BindingSource;
            // 
            // ginaGridView1
            // 
            this.ginaGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWybrany,
            this.gridColumn3,
            this.gridColumn4});
            this.ginaGridView1.GridControl = this.ginaGridControl1;
            this.ginaGridView1.Name = "ginaGridView1";
            this.ginaGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.ginaGridView1.OptionsDetail.ShowDetailTabs = false;
            this.ginaGridView1.OptionsView.ShowDetailButtons = false;
            // 
            // colWybrany
            // 
            this.colWybrany.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colWybrany.FieldName = "Wybrany";
            this.colWybrany.Name = "colWybrany";
            this.colWybrany.Visible = true;
            this.colWybrany.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit2_EditValueChanging);
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "Nazwa";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "Opis";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gridView3.GridControl = this.ginaGridControl1;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "Wybrany";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "Nazwa";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "Opis";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            // 
            // SynchronizacjaKonfliktControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ginaGridControl1);
            this.Controls.Add(this.gridControl1);
            this.Name = "SynchronizacjaKonfliktControl";
            this.Size = new System.Drawing.Size(1194, 426);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ginaGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaObiektowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ginaGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private Core.Controls.Controls.GinaGridControl gridControl1;
        private Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colWybrany1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaObiektuPowiazanego;
        private SELTENIX.Core.Controls.Controls.GinaGridControl ginaGridControl1;
        private System.Windows.Forms.BindingSource listaObiektowBindingSource;
        private Core.Controls.Controls.GinaGridView ginaGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colWybrany;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyNowyObiekt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
    }
}
