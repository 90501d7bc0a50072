// Stands in for DevExpress (v14.1) DevExpress.XtraGrid.Views.Grid: GridView (rows and columns on the
// grid's DataGridView, with its options, styles, custom draw, hit info and context menu), the banded
// views, and the painter / view-info / registrator types the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }
    public enum RowVisibleState { Hidden, Visible, Partially }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }

    public partial class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
    }

    public partial class GridOptionsView : ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowPreview { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool AllowCellMerge { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
    }
    public enum GroupDrawMode { Default, Standard, Office2003, Office }

    public partial class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
    }

    public partial class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowRowSizing { get; set; }
    }

    public partial class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool AllowZoomDetail { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
    }

    public partial class GridOptionsSelection : ColumnViewOptionsSelection { }

    public partial class GridOptionsNavigation
    {
        public bool UseTabKey { get; set; } = true;
        public bool AutoFocusNewRow { get; set; }
    }

    public partial class GridOptionsHint
    {
        public bool ShowCellHints { get; set; } = true;
    }

    public partial class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
    }

    public partial class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowPrintExportProgress { get; set; } = true;
    }

    public partial class GridOptionsFind
    {
    }

    public partial class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; private set; }
        public GridMenuType MenuType { get; internal set; }
    }

    public partial class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo, bool allow)
        { MenuType = menuType; Menu = menu; HitInfo = hitInfo; Allow = allow; }
        public GridMenuType MenuType { get; private set; }
        public GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; private set; }
        public bool Allow { get; set; }
        public Point Point { get { return HitInfo.HitPoint; } }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public partial class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, GridRowCellState state, AppearanceObject appearance)
        { RowHandle = rowHandle; Column = column; State = state; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public GridRowCellState State { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public object CellValue { get; internal set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public partial class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance, GridRowCellState state) { RowHandle = rowHandle; Appearance = appearance; State = state; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public GridRowCellState State { get; private set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public partial class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public partial class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public partial class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public partial class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public partial class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, int rowHandle) { Cache = cache; Bounds = bounds; RowHandle = rowHandle; Info = new IndicatorObjectInfoArgs { Bounds = bounds, Cache = cache }; Appearance = new AppearanceObject(); }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get; private set; }
        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
    public partial class IndicatorObjectInfoArgs : ObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; }
        public bool IsRowIndicator { get; set; } = true;
    }

    /// <summary>The standard table view.</summary>
    public partial class GridView : ColumnView
    {
        int rowHeight = -1;
        int indicatorWidth = -1;

        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsDetail = new GridOptionsDetail();
            OptionsNavigation = new GridOptionsNavigation();
            OptionsHint = new GridOptionsHint();
            OptionsMenu = new GridOptionsMenu();
            OptionsPrint = new GridOptionsPrint();
            OptionsFind = new GridOptionsFind();
            GroupSummary = new GridGroupSummaryItemCollection();
            FocusRectStyle = DrawFocusRectStyle.CellFocus;
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridOptionsHint OptionsHint { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public GridOptionsFind OptionsFind { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        [XtraSerializableProperty] public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public GridGroupSummaryItemCollection GroupSummary { get; private set; }
        public string NewItemRowText { get; set; }
        public GridViewAppearances PaintAppearance { get { return Appearance; } }
        public bool IsServerMode { get { return !(DataController is CurrencyDataController); } }
        public int TopRowIndex
        {
            get { return Grid == null ? 0 : Math.Max(0, Grid.FirstDisplayedScrollingRowIndex); }
            set { if (IsValidRowHandle(value)) Grid.FirstDisplayedScrollingRowIndex = value; }
        }
        public int RowHeight
        {
            get { return rowHeight; }
            set { rowHeight = value; if (Grid != null && value > 0) Grid.RowTemplate.Height = value; Invalidate(); }
        }
        protected override string ViewName { get { return "GridView"; } }

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event EventHandler EndGrouping;

        /// <summary>Applies the grid options to the DataGridView.</summary>
        protected override void ApplyOptions()
        {
            base.ApplyOptions();
            DataGridView g = Grid;
            if (g == null) return;
            if (g.RowHeadersVisible != OptionsView.ShowIndicator) g.RowHeadersVisible = OptionsView.ShowIndicator;
            if (g.ColumnHeadersVisible != OptionsView.ShowColumnHeaders) g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            bool horz = OptionsView.ShowHorizontalLines != DefaultBoolean.False && OptionsView.ShowHorzLines;
            bool vert = OptionsView.ShowVerticalLines != DefaultBoolean.False && OptionsView.ShowVertLines;
            DataGridViewCellBorderStyle bs = horz && vert ? DataGridViewCellBorderStyle.Single : horz ? DataGridViewCellBorderStyle.SingleHorizontal : vert ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            if (g.CellBorderStyle != bs) g.CellBorderStyle = bs;
            DataGridViewAutoSizeColumnsMode cm = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (g.AutoSizeColumnsMode != cm) g.AutoSizeColumnsMode = cm;
            DataGridViewAutoSizeRowsMode rm = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.DisplayedCells : DataGridViewAutoSizeRowsMode.None;
            if (g.AutoSizeRowsMode != rm) g.AutoSizeRowsMode = rm;
            DataGridViewSelectionMode sm = FocusRectStyle == DrawFocusRectStyle.CellFocus && !OptionsSelection.MultiSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.FullRowSelect;
            if (g.SelectionMode != sm) g.SelectionMode = sm;
            bool allowResize = OptionsCustomization.AllowColumnResizing;
            if (g.AllowUserToResizeColumns != allowResize) g.AllowUserToResizeColumns = allowResize;
            if (g.AllowUserToOrderColumns != OptionsCustomization.AllowColumnMoving) g.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            if (g.AllowUserToResizeRows != OptionsCustomization.AllowRowSizing) g.AllowUserToResizeRows = OptionsCustomization.AllowRowSizing;
            if (g.StandardTab == OptionsNavigation.UseTabKey) g.StandardTab = !OptionsNavigation.UseTabKey;
            if (g.ShowCellToolTips != OptionsHint.ShowCellHints) g.ShowCellToolTips = OptionsHint.ShowCellHints;
            Color even = OptionsView.EnableAppearanceEvenRow && Appearance.EvenRow.Options.UseBackColor ? Appearance.EvenRow.BackColor : Color.Empty;
            if (g.AlternatingRowsDefaultCellStyle.BackColor != even) g.AlternatingRowsDefaultCellStyle.BackColor = even;
            if (Appearance.HeaderPanel.Options.UseFont && g.ColumnHeadersDefaultCellStyle.Font != Appearance.HeaderPanel.Font) g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            bool enableSel = OptionsSelection.EnableAppearanceFocusedRow;
            Color selBack = enableSel ? (Appearance.FocusedRow.Options.UseBackColor ? Appearance.FocusedRow.BackColor : SystemColors.Highlight) : Color.Empty;
            Color selFore = enableSel ? (Appearance.FocusedRow.Options.UseForeColor ? Appearance.FocusedRow.ForeColor : SystemColors.HighlightText) : Color.Empty;
            if (g.DefaultCellStyle.SelectionBackColor != selBack) g.DefaultCellStyle.SelectionBackColor = selBack.IsEmpty ? g.DefaultCellStyle.BackColor.IsEmpty ? SystemColors.Window : g.DefaultCellStyle.BackColor : selBack;
            if (g.DefaultCellStyle.SelectionForeColor != selFore) g.DefaultCellStyle.SelectionForeColor = selFore.IsEmpty ? SystemColors.ControlText : selFore;
            if (rowHeight > 0 && g.RowTemplate.Height != rowHeight) g.RowTemplate.Height = rowHeight;
        }

        internal override AppearanceObject GetCellAppearance(int rowHandle, GridColumn column)
        {
            AppearanceObject app = base.GetCellAppearance(rowHandle, column);
            if (OptionsView.EnableAppearanceOddRow && rowHandle % 2 == 1 && Appearance.OddRow.Options.UseBackColor) app.BackColor = Appearance.OddRow.BackColor;
            GridRowCellState state = GridRowCellState.Default;
            if (rowHandle == FocusedRowHandle) state |= GridRowCellState.Focused | GridRowCellState.Selected;
            if (RowStyle != null) RowStyle(this, new RowStyleEventArgs(rowHandle, app, state));
            if (RowCellStyle != null)
            {
                RowCellStyleEventArgs e = new RowCellStyleEventArgs(rowHandle, column, state, app);
                RowCellStyle(this, e);
            }
            return app;
        }

        internal override void OnCellPainting(DataGridViewCellPaintingEventArgs e, GridColumn column)
        {
            if (CustomDrawCell == null) return;
            AppearanceObject app = new AppearanceObject();
            app.BackColor = e.CellStyle.BackColor; app.ForeColor = e.CellStyle.ForeColor; app.Font = e.CellStyle.Font;
            RowCellCustomDrawEventArgs ce = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, app, e.RowIndex, column,
                GetRowCellValue(e.RowIndex, column), Convert.ToString(e.FormattedValue));
            CustomDrawCell(this, ce);
            if (ce.Handled) e.Handled = true;
        }

        protected override RepositoryItem RequestCellEditor(GridCellInfo cell)
        {
            RepositoryItem ri = base.RequestCellEditor(cell);
            CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(cell.RowHandle, cell.Column, ri);
            if (CustomRowCellEdit != null) CustomRowCellEdit(this, e);
            if (CustomRowCellEditForEditing != null) CustomRowCellEditForEditing(this, e);
            return e.RepositoryItem;
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo hi = new GridHitInfo { View = this, HitPoint = pt };
            DataGridView g = Grid;
            if (g == null) return hi;
            DataGridView.HitTestInfo h = g.HitTest(pt.X, pt.Y);
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell:
                    hi.HitTest = GridHitTest.RowCell; hi.RowHandle = h.RowIndex; hi.Column = g.Columns[h.ColumnIndex].Tag as GridColumn; break;
                case DataGridViewHitTestType.ColumnHeader:
                    hi.HitTest = GridHitTest.Column; hi.Column = g.Columns[h.ColumnIndex].Tag as GridColumn; break;
                case DataGridViewHitTestType.RowHeader:
                    hi.HitTest = GridHitTest.RowIndicator; hi.RowHandle = h.RowIndex; break;
                case DataGridViewHitTestType.TopLeftHeader:
                    hi.HitTest = GridHitTest.ColumnPanel; break;
                case DataGridViewHitTestType.HorizontalScrollBar:
                    hi.HitTest = GridHitTest.HScrollBar; break;
                case DataGridViewHitTestType.VerticalScrollBar:
                    hi.HitTest = GridHitTest.VScrollBar; break;
                default:
                    hi.HitTest = g.Rows.Count == 0 || pt.Y > g.GetRowDisplayRectangle(g.Rows.Count - 1, false).Bottom ? GridHitTest.EmptyRow : GridHitTest.None; break;
            }
            return hi;
        }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        /// <summary>Raises RowCellClick / RowClick and, on the right button, PopupMenuShowing.</summary>
        internal override void OnGridMouseUp(MouseEventArgs e)
        {
            GridHitInfo hi = CalcHitInfo(e.Location);
            if (hi.InRow)
            {
                if (hi.InRowCell && RowCellClick != null) RowCellClick(this, new RowCellClickEventArgs(e, hi.RowHandle, hi.Column, GetRowCellValue(hi.RowHandle, hi.Column)));
                if (RowClick != null) RowClick(this, new RowClickEventArgs(e, hi.RowHandle));
            }
            if (e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
            if (hi.InRow && hi.RowHandle != FocusedRowHandle) FocusedRowHandle = hi.RowHandle;
            GridMenuType type = hi.InColumn || hi.HitTest == GridHitTest.ColumnPanel ? GridMenuType.Column : hi.InRow ? GridMenuType.Row : GridMenuType.User;
            GridViewMenu menu = new GridViewMenu(this) { MenuType = type };
            PopupMenuShowingEventArgs pe = new PopupMenuShowingEventArgs(type, menu, hi, true);
            PopupMenuShowing(this, pe);
            if (pe.Allow && pe.Menu != null && pe.Menu.Items.Count > 0) pe.Menu.Show(Grid, e.Location);
        }

        public RowVisibleState IsRowVisible(int rowHandle)
        {
            DataGridView g = Grid;
            if (g == null || !IsValidRowHandle(rowHandle)) return RowVisibleState.Hidden;
            int first = g.FirstDisplayedScrollingRowIndex;
            if (rowHandle < first || rowHandle >= first + g.DisplayedRowCount(true)) return RowVisibleState.Hidden;
            return rowHandle < first + g.DisplayedRowCount(false) ? RowVisibleState.Visible : RowVisibleState.Partially;
        }

        public void ExpandAllGroups() { }
        public void ClearGrouping() { foreach (GridColumn c in Columns) c.GroupIndex = -1; if (EndGrouping != null) EndGrouping(this, EventArgs.Empty); }
        public void ClearSorting() { foreach (GridColumn c in Columns) c.SortOrder = ColumnSortOrder.None; }
        public void ShowCustomization() { }
        public void HideCustomization() { }
        public GridViewInfo GetViewInfo() { return new GridViewInfo(this); }
        public string GetNewItemRowText() { return NewItemRowText ?? string.Empty; }
    }

    public enum ScrollVisibility { Never, Always, Auto }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    [Flags] public enum GridRowCellState { Default = 0, Focused = 1, Selected = 2, FocusedCell = 4, Hot = 8, Even = 16, Odd = 32, GridFocused = 64, Dirty = 128, FocusedAndGridFocused = 65 }
    public enum GridHitTest { None, Column, ColumnEdge, ColumnFilterButton, ColumnPanel, ColumnButton, RowCell, RowIndicator, RowGroupButton, Row, RowPreview, RowDetail, RowDetailIndicator, EmptyRow, GroupPanel, GroupPanelColumn, Footer, CellButton, VScrollBar, HScrollBar, FilterPanel, MasterTabPageHeader, FixedLeftDiv, FixedRightDiv, ViewCaption, RowFooter, RowEdge, Band, BandEdge, BandPanel, CustomizationForm }

    public partial class GridHitInfo
    {
        public GridHitInfo() { RowHandle = GridControl.InvalidRowHandle; }
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public Point HitPoint { get; set; }
        public Views.Base.BaseView View { get; set; }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowGroupButton; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }

    public partial class GridCellInfo
    {
        public GridCellInfo(GridColumn column, int rowHandle, Rectangle bounds) { Column = column; RowHandle = rowHandle; Bounds = bounds; }
        public GridColumn Column { get; private set; }
        public int RowHandle { get; private set; }
        public Rectangle Bounds { get; set; }
        public GridRowCellState State { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class GridRowInfo
    {
        public int RowHandle { get; set; }
        public Rectangle Bounds { get; set; }
        public Rectangle DataBounds { get; set; }
        public GridRowCellState RowState { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public partial class GridDataRowInfo : GridRowInfo
    {
        public List<GridCellInfo> Cells { get; } = new List<GridCellInfo>();
    }

    public partial class GridViewRects
    {
        public Rectangle Rows { get; set; }
        public Rectangle Client { get; set; }
        public int ColumnPanelLeft { get; set; }
    }

    public partial class GridViewInfo : Views.Base.ColumnViewInfo
    {
        public GridViewInfo(GridView view) { View = view; ViewRects = new GridViewRects(); }
        public GridView View { get; private set; }
        public GridViewRects ViewRects { get; private set; }
        public string GetNewItemRowText() { return View.GetNewItemRowText(); }

        /// <summary>The cell's place on screen, or null when it is not shown.</summary>
        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column)
        {
            Rectangle r = View.GetCellBounds(rowHandle, column);
            return r.IsEmpty ? null : new GridCellInfo(column, rowHandle, r);
        }
        public GridCellInfo GetGridCellInfo(GridHitInfo hitInfo) { return GetGridCellInfo(hitInfo.RowHandle, hitInfo.Column); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    using DevExpress.XtraGrid.Drawing;
    /// <summary>The drawing hooks of a grid view; the stand-in's DataGridView draws the rows itself.</summary>
    public partial class GridPainter : Views.Base.BaseViewPainter
    {
        public GridPainter(GridView view) : base(view) { }
        public new GridView View { get { return (GridView)base.View; } }
        protected virtual bool DrawNewItemRow(GridViewDrawArgs e, GridRowInfo ri) { return false; }
        protected virtual void DrawColumn(GridViewDrawArgs e, GridColumnInfoArgs ci) { }
        protected virtual void DrawRegularRow(GridViewDrawArgs e, GridDataRowInfo ri) { }
        protected virtual void DrawRegularRowCell(GridViewDrawArgs e, GridCellInfo ci) { }
        protected virtual void DrawRowIndent(GridViewDrawArgs e, GridRowInfo ri) { }
        protected void StyleFillRectangle(GraphicsCache cache, AppearanceObject appearance, Rectangle r) { appearance.FillRectangle(cache, r); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    public partial class GridViewDrawArgs
    {
        public GridViewDrawArgs(GraphicsCache cache, GridViewInfo viewInfo, Rectangle bounds) { Cache = cache; ViewInfo = viewInfo; Bounds = bounds; }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public GridViewInfo ViewInfo { get; private set; }
        public Rectangle Bounds { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Drawing
{

    public partial class GridColumnInfoArgs : ObjectInfoArgs
    {
        public GridColumn Column { get; set; }
        public string Caption { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.Drawing;

    /// <summary>Makes the views of one kind by name.</summary>
    public abstract partial class BaseInfoRegistrator
    {
        public abstract string ViewName { get; }
        public abstract BaseView CreateView(GridControl grid);
        public virtual BaseViewPainter CreatePainter(BaseView view) { return null; }
    }
    public partial class GridInfoRegistrator : BaseInfoRegistrator
    {
        public override string ViewName { get { return "GridView"; } }
        public override BaseView CreateView(GridControl grid) { return new GridView(grid); }
        public override BaseViewPainter CreatePainter(BaseView view) { return new GridPainter((GridView)view); }
    }
    public partial class BandedGridInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName { get { return "BandedGridView"; } }
        public override BaseView CreateView(GridControl grid) { return new BandedGridView(grid); }
    }
    public partial class AdvBandedGridInfoRegistrator : BandedGridInfoRegistrator
    {
        public override string ViewName { get { return "AdvBandedGridView"; } }
        public override BaseView CreateView(GridControl grid) { return new AdvBandedGridView(grid); }
    }
    public partial class InfoCollection : System.Collections.CollectionBase
    {
        public BaseInfoRegistrator this[int index] { get { return (BaseInfoRegistrator)List[index]; } }
        public BaseInfoRegistrator this[string viewName] { get { foreach (BaseInfoRegistrator r in List) if (r.ViewName == viewName) return r; return null; } }
        public int Add(BaseInfoRegistrator registrator)
        {
            BaseInfoRegistrator old = this[registrator.ViewName];
            if (old != null) List.Remove(old);
            return List.Add(registrator);
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    public partial class GridBand
    {
        public GridBand() { Columns = new List<BandedGridColumn>(); Children = new GridBandCollection(); Visible = true; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public int VisibleIndex { get; set; }
        public Columns.FixedStyle Fixed { get; set; }
        public List<BandedGridColumn> Columns { get; private set; }
        public GridBandCollection Children { get; private set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
    }
    public partial class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }
    public partial class GridBandCollection : List<GridBand>
    {
    }
    public partial class BandedGridColumn : GridColumn
    {
        GridBand band;
        public GridBand OwnerBand
        {
            get { return band; }
            set { if (band != null) band.Columns.Remove(this); band = value; if (value != null && !value.Columns.Contains(this)) value.Columns.Add(this); }
        }
        public int RowIndex { get; set; }
    }

    /// <summary>A grid view whose columns sit in bands (the stand-in shows the columns in band order).</summary>
    public partial class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(); }
        public BandedGridView(GridControl grid) : this() { GridControl = grid; }
        public GridBandCollection Bands { get; private set; }
        protected override string ViewName { get { return "BandedGridView"; } }
        public new BandedGridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo h = base.CalcHitInfo(pt);
            return new BandedGridHitInfo { HitTest = h.HitTest, RowHandle = h.RowHandle, Column = h.Column, HitPoint = h.HitPoint, View = this };
        }
    }
    public partial class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl grid) : base(grid) { }
        protected override string ViewName { get { return "AdvBandedGridView"; } }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public partial class BandedGridHitInfo : Grid.ViewInfo.GridHitInfo
    {
        public GridBand Band { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public partial class LayoutView : ColumnView { }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId { FindControlFindButton, FindControlClearButton, FilterPanelCustomizeButton, MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnGroup, MenuColumnUnGroup, MenuColumnColumnCustomization, MenuColumnBestFit, MenuColumnFilter, MenuColumnFilterEditor, MenuColumnClearFilter, MenuColumnBestFitAllColumns, MenuGroupPanelShow, MenuGroupPanelHide, MenuGroupPanelFullExpand, MenuGroupPanelFullCollapse, MenuGroupPanelClearGrouping, MenuFooterSum, MenuFooterMin, MenuFooterMax, MenuFooterCount, MenuFooterAverage, MenuFooterNone, GridGroupPanelText, GridNewRowText, GridOutlookIntervals, PopupFilterAll, PopupFilterCustom, PopupFilterBlanks, PopupFilterNonBlanks, CustomizationCaption, CustomizationColumns, CustomizationBands, FilterBuilderCaption, FilterBuilderOkButton, FilterBuilderCancelButton, FilterBuilderApplyButton, MenuColumnShowColumn, MenuColumnRemoveColumn, MenuColumnAutoFilterRowShow, MenuColumnAutoFilterRowHide, MenuColumnFindFilterShow, MenuColumnFindFilterHide, ColumnViewExceptionMessage, CheckboxSelectorColumnCaption }

    /// <summary>Texts of the grid; Active can be replaced by a translated localizer.</summary>
    public partial class GridLocalizer
    {
        static GridLocalizer active = new GridLocalizer();
        public static GridLocalizer Active { get { return active; } set { active = value ?? new GridLocalizer(); } }
        public virtual string Language { get { return "English"; } }
        public virtual string GetLocalizedString(GridStringId id) { return id.ToString(); }
        public void Activate() { Active = this; }
    }
}
