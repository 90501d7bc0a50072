using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Xml.Serialization;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraGrid;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Helpers;
using Csla.Data;
using Csla;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Data;
using DevExpress.Data.Async;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.Utils.Drawing;

namespace SELTENIX.Core.Controls.Controls {
    public class CGridViewInfoRegistrator : GridInfoRegistrator {
        public override string ViewName {
            get { return "GinaGridView"; }
        }

        public override BaseView CreateView(GridControl grid) {
            return new GinaGridView(grid);
        }

        public override BaseViewPainter CreatePainter(BaseView view) {
            return new CGridPainter((GridView)view);
        }
    }

    public class CGridPainter : DevExpress.XtraGrid.Views.Grid.Drawing.GridPainter {
        public CGridPainter(GridView view) : base(view) { }

        protected override bool DrawNewItemRow(GridViewDrawArgs e, GridRowInfo ri) {
            if ((ri.RowState & DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowCellState.Selected) != 0)
                return false;
            Rectangle r = ri.DataBounds;
            if (r.X < e.ViewInfo.ViewRects.ColumnPanelLeft)
                r.X = e.ViewInfo.ViewRects.ColumnPanelLeft;
            if (r.Right > e.ViewInfo.ViewRects.Rows.Right) r.Width = e.ViewInfo.ViewRects.Rows.Right - r.X;
            StyleFillRectangle(e.Cache, ri.Appearance, r);
            ri.Appearance.DrawString(e.Cache, e.ViewInfo.GetNewItemRowText(), r);
            DrawRowIndent(e, ri);
            return true;
        }

        protected override void DrawColumn(GridViewDrawArgs e, GridColumnInfoArgs ci) {
            IExtendedGridView ig = e.ViewInfo.View as IExtendedGridView;
            ColumnPermissionStatus status;
            if(ci.Column != null && ig != null && ig.ColumnPermissions.TryGetValue(ci.Column, out status)) {
                if(!status.Read) {
                    int size = UiHelper.ScaleImage(16);
                    Point pt = new Point(ci.Bounds.Left + 2, ci.Bounds.Top + (ci.Bounds.Height - size) / 2);
                    e.Graphics.DrawImage(Cops.Ui.GetSizedImage("uwaga", size), pt);
                    return;
                }
            }
            base.DrawColumn(e, ci);
        }
        protected override void DrawRegularRow(GridViewDrawArgs e, GridDataRowInfo ri) {
            base.DrawRegularRow(e, ri);
            GinaGridView gridView = base.View as GinaGridView;
            if (gridView != null)
                gridView.RaiseDrawRow(e, ri);
        }
        protected override void DrawRegularRowCell(GridViewDrawArgs e, GridCellInfo ci) {
            IExtendedGridView view = e.ViewInfo.View as IExtendedGridView;
            ColumnPermissionStatus status;
            if (ci.Column != null && view != null && view.ColumnPermissions.TryGetValue(ci.Column, out status)) {
                if (!status.Read) {
                    int size = UiHelper.ScaleImage(16);
                    Point pt = new Point(ci.Bounds.Left + 2, ci.Bounds.Top + (ci.Bounds.Height - size) / 2);
                    e.Graphics.DrawImage(Cops.Ui.GetSizedImage("uwaga", size), pt);
                    return;
                }
            }
            base.DrawRegularRowCell(e, ci);
            GinaGridView gridView = base.View as GinaGridView;
            if (gridView != null)
                gridView.RaiseDrawCell(e, ci);
        }
    }
    public class GinaAdvBandedView : DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView, IExtendedGridView {
        protected override DevExpress.Data.BaseGridController CreateDataController() {
            if(this.requireDataControllerType == BaseView.DataControllerType.AsyncServerMode)
                return new DevExpress.Data.AsyncServerModeDataController();
            if(this.requireDataControllerType == BaseView.DataControllerType.ServerMode)
                return new DevExpress.Data.ServerModeDataController();
            if(this.requireDataControllerType == BaseView.DataControllerType.RegularNoCurrencyManager)
                return new DevExpress.Data.GridDataController();
            if(this.requireDataControllerType == BaseView.DataControllerType.Regular)
                return new GinaDataController();
            return new DevExpress.Data.CurrencyDataController();
        }
        // Map Column to permission level
        public Dictionary<GridColumn, ColumnPermissionStatus> ColumnPermissions {
            get {
                return _ColumnPermissions;
            }
        }
        private Dictionary<GridColumn, ColumnPermissionStatus> _ColumnPermissions = new Dictionary<GridColumn, ColumnPermissionStatus>();
        public int CustomRowHeight = 0;
        // Enable editing system elements
        private Dictionary<GridColumn, ISystemElementAdapter> adapters = new Dictionary<GridColumn, ISystemElementAdapter>();

