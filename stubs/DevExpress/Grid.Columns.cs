// Stands in for DevExpress (v14.1) DevExpress.XtraGrid.Columns: the columns of a grid view; each
// becomes a DataGridView column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public enum ColumnFilterMode { Value, DisplayText }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }

    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool TabStop { get; set; } = true;
    }

    public partial class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    /// <summary>A column: FieldName is the bound property, VisibleIndex its place, ColumnEdit its editor.</summary>
    public partial class GridColumn : Component
    {
        bool visible;
        int visibleIndex = -1, width = 75;
        string caption = string.Empty, fieldName = string.Empty;
        FixedStyle fixedStyle;
        ColumnSortOrder sortOrder;
        RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(); OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject(); AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo(); SummaryItem = new GridColumnSummaryItem(); Summary = new GridColumnSummaryItemCollection();
            GroupIndex = -1; SortIndex = -1; MinWidth = 20;
        }

        [XtraSerializableProperty] public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? string.Empty; Changed(); } }
        public string CustomizationCaption { get; set; }
        [XtraSerializableProperty] public string FieldName { get { return fieldName; } set { fieldName = value ?? string.Empty; Changed(); } }
        public string FieldNameSortGroup { get; set; }
        [XtraSerializableProperty]
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0 && View != null) visibleIndex = View.Columns.NextVisibleIndex();
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        [XtraSerializableProperty]
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        [XtraSerializableProperty] public int Width { get { return width; } set { width = value; Changed(); } }
        internal void SetWidthFromGrid(int value) { width = value; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        [XtraSerializableProperty] public FixedStyle Fixed { get { return fixedStyle; } set { fixedStyle = value; Changed(); } }
        [XtraSerializableProperty]
        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; if (View != null) View.OnColumnSortChanged(this); }
        }
        [XtraSerializableProperty] public int SortIndex { get; set; }
        [XtraSerializableProperty] public int GroupIndex { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public UnboundColumnType UnboundType { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int ImageIndex { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public GridColumnSummaryItem SummaryItem { get; private set; }
        public GridColumnSummaryItemCollection Summary { get; private set; }
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public ColumnView View { get; internal set; }
        public bool IsUnbound { get { return UnboundType != UnboundColumnType.Bound; } }

        /// <summary>The editor that shows and edits this column: ColumnEdit, else one for the value type.</summary>
        public RepositoryItem RealColumnEdit
        {
            get
            {
                if (columnEdit != null) return columnEdit;
                if (View != null) return View.GetDefaultRepositoryItem(this);
                return new RepositoryItemTextEdit();
            }
        }

        public Type ColumnType
        {
            get
            {
                PropertyDescriptor pd = PropertyDescriptor;
                if (pd != null) return pd.PropertyType;
                switch (UnboundType)
                {
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Boolean: return typeof(bool);
                    default: return typeof(object);
                }
            }
        }
        public PropertyDescriptor PropertyDescriptor { get { return View == null ? null : View.FindProperty(fieldName); } }
        public string GetCaption() { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
        /// <summary>Groups the view by this column (after the columns grouped already).</summary>
        public void Group() { if (GroupIndex < 0 && View != null) { int n = 0; foreach (GridColumn c in View.Columns) if (c.GroupIndex >= 0) n++; GroupIndex = n; } }
        public void BestFit() { if (View != null) View.BestFitColumn(this); }
        public override string ToString() { return GetCaption(); }
        void Changed() { if (View != null) View.OnColumnChanged(this); }
    }

    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>The columns of a view.</summary>
    public partial class GridColumnCollection : CollectionBase
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public ColumnView View { get { return view; } }
        public int Add(GridColumn column) { return List.Add(column); }
        public GridColumn Add() { GridColumn c = new GridColumn(); List.Add(c); return c; }
        public GridColumn AddField(string fieldName) { GridColumn c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; List.Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { GridColumn c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { GridColumn c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { view.BeginUpdate(); foreach (GridColumn c in columns) List.Add(c); view.EndUpdate(); }
        public void Insert(int index, GridColumn column) { List.Insert(index, column); }
        public void Remove(GridColumn column) { List.Remove(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        public GridColumn ColumnByFieldName(string fieldName) { foreach (GridColumn c in List) if (c.FieldName == fieldName) return c; return null; }
        public GridColumn ColumnByName(string name) { foreach (GridColumn c in List) if (c.Name == name) return c; return null; }
        internal int NextVisibleIndex() { int m = -1; foreach (GridColumn c in List) if (c.VisibleIndex > m) m = c.VisibleIndex; return m + 1; }
        protected override void OnInsertComplete(int index, object value)
        {
            GridColumn c = (GridColumn)value;
            c.View = view;
            if (c.Visible && c.VisibleIndex < 0) c.VisibleIndex = NextVisibleIndex();
            view.OnColumnsChanged();
        }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; view.OnColumnsChanged(); }
        protected override void OnClearComplete() { view.OnColumnsChanged(); }
    }

    public partial class GridColumnReadOnlyCollection : IEnumerable
    {
        readonly List<GridColumn> items;
        internal GridColumnReadOnlyCollection(List<GridColumn> items) { this.items = items; }
        public int Count { get { return items.Count; } }
        public GridColumn this[int index] { get { return items[index]; } }
        public int IndexOf(GridColumn column) { return items.IndexOf(column); }
        public bool Contains(GridColumn column) { return items.Contains(column); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
