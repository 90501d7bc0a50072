// Stands in for DevExpress (v14.1) DevExpress.XtraGrid.Views.Base: BaseView and ColumnView. A view
// fills its grid's DataGridView from the bound list, keeps the focused row in step with the list's
// CurrencyManager, shows display texts, styles and errors, and edits cells with in-place editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using ErrorInfo = DevExpress.XtraEditors.DXErrorProvider.ErrorInfo;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool EnableFiltering { get; set; } = true;
        public bool AutoFocusNewRow { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public XtraEditors.Controls.EditorShowMode EditorShowMode { get; set; }
    }

    public partial class ColumnViewOptionsView
    {
        public DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public partial class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
    }

    public partial class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool ShowAllValuesInFilterPopup { get; set; }
    }

    public partial class OptionsLayoutGrid : OptionsLayoutBase
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
    }

    /// <summary>A view of a grid: options, appearance and layout; ColumnView does the rows.</summary>
    public abstract partial class BaseView : Component, ISupportInitialize
    {
        public enum DataControllerType { Regular, RegularNoCurrencyManager, ServerMode, AsyncServerMode, AsyncServerModeEx }

        protected DataControllerType requireDataControllerType = DataControllerType.Regular;
        GridControl gridControl;
        BaseGridController dataController;
        int lockUpdate, initCount;
        bool loaded;

        protected BaseView() { OptionsLayout = new OptionsLayoutGrid(); Appearance = new Grid.GridViewAppearances(); ViewCaption = string.Empty; }

        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public object Tag { get; set; }
        public OptionsLayoutGrid OptionsLayout { get; private set; }
        public Grid.GridViewAppearances Appearance { get; private set; }
        public bool IsLoading { get { return initCount > 0; } }
        public bool IsDisposing { get; private set; }
        public bool IsLockUpdate { get { return lockUpdate > 0; } }
        public virtual bool Editable { get { return true; } }
        public object DataSource { get { return DataController.ListSource; } }
        protected virtual string ViewName { get { return "BaseView"; } }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
            }
        }
        internal void SetGridControl(GridControl grid) { gridControl = grid; }

        /// <summary>The data controller (made by CreateDataController) the rows come through.</summary>
        public BaseGridController DataController
        {
            get
            {
                if (dataController == null) { dataController = CreateDataController(); dataController.CurrentClient = this; dataController.SetListProvider(GetBoundList); }
                return dataController;
            }
        }
        internal virtual IList GetBoundList() { return null; }
        protected virtual BaseGridController CreateDataController() { return new CurrencyDataController(); }
        protected virtual void RecreateDataController()
        {
            object src = dataController == null ? null : dataController.DataSource;
            string member = dataController == null ? null : dataController.DataMember;
            if (dataController != null) dataController.Dispose();
            dataController = null;
            if (src != null) DataController.SetDataSource(src, member);
        }

        public event EventHandler DataSourceChanged;
        public event EventHandler Layout;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler MouseLeave;
        public event EventHandler MouseEnter;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event LayoutAllowEventHandler BeforeLoadLayout;

        protected void RaiseDataSourceChanged() { if (DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty); }
        internal void RaiseClick(EventArgs e) { if (Click != null) Click(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { if (DoubleClick != null) DoubleClick(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { if (MouseDown != null) MouseDown(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { if (MouseUp != null) MouseUp(this, e); }
        internal void RaiseMouseMove(MouseEventArgs e) { if (MouseMove != null) MouseMove(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { if (KeyDown != null) KeyDown(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { if (KeyUp != null) KeyUp(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { if (KeyPress != null) KeyPress(this, e); }
        internal void RaiseGotFocus() { if (GotFocus != null) GotFocus(this, EventArgs.Empty); }
        internal void RaiseLostFocus() { if (LostFocus != null) LostFocus(this, EventArgs.Empty); }
        public void OnMouseLeave(EventArgs e) { if (MouseLeave != null) MouseLeave(this, e); }
        internal void RaiseMouseEnter(EventArgs e) { if (MouseEnter != null) MouseEnter(this, e); }
        protected void RaiseLayout() { if (Layout != null) Layout(this, EventArgs.Empty); }

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (--initCount == 0 && gridControl != null && gridControl.MainView == this && !gridControl.IsLoading) Attach(); }
        public virtual void BeginUpdate() { lockUpdate++; }
        public virtual void EndUpdate() { if (--lockUpdate == 0) LayoutChanged(); }
        public void CancelUpdate() { lockUpdate--; }
        public virtual void BeginDataUpdate() { BeginUpdate(); }
        public virtual void EndDataUpdate() { EndUpdate(); RefreshData(); }

        /// <summary>Called once the view is first bound and shown.</summary>
        protected virtual void OnLoaded() { }

        internal void Attach()
        {
            if (gridControl == null || IsLoading) return;
            AttachCore();
            if (!loaded) { loaded = true; OnLoaded(); }
        }
        internal virtual void AttachCore() { }
        internal virtual void Detach() { }

        public virtual void RefreshData() { }
        public virtual XtraEditors.BaseEdit ActiveEditor { get { return null; } }
        public virtual void LayoutChanged() { }
        public virtual void Invalidate() { if (gridControl != null) gridControl.Grid.Invalidate(); }
        public virtual void Focus() { if (gridControl != null) gridControl.Grid.Focus(); }

        public void SaveLayoutToXml(string xmlFile) { SaveLayoutToXml(xmlFile, OptionsLayout); }
        public void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options) { SaveLayoutCore(new XmlXtraSerializer(), xmlFile, options); }
        public void SaveLayoutToStream(Stream stream) { SaveLayoutToStream(stream, OptionsLayout); }
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options) { SaveLayoutCore(new XmlXtraSerializer(), stream, options); }
        public void RestoreLayoutFromXml(string xmlFile) { RestoreLayoutFromXml(xmlFile, OptionsLayout); }
        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options) { RestoreLayoutCore(new XmlXtraSerializer(), xmlFile, options); }
        public void RestoreLayoutFromStream(Stream stream) { RestoreLayoutFromStream(stream, OptionsLayout); }
        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options) { RestoreLayoutCore(new XmlXtraSerializer(), stream, options); }

        /// <summary>Writes the [XtraSerializableProperty] properties to a file path or a stream.</summary>
        protected virtual void SaveLayoutCore(XtraSerializer serializer, object path, OptionsLayoutBase options)
        {
            Stream s = path as Stream;
            if (s != null) serializer.SerializeObject(this, s, ViewName, options);
            else serializer.SerializeObject(this, (string)path, ViewName, options);
        }
        protected virtual void RestoreLayoutCore(XtraSerializer serializer, object path, OptionsLayoutBase options)
        {
            BeginUpdate();
            try
            {
                Stream s = path as Stream;
                if (s != null) serializer.DeserializeObject(this, s, ViewName, options);
                else serializer.DeserializeObject(this, (string)path, ViewName, options);
            }
            finally { EndUpdate(); }
        }

        protected override void Dispose(bool disposing)
        {
            IsDisposing = true;
            base.Dispose(disposing);
        }
    }

    public partial class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public partial class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }
    public delegate void RowEventHandler(object sender, RowEventArgs e);

    public partial class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { Valid = true; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public partial class InvalidRowExceptionEventArgs : RowObjectEventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string errorText, Exception exception) : base(rowHandle, row) { ErrorText = errorText; Exception = exception; ExceptionMode = XtraEditors.Controls.ExceptionMode.DisplayError; }
        public string ErrorText { get; set; }
        public Exception Exception { get; private set; }
        public XtraEditors.Controls.ExceptionMode ExceptionMode { get; set; }
        public string WindowCaption { get; set; }
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public partial class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public partial class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; private set; }
        public GridColumn FocusedColumn { get; private set; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public partial class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int listSourceRowIndex, GridColumn column, object value, string displayText)
        { ListSourceRowIndex = listSourceRowIndex; Column = column; Value = value; DisplayText = displayText; }
        public int ListSourceRowIndex { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public partial class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGetData; }
        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Value { get; set; }
        public bool IsGetData { get; private set; }
        public object Row { get; internal set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public partial class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(Utils.Drawing.GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
        { Cache = cache; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public Utils.Drawing.GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        public object Cell { get; internal set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public partial class RowAllowEventArgs : RowEventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) : base(rowHandle) { Allow = allow; }
        public bool Allow { get; set; }
    }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public partial class DragObjectOverEventArgs : EventArgs
    {
        public DragObjectOverEventArgs(object dragObject, object dropInfo) { DragObject = dragObject; DropInfo = dropInfo; CanDrop = true; }
        public object DragObject { get; private set; }
        public object DropInfo { get; private set; }
        public bool CanDrop { get; set; }
    }
    public delegate void DragObjectOverEventHandler(object sender, DragObjectOverEventArgs e);

    public partial class BaseContainerValidateEditorEventArgs : CancelEventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public partial class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; private set; }
    }
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    public partial class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public abstract partial class BaseViewPainter
    {
        protected BaseViewPainter(BaseView view) { View = view; }
        public BaseView View { get; private set; }
    }
    public partial class BaseViewInfo { }
    public partial class ColumnViewInfo : BaseViewInfo { }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
}