        public GinaAdvBandedView() {
            if(SysItems.IsDesignMode)
                return;
            if(SysItems.editSysElements.Value) {
                this.MouseMove += new MouseEventHandler(GinaGridView_MouseMove);
            }
        }
        public GinaAdvBandedView(DevExpress.XtraGrid.GridControl ctrl)
            : base(ctrl) {
            if (SysItems.IsDesignMode)
                return;
            if (SysItems.editSysElements.Value) {
                this.MouseMove += new MouseEventHandler(GinaGridView_MouseMove);
            }
        }
        public override void ShowEditorByMouse() {
            ShowEditor();
            if (IsEditing) {
                BaseEdit edit = ActiveEditor;
                if (edit != null) {
                    edit.MouseUp -= activeEditor_MouseUp;
                    edit.MouseUp += activeEditor_MouseUp;
                }
            }
        }
        // Enable editing system elements
        private void GinaGridView_MouseMove(object sender, MouseEventArgs e) {
            if(GridControl.IsDisposed)
                return;
            if(SysItems.IsDesignMode)
                return;
            if(Control.ModifierKeys != Keys.Control)
                return;
            BandedGridHitInfo info = CalcHitInfo(e.Location);
            if(info.Column != null) {
                ViewScope scope = UiHelper.FindScope(GridControl);

                if (scope == null)
                    return;

                if(scope.ConfigurationName == "SystemElementsConfigurator_")
                    return;

                IGinaMessage msg = scope.Messages.GetMessage("UiElementInfo");
                if(msg != null) {
                    IExtendedGinaMessage emsg = msg as IExtendedGinaMessage;
                    SystemElementGridColumnAdapter adapter = emsg.Tag as SystemElementGridColumnAdapter;
                    if (info == null)
                        return;
                    if(adapter != null && adapter.col == info.Column)
                        return;
                }

                SystemElementGridColumnAdapter adp = new SystemElementGridColumnAdapter() {
                    col = info.Column,
                    Scope = scope
                };

                SysElementItem item = SysItems.sels.Reference.GetElementByAdapter(adp);

                string flags = "";
                if(item != null) {
                    if (item.HasPermissions)
                        flags += "[P]";
                    if (item.HasFunctionalities)
                        flags += "[F]";
                }
                scope.Messages.Add(new SELTENIX.Core.Interfaces.ExtendedGinaMessage() {
                    Name = "UiElementInfo",
                    Message = flags + " GridName:" + GridControl.Name + ", viewName:" + info.Column.View.Name + ",Column Name:" + info.Column.Name + ", FieldName:" + info.Column.FieldName,
                    CommandName = "EditSystemElement",
                    Tag = adp
                });
            }
        }

        protected override void RestoreLayoutCore(XtraSerializer serializer, object path, DevExpress.Utils.OptionsLayoutBase options) {
            base.RestoreLayoutCore(serializer, path, options);
            if (AfterRestoreLayout != null) AfterRestoreLayout(this, EventArgs.Empty);
        }
        public event EventHandler AfterRestoreLayout;

