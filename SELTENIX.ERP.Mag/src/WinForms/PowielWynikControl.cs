/*
 * Shows a read-only grid of results from a duplication run: one row per source document line, with
 * the new document number and a message. The constructor builds the controls and then creates a
 * PowielWynikPresenter with this view. The grid reads the PowielInfoList member through a
 * BindingSource typed to PowielWynikPresenter.WynikDoRaportu. The grid is exposed through
 * IGridControl so outside code can reach it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Collections;
using SELTENIX.Core.Client.Business.Interfaces;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.ERP.Mag.Client.Properties;
using Csla;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.ERP.Mag.Client.Helpers;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Mag.Client.Lookups;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using SELTENIX.ERP.PDC.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// The attribute ties the control to its presenter type, so the form framework can find the
    /// presenter by the control's name.
    /// </summary>
    [FormControlAttribute(Name = "PowielWynik", Description = "FormDescription", Presenter = typeof(PowielWynikPresenter), InputElements = "InputFormElements")]
    public class PowielWynikControl : UserControl, ITransferrableView, SELTENIX.Core.Client.Business.Interfaces.IGridControl
    {
        private PowielWynikPresenter _presenter;

        public PowielWynikControl() 
        {
            InitializeComponent();
            // The presenter is created only after InitializeComponent, so it receives a view whose
            // grid and binding source already exist.
            _presenter = new PowielWynikPresenter(this);

            InitFormats();
        }

        private void InitFormats()
        {
            // The "n3" format applies only to the two quantity columns. The other columns keep the
            // grid's default display.
            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n3", this.colIloscNaFakturze, this.colIloscNaWzorce);
        }


        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            // Returns null, so this view offers no controls for transfer.
            get { return null; }
        }

        #endregion

        #region IView Members

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }
        #endregion

        #region IGridControl Members

        public object GridControl
        {
            get { return this.powielInfoGridControl; }
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing the container also disposes the BindingSource registered in it. The grid and
        /// its view are released through the base call with the child controls.
        /// </summary>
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
        /// Columns are bound by FieldName to the properties of the items in PowielInfoList and
        /// shown in VisibleIndex order 0 to 7. The view has editing turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.powielInfoGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscNaFakturze = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscNaWzorce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKomunikat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerNowegoDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powielInfoGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(PowielWynikPresenter.WynikDoRaportu);
            // 
            // powielInfoGridControl
            // 
            this.powielInfoGridControl.DataMember = "PowielInfoList";
            this.powielInfoGridControl.DataSource = this.BindingSource;
            this.powielInfoGridControl.Location = new System.Drawing.Point(69, 81);
            this.powielInfoGridControl.MainView = this.gridView1;
            this.powielInfoGridControl.Name = "powielInfoGridControl";
            this.powielInfoGridControl.Size = new System.Drawing.Size(300, 220);
            this.powielInfoGridControl.TabIndex = 0;
            this.powielInfoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumerDokumentu,
            this.colNazwaKontrahenta,
            this.colLP,
            this.colNazwaTowaru,
            this.colIloscNaFakturze,
            this.colIloscNaWzorce,
            this.colKomunikat,
            this.colNumerNowegoDokumentu});
            this.gridView1.GridControl = this.powielInfoGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // colNumerDokumentu
            // 
            this.colNumerDokumentu.FieldName = "NumerDokumentu";
            this.colNumerDokumentu.Name = "colNumerDokumentu";
            this.colNumerDokumentu.Visible = true;
            this.colNumerDokumentu.VisibleIndex = 0;
            // 
            // colNazwaKontrahenta
            // 
            this.colNazwaKontrahenta.FieldName = "NazwaKontrahenta";
            this.colNazwaKontrahenta.Name = "colNazwaKontrahenta";
            this.colNazwaKontrahenta.Visible = true;
            this.colNazwaKontrahenta.VisibleIndex = 1;
            // 
            // colLP
            // 
            this.colLP.FieldName = "LP";
            this.colLP.Name = "colLP";
            this.colLP.Visible = true;
            this.colLP.VisibleIndex = 2;
            // 
            // colNazwaTowaru
            // 
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 3;
            // 
            // colIloscNaFakturze
            // 
            this.colIloscNaFakturze.FieldName = "IloscNaFakturze";
            this.colIloscNaFakturze.Name = "colIloscNaFakturze";
            this.colIloscNaFakturze.Visible = true;
            this.colIloscNaFakturze.VisibleIndex = 4;
            // 
            // colIloscNaWzorce
            // 
            this.colIloscNaWzorce.FieldName = "IloscNaWzorce";
            this.colIloscNaWzorce.Name = "colIloscNaWzorce";
            this.colIloscNaWzorce.Visible = true;
            this.colIloscNaWzorce.VisibleIndex = 5;
            // 
            // colKomunikat
            // 
            this.colKomunikat.FieldName = "Komunikat";
            this.colKomunikat.Name = "colKomunikat";
            this.colKomunikat.Visible = true;
            this.colKomunikat.VisibleIndex = 6;
            // 
            // colNumerNowegoDokumentu
            // 
            this.colNumerNowegoDokumentu.FieldName = "NumerNowegoDokumentu";
            this.colNumerNowegoDokumentu.Name = "colNumerNowegoDokumentu";
            this.colNumerNowegoDokumentu.Visible = true;
            this.colNumerNowegoDokumentu.VisibleIndex = 7;
            // 
            // PowielWynikControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.powielInfoGridControl);
            this.Name = "PowielWynikControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powielInfoGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Public, so code outside the control can assign the real WynikDoRaportu object that the
        /// grid displays.
        /// </summary>
        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl powielInfoGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscNaFakturze;
        private DevExpress.XtraGrid.Columns.GridColumn colKomunikat;
        private DevExpress.XtraGrid.Columns.GridColumn colLP;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscNaWzorce;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerNowegoDokumentu;
    }


}
