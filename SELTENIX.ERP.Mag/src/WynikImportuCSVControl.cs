/*
 * Shows the result of a CSV import. A read-only grid lists Status and Opis rows taken from the
 * public BindingSource, whose design-time type is WynikImportuCSV. Three read-only spin editors
 * show the total, added and updated counts, and a read-only text box shows the file path. The
 * constructor builds all controls before it creates the presenter with this view. SetIlosci and
 * SetPath then fill the counts and the path.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls.Params;
using System.Collections;
using SELTENIX.Core.Interfaces.Params;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Popup;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.Par.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Mag
{
    [FormControl(Name = "WynikImportuCSV", Description = "FormDescription", Presenter = typeof(WynikImportuCSVPresenter), InputElements = "InputFormElements")]
    public class WynikImportuCSVControl : UserControl, ITransferrableView, IGridControl
    {
        private WynikImportuCSVPresenter _presenter;
        public BindingSource BindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl wynikImportuCSVGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraEditors.SpinEdit IloscWszystkichControl;
        private DevExpress.XtraEditors.SpinEdit IloscZaktualizowanychControl;
        private DevExpress.XtraEditors.SpinEdit IloscDodanychControl;
        private DevExpress.XtraEditors.TextEdit NazwaPliku;
        private System.ComponentModel.IContainer components = null;

        public WynikImportuCSVControl()
        {
            InitializeComponent();
            _presenter = new WynikImportuCSVPresenter(this);
        }

        /// <summary>
        /// Values are set as text, so the spin editors parse them back into numbers. The parameter
        /// order matches the editors from top to bottom: total, added, updated.
        /// </summary>
        public void SetIlosci(int iloscWszystkich, int iloscDodanych, int iloscZaktualizowanych)
        {
            this.IloscWszystkichControl.Text = iloscWszystkich.ToString();
            this.IloscDodanychControl.Text = iloscDodanych.ToString();
            this.IloscZaktualizowanychControl.Text = iloscZaktualizowanych.ToString();
        }

        #region ITransferrableView Members

        /// <summary>
        /// Always null, so this view offers no controls for transfer.
        /// </summary>
        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        #endregion

        #region IView Members

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        internal void SetPath(string p)
        {
            this.NazwaPliku.Text = p;
        }

        #region IGridControl Members

        /// <summary>
        /// Returns the grid control itself rather than its view, typed as object for IGridControl
        /// callers.
        /// </summary>
        public object GridControl
        {
            get { return wynikImportuCSVGridControl; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's main view is gridView1, which is non-editable and shows only the Status and
        /// Opis columns. gridView2 is registered with the grid but gets no columns here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wynikImportuCSVGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.IloscWszystkichControl = new DevExpress.XtraEditors.SpinEdit();
            this.IloscZaktualizowanychControl = new DevExpress.XtraEditors.SpinEdit();
            this.IloscDodanychControl = new DevExpress.XtraEditors.SpinEdit();
            this.NazwaPliku = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wynikImportuCSVGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscWszystkichControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscZaktualizowanychControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscDodanychControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaPliku.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(WynikImportuCSV);
            // 
            // wynikImportuCSVGridControl
            // 
            this.wynikImportuCSVGridControl.DataSource = this.BindingSource;
            this.wynikImportuCSVGridControl.Location = new System.Drawing.Point(331, 203);
            this.wynikImportuCSVGridControl.MainView = this.gridView1;
            this.wynikImportuCSVGridControl.Name = "wynikImportuCSVGridControl";
            this.wynikImportuCSVGridControl.Size = new System.Drawing.Size(300, 220);
            this.wynikImportuCSVGridControl.TabIndex = 0;
            this.wynikImportuCSVGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatus,
            this.colOpis});
            this.gridView1.GridControl = this.wynikImportuCSVGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 0;
            // 
            // colOpis
            // 
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.Visible = true;
            this.colOpis.VisibleIndex = 1;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.wynikImportuCSVGridControl;
            this.gridView2.Name = "gridView2";
            // 
            // IloscWszystkichControl
            // 
            this.IloscWszystkichControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IloscWszystkichControl.Location = new System.Drawing.Point(50, 3);
            this.IloscWszystkichControl.Name = "IloscWszystkichControl";
            this.IloscWszystkichControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IloscWszystkichControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.IloscWszystkichControl.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.IloscWszystkichControl.Properties.ReadOnly = true;
            this.IloscWszystkichControl.Size = new System.Drawing.Size(100, 20);
            this.IloscWszystkichControl.TabIndex = 2;
            // 
            // IloscZaktualizowanychControl
            // 
            this.IloscZaktualizowanychControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IloscZaktualizowanychControl.Location = new System.Drawing.Point(50, 55);
            this.IloscZaktualizowanychControl.Name = "IloscZaktualizowanychControl";
            this.IloscZaktualizowanychControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IloscZaktualizowanychControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.IloscZaktualizowanychControl.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.IloscZaktualizowanychControl.Properties.ReadOnly = true;
            this.IloscZaktualizowanychControl.Size = new System.Drawing.Size(100, 20);
            this.IloscZaktualizowanychControl.TabIndex = 3;
            // 
            // IloscDodanychControl
            // 
            this.IloscDodanychControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IloscDodanychControl.Location = new System.Drawing.Point(50, 29);
            this.IloscDodanychControl.Name = "IloscDodanychControl";
            this.IloscDodanychControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IloscDodanychControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.IloscDodanychControl.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.IloscDodanychControl.Properties.ReadOnly = true;
            this.IloscDodanychControl.Size = new System.Drawing.Size(100, 20);
            this.IloscDodanychControl.TabIndex = 4;
            // 
            // NazwaPliku
            // 
            this.NazwaPliku.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NazwaPliku.Location = new System.Drawing.Point(50, 81);
            this.NazwaPliku.Name = "NazwaPliku";
            this.NazwaPliku.Properties.ReadOnly = true;
            this.NazwaPliku.Size = new System.Drawing.Size(100, 20);
            this.NazwaPliku.TabIndex = 5;
            // 
            // WynikImportuCSVControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IloscDodanychControl);
            this.Controls.Add(this.IloscZaktualizowanychControl);
            this.Controls.Add(this.wynikImportuCSVGridControl);
            this.Controls.Add(this.IloscWszystkichControl);
            this.Controls.Add(this.NazwaPliku);
            this.Name = "WynikImportuCSVControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wynikImportuCSVGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscWszystkichControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscZaktualizowanychControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscDodanychControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaPliku.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
