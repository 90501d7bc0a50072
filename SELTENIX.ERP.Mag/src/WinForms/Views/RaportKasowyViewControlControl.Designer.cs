namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class RaportKasowyViewControlControl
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
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.KasaRachunekControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.OkresRaportuControl = new DevExpress.XtraEditors.PopupContainerEdit();
            this.hanDokumentFinansowyGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pozycjeRaportuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaPlatnika = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWplata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWyplata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSymbolWaluty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemWartosc = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.podsumowanieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PodsumowanieGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSymbolWaluty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStanPoczatkowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStanPoczatkowyBazowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWplaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWplatyBazowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWyplaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWyplatyBazowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStanKoncowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStanKoncowyBazowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWplataBazowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWyplataBazowa = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.KasaRachunekControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresRaportuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanDokumentFinansowyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeRaportuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemWartosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podsumowanieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodsumowanieGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // KasaRachunekControl
            // 
            this.KasaRachunekControl.BusinessBindingOperator = businessBindingOperator1;
            this.KasaRachunekControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdKasyBanku", true));
            this.KasaRachunekControl.EmptyResultsOperator = null;
            this.KasaRachunekControl.ExtraActionsOperator = null;
            this.KasaRachunekControl.IsAccepting = false;
            this.KasaRachunekControl.IsValidating = false;
            this.KasaRachunekControl.Location = new System.Drawing.Point(583, 211);
            this.KasaRachunekControl.Name = "KasaRachunekControl";
            this.KasaRachunekControl.Properties.AcceptLookupText = false;
            this.KasaRachunekControl.Properties.ActLikePopupLink = false;
            this.KasaRachunekControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.KasaRachunekControl.Properties.CustomReadOnly = false;
            this.KasaRachunekControl.Properties.CustomValidationFirst = false;
            this.KasaRachunekControl.Properties.ExtraActionsOperator = null;
            this.KasaRachunekControl.Properties.QueryOperator = null;
            this.KasaRachunekControl.QueryOperator = null;
            this.KasaRachunekControl.ResultsViewOperator = null;
            this.KasaRachunekControl.Size = new System.Drawing.Size(265, 20);
            this.KasaRachunekControl.TabIndex = 8;
            this.KasaRachunekControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.KasaRachunekControl;
            this.KasaRachunekControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.RaportKasaBank);
            // 
            // OkresRaportuControl
            // 
            this.OkresRaportuControl.Location = new System.Drawing.Point(614, 78);
            this.OkresRaportuControl.Name = "OkresRaportuControl";
            this.OkresRaportuControl.Size = new System.Drawing.Size(168, 20);
            this.OkresRaportuControl.TabIndex = 0;
            // 
            // hanDokumentFinansowyGridControl
            // 
            this.hanDokumentFinansowyGridControl.DataSource = this.pozycjeRaportuBindingSource;
            this.hanDokumentFinansowyGridControl.Location = new System.Drawing.Point(195, 119);
            this.hanDokumentFinansowyGridControl.MainView = this.gridView1;
            this.hanDokumentFinansowyGridControl.Name = "hanDokumentFinansowyGridControl";
            this.hanDokumentFinansowyGridControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.On;
            this.hanDokumentFinansowyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemWartosc});
            this.hanDokumentFinansowyGridControl.Size = new System.Drawing.Size(300, 220);
            this.hanDokumentFinansowyGridControl.TabIndex = 0;
            this.hanDokumentFinansowyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // pozycjeRaportuBindingSource
            // 
            this.pozycjeRaportuBindingSource.DataMember = "PozycjeRaportu";
            this.pozycjeRaportuBindingSource.DataSource = this.BindingSource;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataWystawienia,
            this.colNumer,
            this.colNazwaPlatnika,
            this.colWplata,
            this.colWyplata,
            this.colSymbolWaluty,
            this.colWplataBazowa,
            this.colWyplataBazowa});
            this.gridView1.GridControl = this.hanDokumentFinansowyGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 1;
            // 
            // colNumer
            // 
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            // 
            // colNazwaPlatnika
            // 
            this.colNazwaPlatnika.FieldName = "NazwaPlatnika";
            this.colNazwaPlatnika.Name = "colNazwaPlatnika";
            this.colNazwaPlatnika.Visible = true;
            this.colNazwaPlatnika.VisibleIndex = 2;
            // 
            // colWplata
            // 
            this.colWplata.FieldName = "Wplata";
            this.colWplata.Name = "colWplata";
            this.colWplata.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colWplata.Visible = true;
            this.colWplata.VisibleIndex = 3;
            // 
            // colWyplata
            // 
            this.colWyplata.FieldName = "Wyplata";
            this.colWyplata.Name = "colWyplata";
            this.colWyplata.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colWyplata.Visible = true;
            this.colWyplata.VisibleIndex = 4;
            // 
            // colSymbolWaluty
            // 
            this.colSymbolWaluty.FieldName = "SymbolWaluty";
            this.colSymbolWaluty.Name = "colSymbolWaluty";
            this.colSymbolWaluty.Visible = true;
            this.colSymbolWaluty.VisibleIndex = 5;
            // 
            // repositoryItemWartosc
            // 
            this.repositoryItemWartosc.AutoHeight = false;
            this.repositoryItemWartosc.Name = "repositoryItemWartosc";
            // 
            // podsumowanieBindingSource
            // 
            this.podsumowanieBindingSource.DataMember = "Podsumowanie";
            this.podsumowanieBindingSource.DataSource = this.BindingSource;
            // 
            // PodsumowanieGridControl
            // 
            this.PodsumowanieGridControl.DataSource = this.podsumowanieBindingSource;
            this.PodsumowanieGridControl.Location = new System.Drawing.Point(230, 435);
            this.PodsumowanieGridControl.MainView = this.gridView2;
            this.PodsumowanieGridControl.Name = "PodsumowanieGridControl";
            this.PodsumowanieGridControl.Size = new System.Drawing.Size(300, 220);
            this.PodsumowanieGridControl.TabIndex = 9;
            this.PodsumowanieGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSymbolWaluty1,
            this.colStanPoczatkowy,
            this.colStanPoczatkowyBazowy,
            this.colWplaty,
            this.colWplatyBazowa,
            this.colWyplaty,
            this.colWyplatyBazowa,
            this.colStanKoncowy,
            this.colStanKoncowyBazowy});
            this.gridView2.GridControl = this.PodsumowanieGridControl;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colSymbolWaluty1
            // 
            this.colSymbolWaluty1.FieldName = "SymbolWaluty";
            this.colSymbolWaluty1.Name = "colSymbolWaluty1";
            this.colSymbolWaluty1.Visible = true;
            this.colSymbolWaluty1.VisibleIndex = 2;
            // 
            // colStanPoczatkowy
            // 
            this.colStanPoczatkowy.FieldName = "StanPoczatkowy";
            this.colStanPoczatkowy.Name = "colStanPoczatkowy";
            this.colStanPoczatkowy.Visible = true;
            this.colStanPoczatkowy.VisibleIndex = 3;
            // 
            // colStanPoczatkowyBazowy
            // 
            this.colStanPoczatkowyBazowy.FieldName = "StanPoczatkowyBazowy";
            this.colStanPoczatkowyBazowy.Name = "colStanPoczatkowyBazowy";
            this.colStanPoczatkowyBazowy.Visible = true;
            this.colStanPoczatkowyBazowy.VisibleIndex = 5;
            // 
            // colWplaty
            // 
            this.colWplaty.FieldName = "Wplaty";
            this.colWplaty.Name = "colWplaty";
            this.colWplaty.Visible = true;
            this.colWplaty.VisibleIndex = 0;
            // 
            // colWplatyBazowa
            // 
            this.colWplatyBazowa.FieldName = "WplatyBazowa";
            this.colWplatyBazowa.Name = "colWplatyBazowa";
            this.colWplatyBazowa.Visible = true;
            this.colWplatyBazowa.VisibleIndex = 7;
            // 
            // colWyplaty
            // 
            this.colWyplaty.FieldName = "Wyplaty";
            this.colWyplaty.Name = "colWyplaty";
            this.colWyplaty.Visible = true;
            this.colWyplaty.VisibleIndex = 1;
            // 
            // colWyplatyBazowa
            // 
            this.colWyplatyBazowa.FieldName = "WyplatyBazowa";
            this.colWyplatyBazowa.Name = "colWyplatyBazowa";
            this.colWyplatyBazowa.Visible = true;
            this.colWyplatyBazowa.VisibleIndex = 8;
            // 
            // colStanKoncowy
            // 
            this.colStanKoncowy.FieldName = "StanKoncowy";
            this.colStanKoncowy.Name = "colStanKoncowy";
            this.colStanKoncowy.Visible = true;
            this.colStanKoncowy.VisibleIndex = 4;
            // 
            // colStanKoncowyBazowy
            // 
            this.colStanKoncowyBazowy.FieldName = "StanKoncowyBazowy";
            this.colStanKoncowyBazowy.Name = "colStanKoncowyBazowy";
            this.colStanKoncowyBazowy.Visible = true;
            this.colStanKoncowyBazowy.VisibleIndex = 6;
            // 
            // colWplataBazowa
            // 
            this.colWplataBazowa.FieldName = "WplataBazowa";
            this.colWplataBazowa.Name = "colWplataBazowa";
            this.colWplataBazowa.Visible = true;
            this.colWplataBazowa.VisibleIndex = 6;
            // 
            // colWyplataBazowa
            // 
            this.colWyplataBazowa.FieldName = "WyplataBazowa";
            this.colWyplataBazowa.Name = "colWyplataBazowa";
            this.colWyplataBazowa.Visible = true;
            this.colWyplataBazowa.VisibleIndex = 7;
            // 
            // RaportKasowyViewControlControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PodsumowanieGridControl);
            this.Controls.Add(this.OkresRaportuControl);
            this.Controls.Add(this.KasaRachunekControl);
            this.Controls.Add(this.hanDokumentFinansowyGridControl);
            this.Name = "RaportKasowyViewControlControl";
            this.Size = new System.Drawing.Size(958, 675);
            ((System.ComponentModel.ISupportInitialize)(this.KasaRachunekControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresRaportuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanDokumentFinansowyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeRaportuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemWartosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podsumowanieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodsumowanieGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SELTENIX.Core.Controls.Controls.GinaGridControl hanDokumentFinansowyGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaPlatnika;
        private DevExpress.XtraGrid.Columns.GridColumn colWplata;
        private DevExpress.XtraGrid.Columns.GridColumn colWyplata;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemWartosc;
        private System.Windows.Forms.BindingSource pozycjeRaportuBindingSource;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor KasaRachunekControl;
        private DevExpress.XtraEditors.PopupContainerEdit OkresRaportuControl;
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSymbolWaluty;
        private System.Windows.Forms.BindingSource podsumowanieBindingSource;
        private DevExpress.XtraGrid.GridControl PodsumowanieGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colWplaty;
        private DevExpress.XtraGrid.Columns.GridColumn colWyplaty;
        private DevExpress.XtraGrid.Columns.GridColumn colSymbolWaluty1;
        private DevExpress.XtraGrid.Columns.GridColumn colStanPoczatkowy;
        private DevExpress.XtraGrid.Columns.GridColumn colStanKoncowy;
        private DevExpress.XtraGrid.Columns.GridColumn colStanPoczatkowyBazowy;
        private DevExpress.XtraGrid.Columns.GridColumn colWplatyBazowa;
        private DevExpress.XtraGrid.Columns.GridColumn colWyplatyBazowa;
        private DevExpress.XtraGrid.Columns.GridColumn colStanKoncowyBazowy;
        private DevExpress.XtraGrid.Columns.GridColumn colWplataBazowa;
        private DevExpress.XtraGrid.Columns.GridColumn colWyplataBazowa;
    }
}
