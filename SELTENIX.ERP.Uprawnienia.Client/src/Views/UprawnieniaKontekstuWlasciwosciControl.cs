/*
 * Shows the properties of one permission context in a grid, one row per WlasciwoscZUprawnieniami.
 * Each row has a read-only name column and two three-state check columns bound to ZabronionoRead
 * and ZabronionoWrite. The constructor builds scaled image lists, assigns one of them to both
 * check editors, and hooks both columns so a click flips their flag. Init must be called once the
 * presenter knows its context, since it loads that context's rows and subscribes to the editor's
 * refresh event. Every check edit is committed at once by closing and reopening the cell editor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using Csla;
using DevExpress.XtraEditors.Repository;
using SELTENIX.ERP.Uprawnienia.Client.Editors;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.Client.Views
{
    [FormControl(Description = "FormDescription", Name = "UprawnieniaKontekstuWlasciwosci",
          Presenter = typeof(UprawnieniaKontekstuWlasciwosciPresenter), InputElements = "InputFormElements")]
    public class UprawnieniaKontekstuWlasciwosciControl : UserControl, ITransferrableView
    {
        private UprawnieniaKontekstuWlasciwosciPresenter _presenter;
        ImageList zabronionoImages;
        ImageList zezwolonoImages;

        public UprawnieniaKontekstuWlasciwosciControl()
        {
            this.InitializeComponent();
            this._presenter = new UprawnieniaKontekstuWlasciwosciPresenter(this);
            repositoryItemZabroniono1.EditValueChanged += new EventHandler(checkGridView1Click);
            repositoryItemZabroniono2.EditValueChanged += new EventHandler(checkGridView1Click);
            

            // Icon edge is 16 pixels scaled by UiHelper; the image lists and the column hooks
            // share this size.
            int ikh = UiHelper.ScaleImage(16);
            zabronionoImages = new ImageList()
            {
                ImageSize = new Size(ikh, ikh),
                ColorDepth = ColorDepth.Depth32Bit,
            };
            // Order matters: index 0 is unchecked, 1 checked and 2 grayed, matching
            // ApplyImagesToRI.
            zabronionoImages.Images.Add(Cops.Ui.GetSizedImage("zabronionobrak", ikh));
            zabronionoImages.Images.Add(Cops.Ui.GetSizedImage("zabroniono", ikh));
            zabronionoImages.Images.Add(Cops.Ui.GetSizedImage("zabronionop", ikh));

            zezwolonoImages = new ImageList()
            {
                ColorDepth = ColorDepth.Depth32Bit,
                ImageSize = new Size(ikh, ikh)
            };
            zezwolonoImages.Images.Add(Cops.Ui.GetSizedImage("zezwolonobrak", ikh));
            zezwolonoImages.Images.Add(Cops.Ui.GetSizedImage("zezwolono", ikh));
            zezwolonoImages.Images.Add(Cops.Ui.GetSizedImage("zezwolonop", ikh));

            ApplyImagesToRI(repositoryItemZabroniono1, zabronionoImages);
            ApplyImagesToRI(repositoryItemZabroniono2, zabronionoImages);
            BooleanColumnEditHelper.HookColumn(colZezwolono, ikh, (c, ob) =>
            {
                // Flips a nullable flag: null and false become true, and true becomes false, so a
                // grayed cell turns checked.
                WlasciwoscZUprawnieniami w = (WlasciwoscZUprawnieniami)ob;
                w.ZabronionoRead = !(w.ZabronionoRead ?? false);
            });
            BooleanColumnEditHelper.HookColumn(colZabroniono, ikh, (c, ob) =>
            {
                WlasciwoscZUprawnieniami w = (WlasciwoscZUprawnieniami)ob;
                w.ZabronionoWrite = !(w.ZabronionoWrite ?? false);
            });

        }

        /// <summary>
        /// The user-defined check style makes the editor draw the list images for the unchecked,
        /// checked and grayed states.
        /// </summary>
        private void ApplyImagesToRI(RepositoryItemCheckEdit ri, ImageList il)
        {
            ri.Images = il;
            ri.ImageIndexChecked = 1;
            ri.ImageIndexUnchecked = 0;
            ri.ImageIndexGrayed = 2;
            ri.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        }

        #region ogólny interfejs

        /// <summary>
        /// No transferrable controls; returns null.
        /// </summary>
        public System.Collections.Generic.IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return this._presenter; }
        }
        #endregion ogólny interfejs

        internal void Init(BindowalnyEdytorUprawnien beu)
        {
            // A refresh request repaints only the focused row, deferred through Sync.
            beu.OnRefreshData += () => Sync.SynchronizeDelayed(0, () => gridView1.RefreshRow(gridView1.FocusedRowHandle));
            // Rows come from the editor for the presenter's kzu.kontekst and replace the
            // design-time type on the binding source.
            var l = beu.GetWlasciwosciKontekstu(this._presenter.kzu.kontekst);
            bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource.DataSource = l;
        }

        private void checkGridView1Click(Object sender, EventArgs e)
        {
            // Closing the editor posts the new value to the bound row. ShowEditor is nested inside
            // the first deferred call, so it reopens the cell only after that close has run.
            Sync.SynchronizeDelayed(0, () =>
            {
                gridView1.CloseEditor();
                Sync.SynchronizeDelayed(0, () =>
                {
                    gridView1.ShowEditor();

                });
            });
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZezwolono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemZabroniono1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colZabroniono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemZabroniono2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZabroniono1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZabroniono2)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(UprawnieniaKontekstuWlasciwosciDataClass);
            // 
            // bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource
            // 
            this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource.DataSource = typeof(SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers.WlasciwoscZUprawnieniami);
            // 
            // bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl
            // 
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.DataSource = this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource;
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.Location = new System.Drawing.Point(40, 25);
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.MainView = this.gridView1;
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.Name = "bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl";
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemZabroniono1,
            this.repositoryItemZabroniono2});
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.Size = new System.Drawing.Size(504, 220);
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.TabIndex = 2;
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colZezwolono,
            this.colZabroniono});
            this.gridView1.GridControl = this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.FieldNameSortGroup = "SortNazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.OptionsColumn.ReadOnly = true;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.colNazwa.Width = 287;
            // 
            // colZezwolono
            // 
            this.colZezwolono.ColumnEdit = this.repositoryItemZabroniono1;
            this.colZezwolono.FieldName = "ZabronionoRead";
            this.colZezwolono.Name = "colZezwolono";
            this.colZezwolono.Visible = true;
            this.colZezwolono.VisibleIndex = 1;
            this.colZezwolono.Width = 98;
            // 
            // repositoryItemZabroniono1
            // 
            this.repositoryItemZabroniono1.AutoHeight = false;
            this.repositoryItemZabroniono1.Name = "repositoryItemZabroniono1";
            // 
            // colZabroniono
            // 
            this.colZabroniono.ColumnEdit = this.repositoryItemZabroniono2;
            this.colZabroniono.FieldName = "ZabronionoWrite";
            this.colZabroniono.Name = "colZabroniono";
            this.colZabroniono.Visible = true;
            this.colZabroniono.VisibleIndex = 2;
            this.colZabroniono.Width = 98;
            // 
            // repositoryItemZabroniono2
            // 
            this.repositoryItemZabroniono2.AutoHeight = false;
            this.repositoryItemZabroniono2.Name = "repositoryItemZabroniono2";
            // 
            // UprawnieniaKontekstuWlasciwosciControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl);
            this.Name = "UprawnieniaKontekstuWlasciwosciControl";
            this.Size = new System.Drawing.Size(806, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZabroniono1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZabroniono2)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Typed to UprawnieniaKontekstuWlasciwosciDataClass in InitializeComponent; the grid is
        /// bound to the other binding source.
        /// </summary>
        public System.Windows.Forms.BindingSource BindingSource;
        private System.Windows.Forms.BindingSource bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        /// <summary>
        /// Bound to ZabronionoRead and edited with repositoryItemZabroniono1.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colZezwolono;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemZabroniono1;
        /// <summary>
        /// Bound to ZabronionoWrite and edited with repositoryItemZabroniono2.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colZabroniono;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemZabroniono2;
    }
}