        protected override void OnLoaded() {
            base.OnLoaded();
            if (Cops.Core != null && Cops.Configurations != null) {
                if (CustomRowHeight != 0) RowHeight = CustomRowHeight;
                else RowHeight = (int)Cops.Configurations["SELTENIX.Ui.GridRowHeight"];
                Font f = new Font(GridControl.Font.FontFamily, (int)Cops.Configurations["SELTENIX.Ui.GridRowFontSize"]);
                Appearance.Row.Font = f;
                Appearance.HeaderPanel.Font = f;
                Appearance.GroupPanel.Font = f;
                Appearance.FooterPanel.Font = f;
            }
        }
        private void activeEditor_Enter(object sender, EventArgs e) {
            BaseEdit be = sender as BaseEdit;
            Sync.SyncDelayed = delegate() {
                be.Enter -= activeEditor_Enter;
                be.SelectAll();
            };
        }
        private void activeEditor_MouseUp(object sender, MouseEventArgs e) {
            BaseEdit be = sender as BaseEdit;
            Sync.SyncDelayed = delegate() {
                be.MouseUp -= activeEditor_MouseUp;
                be.SelectAll();
            };
        }
        // Enable editing system elements
        public ISystemElementAdapter GetAdapter(Scope scope, GridColumn col) {
            ISystemElementAdapter ado;
            if(adapters.TryGetValue(col, out ado)) {
            }
            else {
                var adapter = new SystemElementGridColumnAdapter();
                adapter.Scope = scope;
                adapter.col = col;
                adapters.Add(col, adapter);
                ado = adapter;
            }
            return ado;
        }
    }
    public class GinaBandedView : BandedGridView {
        public GinaBandedView() { }
        public GinaBandedView(GridControl ctrl)
            : base(ctrl) {
        }
        protected override DevExpress.Data.BaseGridController CreateDataController() {
            if(this.requireDataControllerType == BaseView.DataControllerType.AsyncServerMode)
                return new DevExpress.Data.AsyncServerModeDataController();
            if(this.requireDataControllerType == BaseView.DataControllerType.ServerMode)
                return new DevExpress.Data.ServerModeDataController();
            if(this.requireDataControllerType == BaseView.DataControllerType.RegularNoCurrencyManager)
                return new DevExpress.Data.GridDataController();
            if (this.requireDataControllerType == BaseView.DataControllerType.Regular)
                return new GinaDataController();
            return new DevExpress.Data.CurrencyDataController();
        }
        public int CustomRowHeight = 0;
        public override void ShowEditorByMouse() {
            ShowEditor();
            if(IsEditing) {
                BaseEdit edit = ActiveEditor;
                if(edit != null) {
                    edit.MouseUp -= activeEditor_MouseUp;
                    edit.MouseUp += activeEditor_MouseUp;
                }
            }
        }
        protected override void RestoreLayoutCore(XtraSerializer serializer, object path, DevExpress.Utils.OptionsLayoutBase options) {
            base.RestoreLayoutCore(serializer, path, options);
            if (AfterRestoreLayout != null) AfterRestoreLayout(this, EventArgs.Empty);
        }
        public event EventHandler AfterRestoreLayout;

        protected override void OnLoaded() {
            base.OnLoaded();
            if (Cops.Core != null && Cops.Configurations != null) {
                if (CustomRowHeight != 0) RowHeight = CustomRowHeight;
                else RowHeight = (int)Cops.Configurations["SELTENIX.Ui.GridRowHeight"];
                Font f = new Font(GridControl.Font.FontFamily, (int)Cops.Configurations["SELTENIX.Ui.GridRowFontSize"]);
                Appearance.Row.Font = f;
                Appearance.HeaderPanel.Font = f;
                Appearance.GroupPanel.Font = f;
                Appearance.FooterPanel.Font = f;
            }
        }
        private void activeEditor_Enter(object sender, EventArgs e) {
            BaseEdit be = sender as BaseEdit;
            Sync.SyncDelayed = delegate() {
                be.Enter -= activeEditor_Enter;
                be.SelectAll();
            };
        }
        private void activeEditor_MouseUp(object sender, MouseEventArgs e) {
            BaseEdit be = sender as BaseEdit; 
            Sync.SyncDelayed = delegate() {
                be.MouseUp -= activeEditor_MouseUp;
                be.SelectAll();
            };
        }
    }
    public class CAdvBandedGridViewInfoRegistrator : AdvBandedGridInfoRegistrator {
        public override string ViewName {
            get { return "GinaAdvBandedGridView"; }
        }

        public override BaseView CreateView(GridControl grid) {
            return new GinaAdvBandedView(grid);
        }

        public override BaseViewPainter CreatePainter(BaseView view) {
            return new CGridPainter((GridView)view);
        }
    }
    public class CBandedGridViewInfoRegistrator : BandedGridInfoRegistrator {
        public override string ViewName {
            get { return "GinaBandedGridView"; }
        }

        public override BaseView CreateView(GridControl grid) {
            return new GinaBandedView(grid);
        }
    }
}
