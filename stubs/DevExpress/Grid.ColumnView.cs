// Stands in for DevExpress (v14.1) DevExpress.XtraGrid.Views.Base.ColumnView: rows, columns, focus,
// values and in-place editing of a grid view, carried out on the grid's DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ErrorInfo = DevExpress.XtraEditors.DXErrorProvider.ErrorInfo;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView : BaseView
    {
        readonly GridColumnCollection columns;
        readonly Dictionary<GridColumn, ErrorInfo> columnErrors = new Dictionary<GridColumn, ErrorInfo>();
        readonly Dictionary<GridColumn, RepositoryItem> defaultEditors = new Dictionary<GridColumn, RepositoryItem>();
        DataGridView hooked;
        BindingManagerBase manager;
        int lastFocusedRow = GridControl.InvalidRowHandle;
        GridColumn lastFocusedColumn;
        BaseEdit activeEditor;
        int editRow;
        GridColumn editColumn;
        bool rowModified, columnsDirty = true;
        string activeFilterString = string.Empty;
        bool activeFilterEnabled = true;

        public ColumnView()
        {
            columns = new GridColumnCollection(this);
            OptionsBehavior = new ColumnViewOptionsBehavior();
            OptionsSelection = new ColumnViewOptionsSelection();
            OptionsFilter = new ColumnViewOptionsFilter();
            SortInfo = new GridColumnSortInfoCollection(this);
        }
        public ColumnView(GridControl grid) : this() { GridControl = grid; }

        [XtraSerializableProperty(XtraSerializationVisibility.Collection)]
        public GridColumnCollection Columns { get { return columns; } }
        public ColumnViewOptionsBehavior OptionsBehavior { get; private set; }
        public ColumnViewOptionsSelection OptionsSelection { get; private set; }
        public ColumnViewOptionsFilter OptionsFilter { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public override bool Editable { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        protected DataGridView Grid { get { return GridControl == null ? null : GridControl.Grid; } }
        protected override string ViewName { get { return "ColumnView"; } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler ColumnChanged;
        public event ColumnEventHandler ColumnWidthChanged;
        public event EventHandler ColumnPositionChanged;
        public event Grid.InitNewRowEventHandler InitNewRow;
        public event EventHandler StartSorting;
        public event EventHandler EndSorting;

        #region binding
        internal override void AttachCore()
        {
            DataGridView g = Grid;
            if (hooked != g) Hook(g);
            object src = GridControl.DataSource;
            string member = GridControl.DataMember;
            if (manager != null) { manager.PositionChanged -= Manager_PositionChanged; }
            DataController.SetDataSource(src, member);
            defaultEditors.Clear();
            if (columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && src != null) PopulateColumns();
            g.DataSource = null;
            columnsDirty = true;
            BuildGridColumns();
            if (src != null)
            {
                // A member is resolved to its list here (GridControl re-attaches when the source's
                // list is reset), since Mono's related managers do not follow a replaced source.
                object bound = string.IsNullOrEmpty(member) ? src : ListBindingHelper.GetList(src, member);
                g.DataSource = bound;
                manager = bound != null && GridControl.BindingContext != null ? GridControl.BindingContext[bound] : null;
                if (manager != null) manager.PositionChanged += Manager_PositionChanged;
            }
            ApplyOptions();
            ApplyFilter();
            RaiseDataSourceChanged();
            CheckFocusedRow();
        }

        void Hook(DataGridView g)
        {
            hooked = g;
            g.CellFormatting += Grid_CellFormatting;
            g.CellErrorTextNeeded += Grid_CellErrorTextNeeded;
            g.RowErrorTextNeeded += Grid_RowErrorTextNeeded;
            g.CellPainting += Grid_CellPainting;
            g.CurrentCellChanged += delegate { CheckFocusedRow(); };
            g.CellMouseDown += Grid_CellMouseDown;
            g.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && !IsEditing) ShowEditor(); };
            g.KeyDown += Grid_KeyDown;
            g.KeyPress += Grid_KeyPress;
            g.RowValidating += Grid_RowValidating;
            g.SelectionChanged += delegate { if (SelectionChanged != null) SelectionChanged(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, FocusedRowHandle)); };
            g.RowsAdded += delegate { OnRowCountChanged(); };
            g.RowsRemoved += delegate { OnRowCountChanged(); };
            g.ColumnWidthChanged += delegate(object s, DataGridViewColumnEventArgs e)
            {
                GridColumn c = e.Column.Tag as GridColumn;
                if (c == null || building) return;
                c.SetWidthFromGrid(e.Column.Width);
                if (ColumnWidthChanged != null) ColumnWidthChanged(this, new ColumnEventArgs(c));
            };
            g.ColumnDisplayIndexChanged += delegate(object s, DataGridViewColumnEventArgs e)
            {
                if (building) return;
                GridColumn c = e.Column.Tag as GridColumn;
                if (c != null) c.VisibleIndex = e.Column.DisplayIndex;
                if (ColumnPositionChanged != null) ColumnPositionChanged(c, EventArgs.Empty);
            };
            g.Scroll += delegate { if (IsEditing) CloseEditor(); };
            g.Paint += delegate { ApplyOptions(); };
            g.MouseDown += delegate(object s, MouseEventArgs e) { RaiseMouseDown(DXMouseEventArgs.GetMouseArgs(e)); };
            g.MouseUp += delegate(object s, MouseEventArgs e) { RaiseMouseUp(DXMouseEventArgs.GetMouseArgs(e)); OnGridMouseUp(e); };
            g.MouseMove += delegate(object s, MouseEventArgs e) { RaiseMouseMove(e); };
            g.MouseEnter += delegate(object s, EventArgs e) { RaiseMouseEnter(e); };
            g.MouseLeave += delegate(object s, EventArgs e) { OnMouseLeave(e); };
            g.Click += delegate(object s, EventArgs e) { RaiseClick(e); };
            g.DoubleClick += delegate(object s, EventArgs e) { RaiseDoubleClick(DXMouseEventArgs.GetMouseArgs(new MouseEventArgs(Control.MouseButtons, 2, g.PointToClient(Control.MousePosition).X, g.PointToClient(Control.MousePosition).Y, 0))); };
            g.KeyUp += delegate(object s, KeyEventArgs e) { RaiseKeyUp(e); };
            g.GotFocus += delegate { RaiseGotFocus(); };
            g.LostFocus += delegate { RaiseLostFocus(); };
        }

        internal override IList GetBoundList() { CurrencyManager cm = manager as CurrencyManager; return cm == null ? null : cm.List; }

        void OnRowCountChanged() { if (RowCountChanged != null) RowCountChanged(this, EventArgs.Empty); }
        void Manager_PositionChanged(object sender, EventArgs e) { CheckFocusedRow(); }

        /// <summary>Raises FocusedRowChanged / FocusedColumnChanged when the current cell moved.</summary>
        void CheckFocusedRow()
        {
            int row = FocusedRowHandle;
            if (row == GridControl.InvalidRowHandle && RowCount > 0) return;
            if (row != lastFocusedRow)
            {
                int prev = lastFocusedRow;
                lastFocusedRow = row;
                if (IsEditing) CloseEditor();
                columnErrors.Clear();
                if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, row));
            }
            GridColumn col = FocusedColumn;
            if (col != lastFocusedColumn)
            {
                GridColumn prev = lastFocusedColumn;
                lastFocusedColumn = col;
                if (FocusedColumnChanged != null) FocusedColumnChanged(this, new FocusedColumnChangedEventArgs(prev, col));
            }
        }

        bool building;
        /// <summary>One DataGridView column per visible column, in VisibleIndex order; fixed-left ones first and frozen.</summary>
        internal void BuildGridColumns()
        {
            DataGridView g = Grid;
            if (g == null || !columnsDirty || IsLockUpdate) return;
            columnsDirty = false;
            building = true;
            try
            {
                List<GridColumn> visible = GetVisibleColumnList();
                g.Columns.Clear();
                foreach (GridColumn c in visible)
                {
                    DataGridViewColumn dc;
                    Type t = c.ColumnType;
                    RepositoryItem ri = c.ColumnEdit;
                    if ((ri == null && (t == typeof(bool) || t == typeof(bool?))) || ri is RepositoryItemCheckEdit) dc = new DataGridViewCheckBoxColumn { ThreeState = ri != null && ((RepositoryItemCheckEdit)ri).AllowGrayed };
                    else if (ri is RepositoryItemPictureEdit || (ri == null && typeof(Image).IsAssignableFrom(t))) dc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                    else dc = new DataGridViewTextBoxColumn();
                    dc.Name = c.Name ?? c.FieldName;
                    dc.HeaderText = c.OptionsColumn.ShowCaption ? c.GetCaption() : string.Empty;
                    if (c.PropertyDescriptor != null && c.FieldName.IndexOf('.') < 0) dc.DataPropertyName = c.FieldName;
                    dc.Width = Math.Max(c.MinWidth > 0 ? c.MinWidth : 5, c.Width);
                    dc.MinimumWidth = Math.Max(2, c.MinWidth);
                    dc.ReadOnly = true;
                    dc.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                    dc.SortMode = c.OptionsColumn.AllowSort != DefaultBoolean.False && dc.DataPropertyName.Length > 0 ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    dc.ToolTipText = c.ToolTip;
                    dc.Tag = c;
                    g.Columns.Add(dc);
                    if (c.Fixed == FixedStyle.Left) dc.Frozen = true;
                }
            }
            finally { building = false; }
        }

        List<GridColumn> GetVisibleColumnList()
        {
            List<GridColumn> visible = new List<GridColumn>();
            foreach (GridColumn c in columns) if (c.Visible) visible.Add(c);
            visible.Sort(delegate(GridColumn a, GridColumn b)
            {
                int fa = a.Fixed == FixedStyle.Left ? 0 : a.Fixed == FixedStyle.Right ? 2 : 1;
                int fb = b.Fixed == FixedStyle.Left ? 0 : b.Fixed == FixedStyle.Right ? 2 : 1;
                return fa != fb ? fa.CompareTo(fb) : a.VisibleIndex.CompareTo(b.VisibleIndex);
            });
            return visible;
        }

        /// <summary>Applies the view options to the DataGridView.</summary>
        protected virtual void ApplyOptions()
        {
            DataGridView g = Grid;
            if (g == null) return;
            bool multi = OptionsSelection.MultiSelect;
            if (g.MultiSelect != multi) g.MultiSelect = multi;
        }

        internal void OnColumnsChanged() { columnsDirty = true; defaultEditors.Clear(); if (GridControl != null && !IsLoading && !IsLockUpdate && hooked != null) BuildGridColumns(); }
        internal void OnColumnChanged(GridColumn column) { OnColumnsChanged(); if (ColumnChanged != null) ColumnChanged(column, EventArgs.Empty); }
        internal void OnColumnSortChanged(GridColumn column)
        {
            IBindingList bl = DataController.ListSource as IBindingList;
            PropertyDescriptor pd = column.PropertyDescriptor;
            if (bl == null || !bl.SupportsSorting || pd == null) return;
            if (StartSorting != null) StartSorting(this, EventArgs.Empty);
            if (column.SortOrder == ColumnSortOrder.None) bl.RemoveSort();
            else bl.ApplySort(pd, column.SortOrder == ColumnSortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            if (EndSorting != null) EndSorting(this, EventArgs.Empty);
        }

        public override void LayoutChanged()
        {
            columnsDirty = true;
            BuildGridColumns();
            ApplyOptions();
            RaiseLayout();
            Invalidate();
        }

        /// <summary>Reloads the rows from the list (also a list that sends no change notices).</summary>
        public override void RefreshData()
        {
            if (IsEditing) CloseEditor();
            CurrencyManager cm = manager as CurrencyManager;
            if (cm != null) cm.Refresh();
            else if (Grid != null) Grid.Refresh();
            CheckFocusedRow();
        }

        public void PopulateColumns()
        {
            BeginUpdate();
            try
            {
                columns.Clear();
                foreach (DataColumnInfo ci in DataController.Columns)
                    if (ci.PropertyDescriptor.IsBrowsable) columns.AddVisible(ci.Name, ci.PropertyDescriptor.DisplayName);
            }
            finally { EndUpdate(); }
        }
        public void PopulateColumns(object dataSource)
        {
            DataController.SetDataSource(dataSource, null);
            PopulateColumns();
        }

        internal PropertyDescriptor FindProperty(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return null;
            DataColumnInfo ci = DataController.Columns[fieldName];
            return ci == null ? null : ci.PropertyDescriptor;
        }

        /// <summary>The editor for a column without ColumnEdit, chosen by its value type.</summary>
        internal RepositoryItem GetDefaultRepositoryItem(GridColumn column)
        {
            RepositoryItem cached;
            if (defaultEditors.TryGetValue(column, out cached)) return cached;
            cached = CreateDefaultRepositoryItem(column);
            defaultEditors[column] = cached;
            return cached;
        }

        RepositoryItem CreateDefaultRepositoryItem(GridColumn column)
        {
            Type t = Nullable.GetUnderlyingType(column.ColumnType) ?? column.ColumnType;
            RepositoryItem r;
            if (t == typeof(bool)) r = new RepositoryItemCheckEdit();
            else if (t == typeof(DateTime)) r = new RepositoryItemDateEdit();
            else if (t == typeof(decimal) || t == typeof(int) || t == typeof(long) || t == typeof(double) || t == typeof(float) || t == typeof(short))
            {
                RepositoryItemSpinEdit s = new RepositoryItemSpinEdit();
                s.IsFloatValue = t == typeof(decimal) || t == typeof(double) || t == typeof(float);
                r = s;
            }
            else if (typeof(Image).IsAssignableFrom(t) || t == typeof(byte[])) r = new RepositoryItemPictureEdit();
            else r = new RepositoryItemTextEdit();
            r.DisplayFormat.Assign(column.DisplayFormat);
            return r;
        }
        #endregion

        #region rows and values
        public int RowCount { get { return Grid == null ? 0 : Grid.Rows.Count; } }
        public int DataRowCount { get { return RowCount; } }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public bool IsGroupRow(int rowHandle) { return rowHandle < 0 && rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.NewItemRowHandle && rowHandle != GridControl.AutoFilterRowHandle; }
        public bool IsLastRow { get { return FocusedRowHandle == RowCount - 1; } }
        public bool IsEmpty { get { return RowCount == 0; } }
        public int GetRowHandle(int listSourceRowIndex) { return IsValidRowHandle(listSourceRowIndex) ? listSourceRowIndex : GridControl.InvalidRowHandle; }
        public int GetVisibleRowHandle(int visibleIndex) { return IsValidRowHandle(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle; }

        public virtual object GetRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return null;
            return Grid.Rows[rowHandle].DataBoundItem;
        }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public System.Data.DataRow GetDataRow(int rowHandle) { System.Data.DataRowView v = GetRow(rowHandle) as System.Data.DataRowView; return v == null ? null : v.Row; }

        public object GetRowCellValue(int rowHandle, string fieldName) { GridColumn c = columns.ColumnByFieldName(fieldName); return c != null ? GetRowCellValue(rowHandle, c) : GetValue(GetRow(rowHandle), fieldName); }

        /// <summary>The cell value: the bound property, or CustomUnboundColumnData for an unbound column.</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            object row = GetRow(rowHandle);
            if (row == null) return null;
            if (column.IsUnbound || column.PropertyDescriptor == null && column.FieldName.IndexOf('.') < 0)
            {
                CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, rowHandle, null, true) { Row = row };
                if (CustomUnboundColumnData != null) CustomUnboundColumnData(this, e);
                return e.Value;
            }
            return GetValue(row, column.FieldName);
        }

        static object GetValue(object row, string path)
        {
            if (row == null || string.IsNullOrEmpty(path)) return null;
            foreach (string part in path.Split('.'))
            {
                if (row == null) return null;
                PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(part, false);
                if (pd == null) return null;
                row = pd.GetValue(row);
            }
            return row;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, columns.ColumnByFieldName(fieldName), value); }

        /// <summary>Sets the bound property (or hands the value to CustomUnboundColumnData).</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return;
            CellValueChangedEventArgs ce = new CellValueChangedEventArgs(rowHandle, column, value);
            if (CellValueChanging != null) CellValueChanging(this, ce);
            PropertyDescriptor pd = column.PropertyDescriptor;
            if (column.IsUnbound || pd == null)
            {
                CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, rowHandle, value, false) { Row = row };
                if (CustomUnboundColumnData != null) CustomUnboundColumnData(this, e);
            }
            else
            {
                Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                object v = value;
                if (v is DBNull || (v is string && (string)v == string.Empty && t != typeof(string))) v = pd.PropertyType.IsValueType && Nullable.GetUnderlyingType(pd.PropertyType) == null ? Activator.CreateInstance(t) : null;
                else if (v != null && !t.IsInstanceOfType(v))
                    v = t.IsEnum ? Enum.ToObject(t, v) : v is IConvertible && typeof(IConvertible).IsAssignableFrom(t) ? Convert.ChangeType(v, t) : TypeDescriptor.GetConverter(t).ConvertFrom(v);
                pd.SetValue(row, v);
            }
            rowModified = true;
            if (Grid != null) Grid.InvalidateRow(rowHandle);
            if (CellValueChanged != null) CellValueChanged(this, ce);
        }

        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }

        /// <summary>The text shown in a cell: the column editor's text, then CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return string.Empty;
            object value = GetRowCellValue(rowHandle, column);
            RepositoryItem ri = column.RealColumnEdit;
            FormatInfo format = !string.IsNullOrEmpty(column.DisplayFormat.FormatString) ? column.DisplayFormat : ri.DisplayFormat;
            string text = ri.GetDisplayText(format, value);
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, columns.ColumnByFieldName(fieldName)); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(FocusedRowHandle, fieldName); }
        public string GetFocusedDisplayText() { return GetRowCellDisplayText(FocusedRowHandle, FocusedColumn); }

        public virtual int FocusedRowHandle
        {
            get
            {
                DataGridView g = Grid;
                if (g == null) return GridControl.InvalidRowHandle;
                if (g.CurrentCell != null) return g.CurrentCell.RowIndex;
                return g.CurrentRow != null ? g.CurrentRow.Index : GridControl.InvalidRowHandle;
            }
            set
            {
                DataGridView g = Grid;
                if (g == null || !IsValidRowHandle(value)) return;
                int col = g.CurrentCell != null ? g.CurrentCell.ColumnIndex : FirstVisibleGridColumn();
                if (col < 0) { if (manager != null) manager.Position = value; return; }
                try { g.CurrentCell = g.Rows[value].Cells[col]; }
                catch (InvalidOperationException) { }
                CheckFocusedRow();
            }
        }

        int FirstVisibleGridColumn()
        {
            foreach (DataGridViewColumn c in Grid.Columns) if (c.Visible) return c.Index;
            return -1;
        }

        public GridColumn FocusedColumn
        {
            get
            {
                DataGridView g = Grid;
                if (g == null || g.CurrentCell == null) return null;
                return g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn;
            }
            set
            {
                DataGridView g = Grid;
                if (g == null || value == null) return;
                int row = FocusedRowHandle;
                foreach (DataGridViewColumn c in g.Columns)
                    if (c.Tag == value && IsValidRowHandle(row)) { g.CurrentCell = g.Rows[row].Cells[c.Index]; break; }
                CheckFocusedRow();
            }
        }

        public GridColumnReadOnlyCollection VisibleColumns { get { return new GridColumnReadOnlyCollection(GetVisibleColumnList()); } }

        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { if (FocusedRowHandle < RowCount - 1) FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle = FocusedRowHandle - 1; }
        public void MoveBy(int delta) { FocusedRowHandle = Math.Max(0, Math.Min(RowCount - 1, FocusedRowHandle + delta)); }
        int PageRows { get { return Grid == null ? 1 : Math.Max(1, Grid.DisplayedRowCount(false)); } }
        public void MoveNextPage() { MoveBy(PageRows); }
        public void MovePrevPage() { MoveBy(-PageRows); }

        internal Rectangle GetCellBounds(int rowHandle, GridColumn column)
        {
            DataGridView g = Grid;
            if (g == null || !IsValidRowHandle(rowHandle)) return Rectangle.Empty;
            foreach (DataGridViewColumn c in g.Columns) if (c.Tag == column) return g.GetCellDisplayRectangle(c.Index, rowHandle, false);
            return Rectangle.Empty;
        }

        public void RefreshRow(int rowHandle) { if (Grid != null && IsValidRowHandle(rowHandle)) Grid.InvalidateRow(rowHandle); }
        public void InvalidateRow(int rowHandle) { RefreshRow(rowHandle); }

        public void MakeRowVisible(int rowHandle) { MakeRowVisible(rowHandle, false); }
        public void MakeRowVisible(int rowHandle, bool invalidate)
        {
            DataGridView g = Grid;
            if (g == null || !IsValidRowHandle(rowHandle)) return;
            if (rowHandle < g.FirstDisplayedScrollingRowIndex || rowHandle >= g.FirstDisplayedScrollingRowIndex + g.DisplayedRowCount(false))
                try { g.FirstDisplayedScrollingRowIndex = rowHandle; } catch (InvalidOperationException) { }
        }

        public void AddNewRow()
        {
            CurrencyManager cm = manager as CurrencyManager;
            if (cm == null) return;
            cm.AddNew();
            int handle = cm.Position;
            FocusedRowHandle = handle;
            rowModified = true;
            if (InitNewRow != null) InitNewRow(this, new Grid.InitNewRowEventArgs(handle));
            RefreshRow(handle);
        }

        public void DeleteRow(int rowHandle)
        {
            CurrencyManager cm = manager as CurrencyManager;
            if (cm != null && IsValidRowHandle(rowHandle)) cm.RemoveAt(rowHandle);
        }
        public void DeleteSelectedRows()
        {
            int[] rows = GetSelectedRows();
            Array.Sort(rows);
            for (int i = rows.Length - 1; i >= 0; i--) DeleteRow(rows[i]);
        }

        /// <summary>Ends the edit of the current row after ValidateRow agrees.</summary>
        public bool UpdateCurrentRow()
        {
            if (IsEditing && !PostEditor()) return false;
            if (!DoValidateRow(FocusedRowHandle)) return false;
            if (manager != null) manager.EndCurrentEdit();
            rowModified = false;
            return true;
        }

        bool DoValidateRow(int rowHandle)
        {
            if (!rowModified || !IsValidRowHandle(rowHandle)) return true;
            ValidateRowEventArgs e = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            if (ValidateRow != null) ValidateRow(this, e);
            if (e.Valid) { rowModified = false; OnRowUpdated(rowHandle, e.Row); return true; }
            InvalidRowExceptionEventArgs ie = new InvalidRowExceptionEventArgs(rowHandle, e.Row, e.ErrorText, null);
            if (InvalidRowException != null) InvalidRowException(this, ie);
            if (ie.ExceptionMode == XtraEditors.Controls.ExceptionMode.Ignore) { rowModified = false; return true; }
            if (ie.ExceptionMode == XtraEditors.Controls.ExceptionMode.DisplayError)
                MessageBox.Show(GridControl.FindForm(), ie.ErrorText, ie.WindowCaption ?? "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        void Grid_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (IsEditing && !PostEditor()) { e.Cancel = true; return; }
            if (BeforeLeaveRow != null)
            {
                RowAllowEventArgs ra = new RowAllowEventArgs(e.RowIndex, true);
                BeforeLeaveRow(this, ra);
                if (!ra.Allow) { e.Cancel = true; return; }
            }
            if (!DoValidateRow(e.RowIndex)) e.Cancel = true;
        }

        public int[] GetSelectedRows()
        {
            DataGridView g = Grid;
            if (g == null) return new int[0];
            List<int> rows = new List<int>();
            foreach (DataGridViewRow r in g.SelectedRows) rows.Add(r.Index);
            if (rows.Count == 0) foreach (DataGridViewCell c in g.SelectedCells) if (!rows.Contains(c.RowIndex)) rows.Add(c.RowIndex);
            rows.Sort();
            return rows.ToArray();
        }
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) Grid.Rows[rowHandle].Selected = true; }
        public void ClearSelection() { if (Grid != null) Grid.ClearSelection(); }
        public void SelectAll() { if (Grid != null) Grid.SelectAll(); }

        public void CopyToClipboard()
        {
            DataGridView g = Grid;
            if (g == null) return;
            DataObject d = g.GetClipboardContent();
            if (d != null) Clipboard.SetDataObject(d);
        }

        internal void BestFitColumn(GridColumn column)
        {
            if (Grid == null) return;
            foreach (DataGridViewColumn c in Grid.Columns) if (c.Tag == column) Grid.AutoResizeColumn(c.Index, DataGridViewAutoSizeColumnMode.DisplayedCells);
        }
        #endregion

        #region filter
        public string ActiveFilterString
        {
            get { return activeFilterString; }
            set { activeFilterString = value ?? string.Empty; ApplyFilter(); OnActiveFilterChanged(this, EventArgs.Empty); }
        }
        public bool ActiveFilterEnabled
        {
            get { return activeFilterEnabled; }
            set { activeFilterEnabled = value; ApplyFilter(); OnActiveFilterEnabledChanged(); }
        }
        public Data.Filtering.CriteriaOperator ActiveFilterCriteria
        {
            get { return activeFilterString.Length == 0 ? null : Data.Filtering.CriteriaOperator.Parse(activeFilterString); }
            set { ActiveFilterString = Data.Filtering.CriteriaOperator.ToString(value); }
        }
        public void ClearColumnsFilter() { ActiveFilterString = string.Empty; }

        /// <summary>Filters lists that filter themselves (IBindingListView, e.g. a DataView).</summary>
        void ApplyFilter()
        {
            IBindingListView lv = DataController.ListSource as IBindingListView;
            if (lv == null || !lv.SupportsFiltering) return;
            string f = activeFilterEnabled ? activeFilterString : string.Empty;
            if (string.IsNullOrEmpty(f)) lv.RemoveFilter(); else lv.Filter = f;
            if (ColumnFilterChanged != null) ColumnFilterChanged(this, EventArgs.Empty);
        }
        protected virtual void OnActiveFilterChanged(object sender, EventArgs e) { }
        protected virtual void OnActiveFilterEnabledChanged() { }
        protected virtual void OnFilterModeChanged() { }
        #endregion

        #region errors
        public virtual void SetColumnError(GridColumn column, string errorText) { SetColumnError(column, errorText, ErrorType.Default); }

        /// <summary>Marks a cell of the focused row (or the row, for a null column) with an error.</summary>
        public virtual void SetColumnError(GridColumn column, string errorText, ErrorType errorType)
        {
            if (column == null) columnErrors.Remove(rowErrorKey);
            if (string.IsNullOrEmpty(errorText)) columnErrors.Remove(column ?? rowErrorKey);
            else columnErrors[column ?? rowErrorKey] = new ErrorInfo(errorText, errorType);
            OnErrorInfo_Changed(this, EventArgs.Empty);
        }
        static readonly GridColumn rowErrorKey = new GridColumn();
        public virtual string GetColumnError(GridColumn column) { ErrorInfo e; return columnErrors.TryGetValue(column ?? rowErrorKey, out e) ? e.ErrorText : string.Empty; }
        public virtual ErrorType GetColumnErrorType(GridColumn column) { ErrorInfo e; return columnErrors.TryGetValue(column ?? rowErrorKey, out e) ? e.ErrorType : ErrorType.None; }
        protected virtual void OnErrorInfo_Changed(object sender, EventArgs e) { if (Grid != null) Grid.Invalidate(); }

        void Grid_CellErrorTextNeeded(object sender, DataGridViewCellErrorTextNeededEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn col = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (col == null) return;
            ErrorInfo ce;
            if (e.RowIndex == FocusedRowHandle && columnErrors.TryGetValue(col, out ce)) { e.ErrorText = ce.ErrorText; return; }
            int dcCol = DataController.Columns.GetColumnIndex(col.FieldName);
            if (dcCol < 0) return;
            try { e.ErrorText = DataController.GetErrorText(e.RowIndex, dcCol) ?? string.Empty; }
            catch (Exception) { }
        }

        void Grid_RowErrorTextNeeded(object sender, DataGridViewRowErrorTextNeededEventArgs e)
        {
            ErrorInfo re;
            if (e.RowIndex == FocusedRowHandle && columnErrors.TryGetValue(rowErrorKey, out re)) { e.ErrorText = re.ErrorText; return; }
            try { e.ErrorText = DataController.GetErrorText(e.RowIndex) ?? string.Empty; }
            catch (Exception) { }
        }
        #endregion

        #region display
        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridView g = Grid;
            GridColumn col = g.Columns[e.ColumnIndex].Tag as GridColumn;
            if (col == null) return;
            DataGridViewColumn dc = g.Columns[e.ColumnIndex];
            if (dc is DataGridViewCheckBoxColumn)
            {
                object v = GetRowCellValue(e.RowIndex, col);
                RepositoryItemCheckEdit ce = col.ColumnEdit as RepositoryItemCheckEdit ?? new RepositoryItemCheckEdit();
                CheckState s = v == null || v is DBNull ? (ce.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked) : ce.GetCheckState(v);
                e.Value = ((DataGridViewCheckBoxColumn)dc).ThreeState ? (object)s : s == CheckState.Checked;
                e.FormattingApplied = true;
            }
            else if (dc is DataGridViewImageColumn)
            {
                object v = GetRowCellValue(e.RowIndex, col);
                byte[] bytes = v as byte[];
                if (bytes != null && bytes.Length > 0) using (System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes)) e.Value = new Bitmap(ms);
                else e.Value = v as Image;
                e.FormattingApplied = true;
            }
            else
            {
                e.Value = GetRowCellDisplayText(e.RowIndex, col);
                // An HTML rich-text cell shows its document's text, a line for each break.
                RepositoryItemRichTextEdit rt = col.ColumnEdit as RepositoryItemRichTextEdit;
                if (rt != null && rt.DocumentFormat == DevExpress.XtraRichEdit.DocumentFormat.Html)
                {
                    e.Value = DevExpress.XtraRichEdit.RichEditControl.PlainText((string)e.Value);
                    e.CellStyle.WrapMode = DataGridViewTriState.True;
                }
                e.FormattingApplied = true;
            }
            AppearanceObject app = GetCellAppearance(e.RowIndex, col);
            if (app.Options.UseBackColor && !app.BackColor.IsEmpty) e.CellStyle.BackColor = app.BackColor;
            if (app.Options.UseForeColor && !app.ForeColor.IsEmpty) e.CellStyle.ForeColor = app.ForeColor;
            if (app.Options.UseFont) e.CellStyle.Font = app.Font;
            HorzAlignment h = app.TextOptions.HAlignment;
            if (h == HorzAlignment.Default)
            {
                Type t = Nullable.GetUnderlyingType(col.ColumnType) ?? col.ColumnType;
                if (t.IsPrimitive && t != typeof(bool) || t == typeof(decimal)) h = HorzAlignment.Far;
            }
            if (h == HorzAlignment.Far) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            else if (h == HorzAlignment.Center) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            if (app.TextOptions.WordWrap == WordWrap.Wrap) e.CellStyle.WrapMode = DataGridViewTriState.True;
        }

        /// <summary>The appearance of a cell; GridView adds its events (RowCellStyle, RowStyle).</summary>
        internal virtual AppearanceObject GetCellAppearance(int rowHandle, GridColumn column)
        {
            AppearanceObject app = new AppearanceObject();
            app.Assign(Appearance.Row);
            if (column.AppearanceCell.Options.UseBackColor) app.BackColor = column.AppearanceCell.BackColor;
            if (column.AppearanceCell.Options.UseForeColor) app.ForeColor = column.AppearanceCell.ForeColor;
            if (column.AppearanceCell.Options.UseFont) app.Font = column.AppearanceCell.Font;
            if (column.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default) app.TextOptions.HAlignment = column.AppearanceCell.TextOptions.HAlignment;
            if (column.AppearanceCell.TextOptions.WordWrap != WordWrap.Default) app.TextOptions.WordWrap = column.AppearanceCell.TextOptions.WordWrap;
            return app;
        }

        internal virtual void OnCellPainting(DataGridViewCellPaintingEventArgs e, GridColumn column) { }

        void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn col = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (col != null) OnCellPainting(e, col);
        }
        #endregion

        #region editing
        public override BaseEdit ActiveEditor { get { return activeEditor; } }
        public bool IsEditing { get { return activeEditor != null; } }
        public object EditingValue
        {
            get { return activeEditor == null ? null : activeEditor.EditValue; }
            set { if (activeEditor != null) activeEditor.EditValue = value; }
        }

        protected virtual bool CanEditCell(int rowHandle, GridColumn column)
        {
            if (column == null || !IsValidRowHandle(rowHandle) || !Editable) return false;
            if (!column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly) return false;
            PropertyDescriptor pd = column.PropertyDescriptor;
            return column.IsUnbound || pd == null || !pd.IsReadOnly;
        }

        public virtual void ShowEditor()
        {
            if (IsEditing) return;
            int row = FocusedRowHandle;
            GridColumn col = FocusedColumn;
            if (!CanEditCell(row, col)) return;
            CancelEventArgs ce = new CancelEventArgs();
            if (ShowingEditor != null) ShowingEditor(this, ce);
            if (ce.Cancel) return;
            Rectangle r = Rectangle.Empty;
            foreach (DataGridViewColumn c in Grid.Columns) if (c.Tag == col) r = Grid.GetCellDisplayRectangle(c.Index, row, false);
            ActivateEditor(new GridCellInfo(col, row, r));
        }
        public virtual void ShowEditorByMouse() { ShowEditor(); }

        /// <summary>Puts the editor RequestCellEditor gives over the cell.</summary>
        protected virtual void ActivateEditor(GridCellInfo cell)
        {
            RepositoryItem ri = RequestCellEditor(cell);
            if (ri == null || cell.Bounds.IsEmpty) return;
            BaseEdit edit = ri.CreateEditor() ?? new TextEdit();
            edit.InplaceType = true;
            edit.Properties.AutoHeight = false;
            edit.Bounds = cell.Bounds;
            edit.EditValue = GetRowCellValue(cell.RowHandle, cell.Column);
            edit.IsModified = false;
            editRow = cell.RowHandle;
            editColumn = cell.Column;
            activeEditor = edit;
            Grid.Controls.Add(edit);
            edit.KeyDown += Editor_KeyDown;
            edit.Leave += Editor_Leave;
            edit.Focus();
            if (OptionsBehavior.AutoSelectAllInEditor) edit.SelectAll();
            if (ShownEditor != null) ShownEditor(this, EventArgs.Empty);
        }

        protected virtual RepositoryItem RequestCellEditor(GridCellInfo cell) { return cell.Column.RealColumnEdit; }

        void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { e.Handled = true; HideEditor(); Grid.Focus(); }
            else if (e.KeyCode == Keys.Enter && !(activeEditor is MemoEdit)) { e.Handled = true; CloseEditor(); Grid.Focus(); }
            else if (e.KeyCode == Keys.Tab) { e.Handled = true; CloseEditor(); Grid.Focus(); SendKeys.Send(e.Shift ? "+{TAB}" : "{TAB}"); }
        }
        void Editor_Leave(object sender, EventArgs e)
        {
            PopupBaseEdit p = sender as PopupBaseEdit;
            if (p != null && p.IsPopupOpen) return;
            if (sender == activeEditor) CloseEditor();
        }

        /// <summary>Writes the editor's value into the cell, after ValidatingEditor agrees.</summary>
        public virtual bool PostEditor()
        {
            if (activeEditor == null) return true;
            if (!activeEditor.IsModified) return true;
            BaseContainerValidateEditorEventArgs ve = new BaseContainerValidateEditorEventArgs(activeEditor.EditValue);
            if (ValidatingEditor != null) ValidatingEditor(this, ve);
            if (!ve.Valid || ve.Cancel)
            {
                InvalidValueExceptionEventArgs ie = new InvalidValueExceptionEventArgs(ve.ErrorText, null, ve.Value);
                if (InvalidValueException != null) InvalidValueException(this, ie);
                if (ie.ExceptionMode == XtraEditors.Controls.ExceptionMode.DisplayError) activeEditor.ErrorText = ie.ErrorText;
                return ie.ExceptionMode == XtraEditors.Controls.ExceptionMode.Ignore;
            }
            try { SetRowCellValue(editRow, editColumn, ve.Value); }
            catch (Exception ex)
            {
                InvalidValueExceptionEventArgs ie = new InvalidValueExceptionEventArgs(ex.Message, ex, ve.Value);
                if (InvalidValueException != null) InvalidValueException(this, ie);
                if (ie.ExceptionMode == XtraEditors.Controls.ExceptionMode.ThrowException) throw;
                if (ie.ExceptionMode == XtraEditors.Controls.ExceptionMode.DisplayError)
                    MessageBox.Show(GridControl.FindForm(), ie.ErrorText, ie.WindowCaption ?? "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            activeEditor.IsModified = false;
            return true;
        }

        public virtual void HideEditor()
        {
            BaseEdit edit = activeEditor;
            if (edit == null) return;
            activeEditor = null;
            edit.Leave -= Editor_Leave;
            edit.KeyDown -= Editor_KeyDown;
            if (edit.Parent != null) edit.Parent.Controls.Remove(edit);
            edit.Dispose();
            if (HiddenEditor != null) HiddenEditor(this, EventArgs.Empty);
        }

        public virtual void CloseEditor()
        {
            if (activeEditor == null) return;
            if (PostEditor()) HideEditor();
        }

        void Grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridView g = Grid;
            GridColumn col = g.Columns[e.ColumnIndex].Tag as GridColumn;
            if (g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && CanEditCell(e.RowIndex, col))
            {
                RepositoryItemCheckEdit ce = col.ColumnEdit as RepositoryItemCheckEdit ?? new RepositoryItemCheckEdit();
                CheckState s = ce.GetCheckState(GetRowCellValue(e.RowIndex, col));
                SetRowCellValue(e.RowIndex, col, ce.GetValueByState(s == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked));
                return;
            }
            if (g.CurrentCell != null && g.CurrentCell.RowIndex == e.RowIndex && g.CurrentCell.ColumnIndex == e.ColumnIndex)
                g.BeginInvoke((MethodInvoker)delegate { if (!IsEditing) ShowEditorByMouse(); });
        }

        void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            RaiseKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F2 || (e.KeyCode == Keys.Enter && e.Alt)) { ShowEditor(); e.Handled = true; }
            else if (e.KeyCode == Keys.Delete && e.Control && OptionsBehavior.AllowDeleteRows != DefaultBoolean.False && Editable) { DeleteSelectedRows(); e.Handled = true; }
        }

        void Grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            RaiseKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || IsEditing) return;
            ShowEditor();
            TextEdit te = activeEditor as TextEdit;
            if (te != null && te.MaskBox.Visible && !te.Properties.ReadOnly)
            {
                te.MaskBox.Text = e.KeyChar.ToString();
                te.MaskBox.SelectionStart = 1;
                e.Handled = true;
            }
        }

        internal virtual void OnGridMouseUp(MouseEventArgs e) { }
        #endregion
    }

    public partial class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public partial class GridColumnSortInfoCollection : CollectionBase
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public GridColumnSortInfo this[int index] { get { return (GridColumnSortInfo)List[index]; } }
        public int Add(GridColumn column, ColumnSortOrder sortOrder)
        {
            int i = List.Add(new GridColumnSortInfo(column, sortOrder));
            column.SortOrder = sortOrder;
            return i;
        }
        public void ClearAndAddRange(GridColumnSortInfo[] sortInfos)
        {
            Clear();
            foreach (GridColumnSortInfo s in sortInfos) Add(s.Column, s.SortOrder);
        }
    }
}
