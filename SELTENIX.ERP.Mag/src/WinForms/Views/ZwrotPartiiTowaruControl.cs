/*
 * Shows the batch lines of a document (magSpecyfikacjaPartiiDokumentus) in a grid bound through
 * BindingSource. In that grid only Ilosc can be edited; the other five columns are read-only. The
 * constructor builds the controls, creates the presenter with this view, then formats the two
 * quantity columns and gives them a lower bound. IPresenter exposes that presenter.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Controls;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Winforms.Views
{
    [FormControl(Name = "ZwrotPartiiTowaru", Description = "FormDescription", Presenter = typeof(ZwrotPartiiTowaruPresenter), InputElements = "InputFormElements")]
    public class ZwrotPartiiTowaruControl : UserControl, ITransferrableView
    {
        private ZwrotPartiiTowaruPresenter _presenter;

        public System.Windows.Forms.BindingSource BindingSource;
        public SELTENIX.Core.Controls.Controls.GinaGridControl partieControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView partieView;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerPartii;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWaznosci;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscPrzedKorekta;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKreskowy;
        private DevExpress.XtraGrid.Columns.GridColumn colParametry;
        private System.ComponentModel.IContainer components = null;

        public ZwrotPartiiTowaruControl()
        {
            InitializeComponent();
            // Created after InitializeComponent, so the grid and BindingSource already exist when
            // the presenter receives this view.
            _presenter = new ZwrotPartiiTowaruPresenter(this);

            this.InitFormats();
        }

        private void InitFormats()
        {
            // The standard "n3" format shows three decimals, so 2.5 displays as 2.500. Both
            // quantity columns also get a minimum of zero.
            FormattingHelper.ApplyFormat(null, "n3", this.colIloscPrzedKorekta, this.colIlosc);
            ValueLimitHelper.ApplyMinValue(0, this.colIloscPrzedKorekta, this.colIlosc);
        }
        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            // No controls are offered for transfer; null is returned rather than an empty list.
            get { return null; }
        }

        #endregion

        #region IView Members

        public Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container disposes components created with it, such as BindingSource.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit bracket the grid, view, binding source and spin editors so their
        /// settings apply together. Ilosc is the one column without AllowEdit set to false, and it
        /// alone is shown in bold.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.partieControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.partieView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNumerPartii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWaznosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscPrzedKorekta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colKodKreskowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParametry = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partieControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partieView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.SuspendLayout();

            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.magSpecyfikacjaPartiiDokumentus);

            this.partieControl.DataSource = this.BindingSource;
            this.partieControl.Location = new System.Drawing.Point(146, 106);
            this.partieControl.MainView = this.partieView;
            this.partieControl.Name = "partieControl";
            this.partieControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Normal;
            this.partieControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2});
            this.partieControl.Size = new System.Drawing.Size(342, 214);
            this.partieControl.TabIndex = 30;
            this.partieControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.partieView});

            this.partieView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumerPartii,
            this.colDataWaznosci,
            this.colIloscPrzedKorekta,
            this.colIlosc,
            this.colKodKreskowy,
            this.colParametry});
            this.partieView.GridControl = this.partieControl;
            this.partieView.Name = "partieView";
            this.partieView.OptionsDetail.AllowZoomDetail = false;
            this.partieView.OptionsDetail.EnableMasterViewMode = false;
            this.partieView.OptionsDetail.ShowDetailTabs = false;
            this.partieView.OptionsView.ShowDetailButtons = false;

            this.colNumerPartii.FieldName = "NumerPartii";
            this.colNumerPartii.Name = "colNumerPartii";
            this.colNumerPartii.OptionsColumn.AllowEdit = false;
            this.colNumerPartii.Visible = true;
            this.colNumerPartii.VisibleIndex = 0;

            this.colDataWaznosci.FieldName = "DataWaznosci";
            this.colDataWaznosci.Name = "colDataWaznosci";
            this.colDataWaznosci.OptionsColumn.AllowEdit = false;
            this.colDataWaznosci.Visible = true;
            this.colDataWaznosci.VisibleIndex = 1;

            this.colIloscPrzedKorekta.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colIloscPrzedKorekta.FieldName = "IloscPrzedKorekta";
            this.colIloscPrzedKorekta.Name = "colIloscPrzedKorekta";
            this.colIloscPrzedKorekta.OptionsColumn.AllowEdit = false;
            this.colIloscPrzedKorekta.Visible = true;
            this.colIloscPrzedKorekta.VisibleIndex = 2;

            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";

            this.colIlosc.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colIlosc.AppearanceCell.Options.UseFont = true;
            this.colIlosc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colIlosc.AppearanceHeader.Options.UseFont = true;
            this.colIlosc.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 3;

            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";

            this.colKodKreskowy.FieldName = "KodKreskowy";
            this.colKodKreskowy.Name = "colKodKreskowy";
            this.colKodKreskowy.OptionsColumn.AllowEdit = false;
            this.colKodKreskowy.Visible = true;
            this.colKodKreskowy.VisibleIndex = 4;

            this.colParametry.FieldName = "Parametry";
            this.colParametry.Name = "colParametry";
            this.colParametry.OptionsColumn.AllowEdit = false;
            this.colParametry.Visible = true;
            this.colParametry.VisibleIndex = 5;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.partieControl);
            this.Name = "ZwrotPartiiTowaruControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partieControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partieView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
