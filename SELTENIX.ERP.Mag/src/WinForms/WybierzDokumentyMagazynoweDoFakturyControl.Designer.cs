namespace SELTENIX.ERP.Mag.WinForms
{
	partial class WybierzDokumentyMagazynoweDoFakturyControl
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
			if(disposing && (components != null))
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
			this.wybierzDokumentyMagazynowy_DokumentGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
			this.dokumentyBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
			this.colZaznaczony = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colNazwaMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colZablokowanyPrzezUzytkownika = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colZablokowanyOd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
			this.magPozycjaDokumentuMagazynowegoBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.magPozycjaDokumentuMagazynowegoGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
			this.gridView3 = new SELTENIX.Core.Controls.Controls.GinaGridView();
			this.colLP = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNazwaJednostkiMiary = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCenaNettoUzgodniona = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRabatUzgodniony = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCenaNettoUzgodnionaPoRabacie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWartoscNetto1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWartoscBrutto1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNazwaStawkiVat = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wybierzDokumentyMagazynowy_DokumentGridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dokumentyBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.magPozycjaDokumentuMagazynowegoBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.magPozycjaDokumentuMagazynowegoGridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			this.SuspendLayout();
			// 
			// BindingSource
			// 
			this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.Client.Editors.WybierzDokumentyMagazynowy);
			// 
			// wybierzDokumentyMagazynowy_DokumentGridControl
			// 
			this.wybierzDokumentyMagazynowy_DokumentGridControl.DataSource = this.dokumentyBindingSource;
			this.wybierzDokumentyMagazynowy_DokumentGridControl.Location = new System.Drawing.Point(74, 34);
			this.wybierzDokumentyMagazynowy_DokumentGridControl.MainView = this.gridView1;
			this.wybierzDokumentyMagazynowy_DokumentGridControl.Name = "wybierzDokumentyMagazynowy_DokumentGridControl";
			this.wybierzDokumentyMagazynowy_DokumentGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
			this.wybierzDokumentyMagazynowy_DokumentGridControl.Size = new System.Drawing.Size(300, 220);
			this.wybierzDokumentyMagazynowy_DokumentGridControl.TabIndex = 0;
			this.wybierzDokumentyMagazynowy_DokumentGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
			// 
			// dokumentyBindingSource
			// 
			this.dokumentyBindingSource.DataMember = "Dokumenty";
			this.dokumentyBindingSource.DataSource = this.BindingSource;
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZaznaczony,
            this.colNazwaMagazynu,
            this.colNumer,
            this.colDataWystawienia,
            this.colWartoscNetto,
            this.colWartoscBrutto,
            this.colZablokowanyPrzezUzytkownika,
            this.colZablokowanyOd});
			this.gridView1.GridControl = this.wybierzDokumentyMagazynowy_DokumentGridControl;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsDetail.EnableMasterViewMode = false;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
			this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
			this.gridView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseMove);
			this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
			this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
			// 
			// colZaznaczony
			// 
			this.colZaznaczony.ColumnEdit = this.repositoryItemCheckEdit1;
			this.colZaznaczony.FieldName = "Zaznaczony";
			this.colZaznaczony.Name = "colZaznaczony";
			this.colZaznaczony.Visible = true;
			this.colZaznaczony.VisibleIndex = 0;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit1_EditValueChanging);
			// 
			// colNazwaMagazynu
			// 
			this.colNazwaMagazynu.FieldName = "NazwaMagazynu";
			this.colNazwaMagazynu.Name = "colNazwaMagazynu";
			this.colNazwaMagazynu.OptionsColumn.AllowEdit = false;
			this.colNazwaMagazynu.OptionsColumn.AllowFocus = false;
			this.colNazwaMagazynu.OptionsColumn.ReadOnly = true;
			this.colNazwaMagazynu.Visible = true;
			this.colNazwaMagazynu.VisibleIndex = 1;
			// 
			// colNumer
			// 
			this.colNumer.FieldName = "Numer";
			this.colNumer.Name = "colNumer";
			this.colNumer.OptionsColumn.AllowEdit = false;
			this.colNumer.OptionsColumn.AllowFocus = false;
			this.colNumer.OptionsColumn.ReadOnly = true;
			this.colNumer.Visible = true;
			this.colNumer.VisibleIndex = 2;
			// 
			// colDataWystawienia
			// 
			this.colDataWystawienia.FieldName = "DataWystawienia";
			this.colDataWystawienia.Name = "colDataWystawienia";
			this.colDataWystawienia.OptionsColumn.AllowEdit = false;
			this.colDataWystawienia.OptionsColumn.AllowFocus = false;
			this.colDataWystawienia.OptionsColumn.ReadOnly = true;
			this.colDataWystawienia.Visible = true;
			this.colDataWystawienia.VisibleIndex = 3;
			// 
			// colWartoscNetto
			// 
			this.colWartoscNetto.FieldName = "WartoscNetto";
			this.colWartoscNetto.Name = "colWartoscNetto";
			this.colWartoscNetto.OptionsColumn.AllowEdit = false;
			this.colWartoscNetto.OptionsColumn.AllowFocus = false;
			this.colWartoscNetto.OptionsColumn.ReadOnly = true;
			this.colWartoscNetto.Visible = true;
			this.colWartoscNetto.VisibleIndex = 4;
			// 
			// colWartoscBrutto
			// 
			this.colWartoscBrutto.FieldName = "WartoscBrutto";
			this.colWartoscBrutto.Name = "colWartoscBrutto";
			this.colWartoscBrutto.OptionsColumn.AllowEdit = false;
			this.colWartoscBrutto.OptionsColumn.AllowFocus = false;
			this.colWartoscBrutto.OptionsColumn.ReadOnly = true;
			this.colWartoscBrutto.Visible = true;
			this.colWartoscBrutto.VisibleIndex = 5;
			// 
			// colZablokowanyPrzezUzytkownika
			// 
			this.colZablokowanyPrzezUzytkownika.FieldName = "ZablokowanyPrzezUzytkownika";
			this.colZablokowanyPrzezUzytkownika.Name = "colZablokowanyPrzezUzytkownika";
			this.colZablokowanyPrzezUzytkownika.OptionsColumn.AllowEdit = false;
			this.colZablokowanyPrzezUzytkownika.OptionsColumn.ReadOnly = true;
			this.colZablokowanyPrzezUzytkownika.Visible = true;
			this.colZablokowanyPrzezUzytkownika.VisibleIndex = 6;
			// 
			// colZablokowanyOd
			// 
			this.colZablokowanyOd.FieldName = "ZablokowanyOd";
			this.colZablokowanyOd.Name = "colZablokowanyOd";
			this.colZablokowanyOd.OptionsColumn.AllowEdit = false;
			this.colZablokowanyOd.OptionsColumn.ReadOnly = true;
			this.colZablokowanyOd.Visible = true;
			this.colZablokowanyOd.VisibleIndex = 7;
			// 
			// gridView2
			// 
			this.gridView2.Name = "gridView2";
			this.gridView2.GridControl = this.wybierzDokumentyMagazynowy_DokumentGridControl;
			// 
			// magPozycjaDokumentuMagazynowegoBindingSource
			// 
			this.magPozycjaDokumentuMagazynowegoBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego);
			// 
			// magPozycjaDokumentuMagazynowegoGridControl
			// 
			this.magPozycjaDokumentuMagazynowegoGridControl.DataSource = this.magPozycjaDokumentuMagazynowegoBindingSource;
			this.magPozycjaDokumentuMagazynowegoGridControl.Location = new System.Drawing.Point(115, 280);
			this.magPozycjaDokumentuMagazynowegoGridControl.MainView = this.gridView3;
			this.magPozycjaDokumentuMagazynowegoGridControl.Name = "magPozycjaDokumentuMagazynowegoGridControl";
			this.magPozycjaDokumentuMagazynowegoGridControl.Size = new System.Drawing.Size(300, 220);
			this.magPozycjaDokumentuMagazynowegoGridControl.TabIndex = 1;
			this.magPozycjaDokumentuMagazynowegoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
			// 
			// gridView3
			// 
			this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLP,
            this.colNazwa,
            this.colIlosc,
            this.colNazwaJednostkiMiary,
            this.colCenaNettoUzgodniona,
            this.colRabatUzgodniony,
            this.colCenaNettoUzgodnionaPoRabacie,
            this.colWartoscNetto1,
            this.colWartoscBrutto1,
            this.colNazwaStawkiVat});
			this.gridView3.GridControl = this.magPozycjaDokumentuMagazynowegoGridControl;
			this.gridView3.Name = "gridView3";
			this.gridView3.OptionsBehavior.Editable = false;
			this.gridView3.OptionsDetail.AllowZoomDetail = false;
			this.gridView3.OptionsDetail.EnableMasterViewMode = false;
			this.gridView3.OptionsDetail.SmartDetailExpand = false;
			this.gridView3.OptionsView.ShowDetailButtons = false;
			// 
			// colLP
			// 
			this.colLP.FieldName = "LP";
			this.colLP.Name = "colLP";
			this.colLP.Visible = true;
			this.colLP.VisibleIndex = 0;
			// 
			// colNazwa
			// 
			this.colNazwa.FieldName = "Nazwa";
			this.colNazwa.Name = "colNazwa";
			this.colNazwa.Visible = true;
			this.colNazwa.VisibleIndex = 1;
			// 
			// colIlosc
			// 
			this.colIlosc.FieldName = "Ilosc";
			this.colIlosc.Name = "colIlosc";
			this.colIlosc.Visible = true;
			this.colIlosc.VisibleIndex = 2;
			// 
			// colNazwaJednostkiMiary
			// 
			this.colNazwaJednostkiMiary.FieldName = "NazwaJednostkiMiary";
			this.colNazwaJednostkiMiary.Name = "colNazwaJednostkiMiary";
			this.colNazwaJednostkiMiary.Visible = true;
			this.colNazwaJednostkiMiary.VisibleIndex = 3;
			// 
			// colCenaNettoUzgodniona
			// 
			this.colCenaNettoUzgodniona.FieldName = "CenaNettoUzgodniona";
			this.colCenaNettoUzgodniona.Name = "colCenaNettoUzgodniona";
			this.colCenaNettoUzgodniona.Visible = true;
			this.colCenaNettoUzgodniona.VisibleIndex = 4;
			// 
			// colRabatUzgodniony
			// 
			this.colRabatUzgodniony.FieldName = "RabatUzgodniony";
			this.colRabatUzgodniony.Name = "colRabatUzgodniony";
			this.colRabatUzgodniony.Visible = true;
			this.colRabatUzgodniony.VisibleIndex = 5;
			// 
			// colCenaNettoUzgodnionaPoRabacie
			// 
			this.colCenaNettoUzgodnionaPoRabacie.FieldName = "CenaNettoUzgodnionaPoRabacie";
			this.colCenaNettoUzgodnionaPoRabacie.Name = "colCenaNettoUzgodnionaPoRabacie";
			this.colCenaNettoUzgodnionaPoRabacie.Visible = true;
			this.colCenaNettoUzgodnionaPoRabacie.VisibleIndex = 6;
			// 
			// colWartoscNetto1
			// 
			this.colWartoscNetto1.FieldName = "WartoscNetto";
			this.colWartoscNetto1.Name = "colWartoscNetto1";
			this.colWartoscNetto1.Visible = true;
			this.colWartoscNetto1.VisibleIndex = 7;
			// 
			// colWartoscBrutto1
			// 
			this.colWartoscBrutto1.FieldName = "WartoscBrutto";
			this.colWartoscBrutto1.Name = "colWartoscBrutto1";
			this.colWartoscBrutto1.Visible = true;
			this.colWartoscBrutto1.VisibleIndex = 8;
			// 
			// colNazwaStawkiVat
			// 
			this.colNazwaStawkiVat.FieldName = "NazwaStawkiVat";
			this.colNazwaStawkiVat.Name = "colNazwaStawkiVat";
			this.colNazwaStawkiVat.Visible = true;
			this.colNazwaStawkiVat.VisibleIndex = 9;
			// 
			// WybierzDokumentyMagazynoweDoFakturyControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.magPozycjaDokumentuMagazynowegoGridControl);
			this.Controls.Add(this.wybierzDokumentyMagazynowy_DokumentGridControl);
			this.Name = "WybierzDokumentyMagazynoweDoFakturyControl";
			this.Size = new System.Drawing.Size(634, 520);
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wybierzDokumentyMagazynowy_DokumentGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dokumentyBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.magPozycjaDokumentuMagazynowegoBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.magPozycjaDokumentuMagazynowegoGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl wybierzDokumentyMagazynowy_DokumentGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colZaznaczony;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
        private System.Windows.Forms.BindingSource dokumentyBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto;
        private System.Windows.Forms.BindingSource magPozycjaDokumentuMagazynowegoBindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl magPozycjaDokumentuMagazynowegoGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colLP;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaJednostkiMiary;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNettoUzgodniona;
        private DevExpress.XtraGrid.Columns.GridColumn colRabatUzgodniony;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNettoUzgodnionaPoRabacie;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto1;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaStawkiVat;
        private DevExpress.XtraGrid.Columns.GridColumn colZablokowanyPrzezUzytkownika;
        private DevExpress.XtraGrid.Columns.GridColumn colZablokowanyOd;
    }
}
