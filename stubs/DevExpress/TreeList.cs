// Stands in for DevExpress (v14.1) DevExpress.XtraTreeList: a tree of nodes with columns, shown on a
// DataGridView (one row per visible node, indented, with +/- to expand), virtual data through
// TreeList.IVirtualTreeListData or a list's properties, custom draw and in-place editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum LineStyle { None, Percent50, Dark, Light, Wide, Large, Solid }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum HitInfoType { None, Cell, Column, Button, StateImage, SelectImage, RowIndicator, Empty }

    public partial class VirtualTreeGetCellValueInfo
    {
        public VirtualTreeGetCellValueInfo(object node, TreeListColumn column) { Node = node; Column = column; }
        public object Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object CellData { get; set; }
    }
    public partial class VirtualTreeGetChildNodesInfo
    {
        public VirtualTreeGetChildNodesInfo(object node) { Node = node; }
        public object Node { get; private set; }
        public IList Children { get; set; }
    }
    public partial class VirtualTreeSetCellValueInfo
    {
        public VirtualTreeSetCellValueInfo(object oldCellData, object newCellData, object node, TreeListColumn column) { OldCellData = oldCellData; NewCellData = newCellData; Node = node; Column = column; }
        public object OldCellData { get; private set; }
        public object NewCellData { get; private set; }
        public object Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public bool Cancel { get; set; }
    }

    public partial class NodeEventArgs : EventArgs { public NodeEventArgs(TreeListNode node) { Node = node; } public TreeListNode Node { get; private set; } }
    public partial class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public partial class GetCustomNodeCellEditEventArgs : EventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListColumn column, TreeListNode node, RepositoryItem item) { Column = column; Node = node; RepositoryItem = item; }
        public TreeListColumn Column { get; private set; }
        public TreeListNode Node { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);
    public partial class GetNodeDisplayValueEventArgs : EventArgs
    {
        public GetNodeDisplayValueEventArgs(TreeListColumn column, TreeListNode node, object value) { Column = column; Node = node; Value = value; }
        public TreeListColumn Column { get; private set; }
        public TreeListNode Node { get; private set; }
        public object Value { get; set; }
    }
    public delegate void GetNodeDisplayValueEventHandler(object sender, GetNodeDisplayValueEventArgs e);
    public partial class FilterNodeEventArgs : NodeEventArgs
    {
        public FilterNodeEventArgs(TreeListNode node) : base(node) { Visible = true; }
        public bool Handled { get; set; }
        public bool Visible { get; set; }
    }
    public delegate void FilterNodeEventHandler(object sender, FilterNodeEventArgs e);
    public partial class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) { Cache = cache; Bounds = bounds; Appearance = appearance; ObjectArgs = new ObjectInfoArgs { Bounds = bounds, Cache = cache }; }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public ObjectInfoArgs ObjectArgs { get; private set; }
        public bool Handled { get; set; }
    }
    public partial class CustomDrawNodeCellEventArgs : CustomDrawEventArgs
    {
        public CustomDrawNodeCellEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, TreeListNode node, TreeListColumn column, object cellValue, string cellText, bool focused)
            : base(cache, bounds, appearance) { Node = node; Column = column; CellValue = cellValue; CellText = cellText; Focused = focused; }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string CellText { get; set; }
        public bool Focused { get; private set; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public partial class CustomDrawNodeImagesEventArgs : CustomDrawEventArgs
    {
        public CustomDrawNodeImagesEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, TreeListNode node) : base(cache, bounds, appearance) { Node = node; SelectImageIndex = node.SelectImageIndex; StateImageIndex = node.StateImageIndex; }
        public TreeListNode Node { get; private set; }
        public int SelectImageIndex { get; set; }
        public int StateImageIndex { get; set; }
    }
    public delegate void CustomDrawNodeImagesEventHandler(object sender, CustomDrawNodeImagesEventArgs e);
    public partial class CalcNodeDragImageIndexEventArgs : NodeEventArgs
    {
        public CalcNodeDragImageIndexEventArgs(TreeListNode node, Point pt) : base(node) { PtClient = pt; }
        public Point PtClient { get; private set; }
        public int ImageIndex { get; set; }
    }
    public delegate void CalcNodeDragImageIndexEventHandler(object sender, CalcNodeDragImageIndexEventArgs e);

    public partial class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public Point MousePoint { get; internal set; }
        public Rectangle Bounds { get; internal set; }
    }

    public partial class TreeListOptionsView
    {
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowPreview { get; set; }
    }
    public partial class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool EnableFiltering { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool ImmediateEditor { get; set; } = true;
        public bool CloseEditorOnLostFocus { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public bool DragNodes { get; set; }
    }
    public partial class TreeListOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool ShowAllValuesInFilterPopup { get; set; }
        public FilterMode FilterMode { get; set; }
    }
    public enum FilterMode { Default, Standard, Smart, Extended }
    public partial class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get; set; }
        public bool InvertSelection { get; set; }
    }
    public partial class TreeListAppearanceCollection
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
    }

    /// <summary>A tree with columns; the visible nodes are the rows of an inner DataGridView.</summary>
    public partial class TreeList : Control, ISupportInitialize
    {
        /// <summary>Implemented by a data source that gives its nodes' children and cell values itself.</summary>
        public partial interface IVirtualTreeListData
        {
            void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info);
            void VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info);
            void VirtualTreeSetCellValue(VirtualTreeSetCellValueInfo info);
        }

        readonly DataGridView grid;
        readonly List<TreeListNode> rows = new List<TreeListNode>();
        object dataSource;
        TreeListNode focusedNode;
        TreeListColumn focusedColumn;
        BaseEdit activeEditor;
        TreeListNode editNode;
        TreeListColumn editColumn;
        int lockUpdate, initCount;
        bool filling;

        public TreeList()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, VirtualMode = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 20,
                BackgroundColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.None, AllowUserToResizeRows = false,
                EditMode = DataGridViewEditMode.EditProgrammatically
            };
            Controls.Add(grid);
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            RepositoryItems = new RepositoryItemCollection();
            OptionsView = new TreeListOptionsView(); OptionsBehavior = new TreeListOptionsBehavior();
            OptionsFilter = new TreeListOptionsFilter(); OptionsSelection = new TreeListOptionsSelection();
            Appearance = new TreeListAppearanceCollection();
            LookAndFeel = new LookAndFeel.UserLookAndFeel(this);
            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.CellPainting += Grid_CellPainting;
            grid.CellMouseDown += Grid_CellMouseDown;
            grid.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0 && OptionsBehavior.AllowExpandOnDblClick && rows[e.RowIndex].HasChildren) rows[e.RowIndex].Expanded = !rows[e.RowIndex].Expanded; };
            grid.CurrentCellChanged += delegate { if (!filling) SyncFocused(); };
            grid.KeyDown += Grid_KeyDown;
            grid.Scroll += delegate { CloseEditor(); };
            grid.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(e); };
            grid.MouseUp += delegate(object s, MouseEventArgs e) { OnMouseUp(e); };
            grid.MouseMove += delegate(object s, MouseEventArgs e) { OnMouseMove(e); };
            grid.MouseLeave += delegate(object s, EventArgs e) { OnMouseLeave(e); };
            grid.Click += delegate(object s, EventArgs e) { OnClick(e); };
            grid.KeyUp += delegate(object s, KeyEventArgs e) { OnKeyUp(e); };
            grid.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsFilter OptionsFilter { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListAppearanceCollection Appearance { get; private set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public ToolTipController ToolTipController { get; set; }
        public object SelectImageList { get; set; }
        public LineStyle TreeLineStyle { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public string DataMember { get; set; }
        public int RowHeight { get { return grid.RowTemplate.Height; } set { if (value > 0) grid.RowTemplate.Height = value; } }
        public BaseEdit ActiveEditor { get { return activeEditor; } }
        public bool IsEditing { get { return activeEditor != null; } }
        public override bool Focused { get { return grid.Focused || base.Focused; } }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event EventHandler FocusedColumnChanged;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event GetNodeDisplayValueEventHandler GetNodeDisplayValue;
        public event FilterNodeEventHandler FilterNode;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CustomDrawNodeImagesEventHandler CustomDrawNodeImages;
        public event CalcNodeDragImageIndexEventHandler CalcNodeDragImageIndex;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event CellValueChangedEventHandler CellValueChanged;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshDataSource(); }
        }

        /// <summary>Builds the nodes from the data source: virtual children, or the list's rows as roots.</summary>
        public void RefreshDataSource()
        {
            if (initCount > 0) return;
            CloseEditor();
            Nodes.ClearCore();
            object src = dataSource;
            BindingSource bs = src as BindingSource;
            object list = bs != null ? bs.List : src;
            IVirtualTreeListData v = list as IVirtualTreeListData;
            if (list != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && v == null) PopulateColumns();
            if (v != null)
            {
                VirtualTreeGetChildNodesInfo info = new VirtualTreeGetChildNodesInfo(list);
                v.VirtualTreeGetChildNodes(info);
                IList roots = info.Children ?? list as IList;
                if (roots != null) foreach (object o in roots) Nodes.AddCore(new TreeListNode(this, o, roots as IVirtualTreeListData ?? v));
            }
            else
            {
                IList l = ListBindingHelper.GetList(list) as IList;
                if (l != null) foreach (object o in l) Nodes.AddCore(new TreeListNode(this, o, null));
            }
            RefreshRows();
        }

        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(dataSource))
                Columns.Add(new TreeListColumn { FieldName = pd.Name, Caption = pd.DisplayName, Name = "col" + pd.Name, Visible = true, VisibleIndex = Columns.Count });
        }

        internal List<TreeListColumn> VisibleColumns
        {
            get
            {
                List<TreeListColumn> l = new List<TreeListColumn>();
                foreach (TreeListColumn c in Columns) if (c.Visible) l.Add(c);
                l.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                return l;
            }
        }

        /// <summary>Puts the visible nodes into the grid rows (columns rebuilt too).</summary>
        internal void RefreshRows()
        {
            if (lockUpdate > 0 || initCount > 0) return;
            filling = true;
            try
            {
                List<TreeListColumn> cols = VisibleColumns;
                bool same = grid.Columns.Count == cols.Count;
                for (int i = 0; same && i < cols.Count; i++) same = grid.Columns[i].Tag == cols[i] && grid.Columns[i].HeaderText == cols[i].GetCaption();
                if (!same)
                {
                    grid.Columns.Clear();
                    foreach (TreeListColumn c in cols)
                    {
                        DataGridViewColumn dc = c.ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                        dc.HeaderText = c.GetCaption(); dc.Width = Math.Max(c.MinWidth, c.Width); dc.Tag = c; dc.ReadOnly = true;
                        dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                        grid.Columns.Add(dc);
                    }
                }
                rows.Clear();
                foreach (TreeListNode n in Nodes) AddVisible(n);
                grid.RowCount = 0;
                grid.RowCount = rows.Count;
                grid.ColumnHeadersVisible = OptionsView.ShowColumns;
                grid.RowHeadersVisible = OptionsView.ShowIndicator;
                grid.AutoSizeColumnsMode = OptionsView.AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                grid.CellBorderStyle = OptionsView.ShowHorzLines && OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.Single : OptionsView.ShowHorzLines ? DataGridViewCellBorderStyle.SingleHorizontal : OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
                int i2 = focusedNode == null ? -1 : rows.IndexOf(focusedNode);
                if (i2 >= 0 && grid.Columns.Count > 0) grid.CurrentCell = grid.Rows[i2].Cells[Math.Max(0, CurrentColumnIndex())];
            }
            finally { filling = false; }
            SyncFocused();
        }

        void AddVisible(TreeListNode n)
        {
            if (FilterNode != null)
            {
                FilterNodeEventArgs fe = new FilterNodeEventArgs(n);
                FilterNode(this, fe);
                if (fe.Handled && !fe.Visible) return;
            }
            if (!n.Visible) return;
            rows.Add(n);
            if (n.Expanded) foreach (TreeListNode c in n.Nodes) AddVisible(c);
        }

        int CurrentColumnIndex()
        {
            if (focusedColumn != null) for (int i = 0; i < grid.Columns.Count; i++) if (grid.Columns[i].Tag == focusedColumn) return i;
            return grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : 0;
        }

        void SyncFocused()
        {
            TreeListNode n = grid.CurrentCell != null && grid.CurrentCell.RowIndex < rows.Count ? rows[grid.CurrentCell.RowIndex] : null;
            TreeListColumn c = grid.CurrentCell != null ? grid.Columns[grid.CurrentCell.ColumnIndex].Tag as TreeListColumn : null;
            if (n != null && n != focusedNode) SetFocusedNodeCore(n);
            if (c != null && c != focusedColumn) { focusedColumn = c; if (FocusedColumnChanged != null) FocusedColumnChanged(this, EventArgs.Empty); }
        }

        void SetFocusedNodeCore(TreeListNode n)
        {
            TreeListNode old = focusedNode;
            if (old == n) return;
            CloseEditor();
            focusedNode = n;
            if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, n));
        }

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set
            {
                if (value != null) { for (TreeListNode p = value.ParentNode; p != null; p = p.ParentNode) if (!p.Expanded) p.expanded = true; }
                SetFocusedNodeCore(value);
                RefreshRows();
            }
        }

        public TreeListColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                focusedColumn = value;
                int r = focusedNode == null ? -1 : rows.IndexOf(focusedNode);
                for (int i = 0; r >= 0 && i < grid.Columns.Count; i++) if (grid.Columns[i].Tag == value) grid.CurrentCell = grid.Rows[r].Cells[i];
                if (FocusedColumnChanged != null) FocusedColumnChanged(this, EventArgs.Empty);
            }
        }

        public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : node.Data; }
        public void SetFocusedNode(TreeListNode node) { FocusedNode = node; }
        public void MoveFirst() { if (rows.Count > 0) FocusedNode = rows[0]; }
        public void MoveLast() { if (rows.Count > 0) FocusedNode = rows[rows.Count - 1]; }
        public void MoveNext() { int i = rows.IndexOf(focusedNode); if (i + 1 < rows.Count) FocusedNode = rows[i + 1]; }
        public void MovePrev() { int i = rows.IndexOf(focusedNode); if (i > 0) FocusedNode = rows[i - 1]; }
        public void ExpandAll() { foreach (TreeListNode n in Nodes) n.ExpandAllCore(true); RefreshRows(); }
        public void BeginUpdate() { lockUpdate++; }
        public void EndUpdate() { if (--lockUpdate <= 0) { lockUpdate = 0; RefreshRows(); } }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount <= 0) { initCount = 0; RefreshDataSource(); } }
        public void InvalidateCell(TreeListNode node, TreeListColumn column) { int r = rows.IndexOf(node); if (r >= 0) grid.InvalidateRow(r); }
        public void InvalidateNode(TreeListNode node) { InvalidateCell(node, null); }
        public override void Refresh() { grid.Invalidate(); base.Refresh(); }
        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            TreeListColumn c = Columns[fieldName];
            TreeListNode found = null;
            NodesIterate(Nodes, n => { if (found == null && Equals(n.GetValue(c ?? (object)fieldName), value)) found = n; });
            return found;
        }
        void NodesIterate(TreeListNodes nodes, Action<TreeListNode> a) { foreach (TreeListNode n in nodes) { a(n); NodesIterate(n.Nodes, a); } }

        public TreeListHitInfo CalcHitInfo(Point p)
        {
            TreeListHitInfo hi = new TreeListHitInfo { MousePoint = p };
            DataGridView.HitTestInfo h = grid.HitTest(p.X, p.Y);
            if (h.RowIndex >= 0 && h.RowIndex < rows.Count) hi.Node = rows[h.RowIndex];
            if (h.ColumnIndex >= 0) hi.Column = grid.Columns[h.ColumnIndex].Tag as TreeListColumn;
            if (h.RowIndex >= 0 && h.ColumnIndex >= 0) hi.Bounds = grid.GetCellDisplayRectangle(h.ColumnIndex, h.RowIndex, false);
            // A row hit has its cells' editors known (CustomNodeCellEdit raised), as in a laid-out tree, even before its first paint.
            if (hi.Node != null) foreach (DataGridViewColumn c in grid.Columns) GetEditor(hi.Node, (TreeListColumn)c.Tag);
            hi.HitInfoType = h.Type == DataGridViewHitTestType.Cell ? HitInfoType.Cell : h.Type == DataGridViewHitTestType.ColumnHeader ? HitInfoType.Column : h.Type == DataGridViewHitTestType.RowHeader ? HitInfoType.RowIndicator : HitInfoType.Empty;
            return hi;
        }

        /// <summary>The value of a node's cell: IVirtualTreeListData, else the row's property.</summary>
        internal object GetNodeValue(TreeListNode node, TreeListColumn column)
        {
            if (column == null) return null;
            if (node.Provider != null)
            {
                VirtualTreeGetCellValueInfo info = new VirtualTreeGetCellValueInfo(node.Data, column);
                node.Provider.VirtualTreeGetCellValue(info);
                return info.CellData;
            }
            if (node.Data == null) return node.GetStoredValue(column);
            PropertyDescriptor pd = TypeDescriptor.GetProperties(node.Data).Find(column.FieldName, false);
            return pd == null ? node.GetStoredValue(column) : pd.GetValue(node.Data);
        }

        internal void SetNodeValue(TreeListNode node, TreeListColumn column, object value)
        {
            object old = GetNodeValue(node, column);
            if (node.Provider != null) node.Provider.VirtualTreeSetCellValue(new VirtualTreeSetCellValueInfo(old, value, node.Data, column));
            else
            {
                PropertyDescriptor pd = node.Data == null ? null : TypeDescriptor.GetProperties(node.Data).Find(column.FieldName, false);
                if (pd != null) pd.SetValue(node.Data, value); else node.SetStoredValue(column, value);
            }
            InvalidateNode(node);
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(column, node, value));
        }

        internal IList GetChildren(TreeListNode node)
        {
            if (node.Provider == null) return null;
            VirtualTreeGetChildNodesInfo info = new VirtualTreeGetChildNodesInfo(node.Data);
            node.Provider.VirtualTreeGetChildNodes(info);
            return info.Children;
        }

        string GetDisplayText(TreeListNode node, TreeListColumn column)
        {
            object v = GetNodeValue(node, column);
            if (GetNodeDisplayValue != null) { GetNodeDisplayValueEventArgs e = new GetNodeDisplayValueEventArgs(column, node, v); GetNodeDisplayValue(this, e); v = e.Value; }
            RepositoryItem ri = GetEditor(node, column);
            return ri != null ? ri.GetDisplayText(v) : Convert.ToString(v);
        }

        RepositoryItem GetEditor(TreeListNode node, TreeListColumn column)
        {
            RepositoryItem ri = column.ColumnEdit;
            if (CustomNodeCellEdit != null) { GetCustomNodeCellEditEventArgs e = new GetCustomNodeCellEditEventArgs(column, node, ri); CustomNodeCellEdit(this, e); ri = e.RepositoryItem; }
            return ri;
        }

        void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex >= rows.Count) return;
            TreeListColumn c = grid.Columns[e.ColumnIndex].Tag as TreeListColumn;
            if (grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                object v = GetNodeValue(rows[e.RowIndex], c);
                e.Value = ((RepositoryItemCheckEdit)c.ColumnEdit).GetCheckState(v) == CheckState.Checked;
            }
            else e.Value = GetDisplayText(rows[e.RowIndex], c);
        }

        /// <summary>Indent and +/- in the first column; CustomDrawNodeCell may draw the cell itself.</summary>
        void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= rows.Count) return;
            TreeListNode node = rows[e.RowIndex];
            TreeListColumn col = grid.Columns[e.ColumnIndex].Tag as TreeListColumn;
            AppearanceObject app = new AppearanceObject();
            app.Assign(Appearance.Row);
            if (col.AppearanceCell.Options.UseBackColor) app.BackColor = col.AppearanceCell.BackColor;
            if (col.AppearanceCell.Options.UseForeColor) app.ForeColor = col.AppearanceCell.ForeColor;
            bool focused = node == focusedNode;
            if (!app.Options.UseBackColor) app.BackColor = focused ? SystemColors.Highlight : SystemColors.Window;
            if (!app.Options.UseForeColor) app.ForeColor = focused ? SystemColors.HighlightText : SystemColors.WindowText;
            if (!app.Options.UseFont) app.Font = grid.Font;
            Rectangle b = e.CellBounds;
            int indent = e.ColumnIndex == 0 ? node.Level * 16 + (OptionsView.ShowRoot ? 16 : 0) : 0;
            Rectangle cellRect = new Rectangle(b.X + indent, b.Y, Math.Max(0, b.Width - indent), b.Height);
            GraphicsCache cache = new GraphicsCache(e.Graphics);
            string text = Convert.ToString(e.FormattedValue);
            CustomDrawNodeCellEventArgs ce = new CustomDrawNodeCellEventArgs(cache, cellRect, app, node, col, GetNodeValue(node, col), text, focused && col == focusedColumn);
            if (CustomDrawNodeCell != null) CustomDrawNodeCell(this, ce);
            using (Brush bb = new SolidBrush(app.BackColor)) e.Graphics.FillRectangle(bb, b);
            if (e.ColumnIndex == 0 && node.HasChildren && OptionsView.ShowButtons)
            {
                Rectangle btn = new Rectangle(b.X + node.Level * 16 + 3, b.Y + (b.Height - 9) / 2, 9, 9);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, btn);
                e.Graphics.DrawLine(SystemPens.ControlText, btn.X + 2, btn.Y + 4, btn.X + 6, btn.Y + 4);
                if (!node.Expanded) e.Graphics.DrawLine(SystemPens.ControlText, btn.X + 4, btn.Y + 2, btn.X + 4, btn.Y + 6);
            }
            if (!ce.Handled)
            {
                if (grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                    CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(cellRect.X + (cellRect.Width - 13) / 2, cellRect.Y + (cellRect.Height - 13) / 2), Equals(e.FormattedValue, true) ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                else TextRenderer.DrawText(e.Graphics, ce.CellText, app.Font, cellRect, app.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            if ((e.PaintParts & DataGridViewPaintParts.Border) != 0) e.Paint(b, DataGridViewPaintParts.Border);
            e.Handled = true;
        }

        void Grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= rows.Count || e.Button != MouseButtons.Left) return;
            TreeListNode node = rows[e.RowIndex];
            if (e.ColumnIndex == 0 && node.HasChildren && e.X >= node.Level * 16 && e.X < node.Level * 16 + 16) { node.Expanded = !node.Expanded; return; }
            TreeListColumn col = e.ColumnIndex >= 0 ? grid.Columns[e.ColumnIndex].Tag as TreeListColumn : null;
            if (col == null) return;
            if (!col.OptionsColumn.AllowFocus) { grid.BeginInvoke((MethodInvoker)delegate { if (focusedColumn != null && focusedColumn != col) FocusedColumn = focusedColumn; }); return; }
            if (node == focusedNode || OptionsBehavior.ImmediateEditor)
                grid.BeginInvoke((MethodInvoker)delegate { if (!IsEditing && focusedNode == node && focusedColumn == col) ShowEditor(); });
        }

        void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled || focusedNode == null) return;
            if (e.KeyCode == Keys.Right && focusedNode.HasChildren && !focusedNode.Expanded) { focusedNode.Expanded = true; e.Handled = true; }
            else if (e.KeyCode == Keys.Left && focusedNode.Expanded) { focusedNode.Expanded = false; e.Handled = true; }
            else if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter) { ShowEditor(); e.Handled = true; }
        }

        bool CanEdit(TreeListNode node, TreeListColumn col)
        {
            return node != null && col != null && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && col.OptionsColumn.AllowEdit && !col.OptionsColumn.ReadOnly;
        }

        /// <summary>Puts an editor over the focused cell.</summary>
        public void ShowEditor()
        {
            if (IsEditing || !CanEdit(focusedNode, focusedColumn)) return;
            CancelEventArgs ce = new CancelEventArgs();
            if (ShowingEditor != null) ShowingEditor(this, ce);
            if (ce.Cancel) return;
            int r = rows.IndexOf(focusedNode), c = -1;
            for (int i = 0; i < grid.Columns.Count; i++) if (grid.Columns[i].Tag == focusedColumn) c = i;
            if (r < 0 || c < 0) return;
            RepositoryItem ri = GetEditor(focusedNode, focusedColumn) ?? new RepositoryItemTextEdit();
            BaseEdit edit = ri.CreateEditor() ?? new TextEdit();
            edit.InplaceType = true;
            edit.Properties.AutoHeight = false;
            edit.Bounds = grid.GetCellDisplayRectangle(c, r, false);
            edit.EditValue = GetNodeValue(focusedNode, focusedColumn);
            edit.IsModified = false;
            editNode = focusedNode; editColumn = focusedColumn; activeEditor = edit;
            grid.Controls.Add(edit);
            edit.KeyDown += delegate(object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Escape) { e.Handled = true; HideEditor(); grid.Focus(); }
                else if (e.KeyCode == Keys.Enter && !(edit is MemoEdit)) { e.Handled = true; CloseEditor(); grid.Focus(); }
            };
            edit.Leave += delegate { PopupBaseEdit p = edit as PopupBaseEdit; if (edit == activeEditor && !(p != null && p.IsPopupOpen) && OptionsBehavior.CloseEditorOnLostFocus) CloseEditor(); };
            edit.Focus();
            if (OptionsBehavior.AutoSelectAllInEditor) edit.SelectAll();
            if (ShownEditor != null) ShownEditor(this, EventArgs.Empty);
        }

        public void PostEditor()
        {
            if (activeEditor == null || !activeEditor.IsModified) return;
            SetNodeValue(editNode, editColumn, activeEditor.EditValue);
            activeEditor.IsModified = false;
        }

        public void HideEditor()
        {
            BaseEdit e = activeEditor;
            if (e == null) return;
            activeEditor = null;
            grid.Controls.Remove(e);
            e.Dispose();
            if (HiddenEditor != null) HiddenEditor(this, EventArgs.Empty);
        }

        public void CloseEditor() { if (activeEditor == null) return; PostEditor(); HideEditor(); }

        internal void OnExpandedChanged(TreeListNode node)
        {
            RefreshRows();
            NodeEventHandler h = node.Expanded ? AfterExpand : AfterCollapse;
            if (h != null) h(this, new NodeEventArgs(node));
        }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) { Column = column; Node = node; Value = value; }
        public TreeListColumn Column { get; private set; }
        public TreeListNode Node { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: its data object, children (made when first asked for) and state.</summary>
    public partial class TreeListNode
    {
        readonly TreeList tree;
        TreeListNodes nodes;
        Dictionary<object, object> stored;
        internal bool expanded;

        internal TreeListNode(TreeList tree, object data, TreeList.IVirtualTreeListData provider) { this.tree = tree; Data = data; Provider = provider; ImageIndex = -1; SelectImageIndex = -1; StateImageIndex = -1; Visible = true; }
        internal object Data { get; private set; }
        internal TreeList.IVirtualTreeListData Provider { get; private set; }
        public TreeList TreeList { get { return tree; } }
        public TreeListNode ParentNode { get; internal set; }
        public int Level { get { int l = 0; for (TreeListNode p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }
        public int Id { get; internal set; }
        public object Tag { get; set; }
        public int ImageIndex { get; set; }
        public int SelectImageIndex { get; set; }
        public int StateImageIndex { get; set; }
        public bool Visible { get; set; }
        public bool Checked { get; set; }
        public bool Focused { get { return tree.FocusedNode == this; } }
        public bool Expanded
        {
            get { return expanded; }
            set { if (expanded == value) return; expanded = value; tree.OnExpandedChanged(this); }
        }

        public TreeListNodes Nodes
        {
            get
            {
                if (nodes == null)
                {
                    nodes = new TreeListNodes(tree, this);
                    IList children = tree.GetChildren(this);
                    if (children != null)
                        foreach (object o in children) nodes.AddCore(new TreeListNode(tree, o, children as TreeList.IVirtualTreeListData ?? Provider));
                }
                return nodes;
            }
        }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public TreeListNode FirstNode { get { return Nodes.Count > 0 ? Nodes[0] : null; } }
        public TreeListNode LastNode { get { return Nodes.Count > 0 ? Nodes[Nodes.Count - 1] : null; } }
        TreeListNodes Owner { get { return ParentNode == null ? tree.Nodes : ParentNode.Nodes; } }
        public TreeListNode NextNode { get { int i = Owner.IndexOf(this); return i >= 0 && i + 1 < Owner.Count ? Owner[i + 1] : null; } }
        public TreeListNode PrevNode { get { int i = Owner.IndexOf(this); return i > 0 ? Owner[i - 1] : null; } }

        public object GetValue(object column)
        {
            Columns.TreeListColumn c = column as Columns.TreeListColumn;
            if (c == null && column is string) c = tree.Columns[(string)column];
            if (c == null && column is int) c = tree.Columns[(int)column];
            return c == null ? null : tree.GetNodeValue(this, c);
        }
        public void SetValue(object column, object value)
        {
            Columns.TreeListColumn c = column as Columns.TreeListColumn ?? (column is string ? tree.Columns[(string)column] : null);
            if (c != null) tree.SetNodeValue(this, c, value);
        }
        public string GetDisplayText(object column) { return Convert.ToString(GetValue(column)); }
        internal object GetStoredValue(Columns.TreeListColumn c) { object v; return stored != null && stored.TryGetValue(c, out v) ? v : null; }
        internal void SetStoredValue(Columns.TreeListColumn c, object v) { if (stored == null) stored = new Dictionary<object, object>(); stored[c] = v; }
        public void ExpandAll() { ExpandAllCore(true); tree.RefreshRows(); }
        internal void ExpandAllCore(bool expand) { expanded = expand && HasChildren; foreach (TreeListNode n in Nodes) n.ExpandAllCore(expand); }
    }

    public partial class TreeListNodes : IEnumerable
    {
        readonly TreeList tree;
        readonly TreeListNode parent;
        readonly List<TreeListNode> list = new List<TreeListNode>();
        internal TreeListNodes(TreeList tree, TreeListNode parent) { this.tree = tree; this.parent = parent; }
        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }
        public TreeListNode ParentNode { get { return parent; } }
        public TreeList TreeList { get { return tree; } }
        public int IndexOf(TreeListNode node) { return list.IndexOf(node); }
        public TreeListNode FirstNode { get { return list.Count > 0 ? list[0] : null; } }
        public TreeListNode LastNode { get { return list.Count > 0 ? list[list.Count - 1] : null; } }
        internal void AddCore(TreeListNode node) { node.ParentNode = parent; list.Add(node); }
        internal void ClearCore() { list.Clear(); }
        public TreeListNode Add(object[] nodeData)
        {
            TreeListNode n = new TreeListNode(tree, null, null);
            AddCore(n);
            for (int i = 0; i < nodeData.Length && i < tree.Columns.Count; i++) n.SetStoredValue(tree.Columns[i], nodeData[i]);
            tree.RefreshRows();
            return n;
        }
        public void Remove(TreeListNode node) { list.Remove(node); tree.RefreshRows(); }
        public void Clear() { list.Clear(); tree.RefreshRows(); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public partial class TreeListColumn
    {
        bool visible;
        int visibleIndex = -1;
        public TreeListColumn() { OptionsColumn = new TreeListOptionsColumn(); AppearanceCell = new AppearanceObject(); AppearanceHeader = new AppearanceObject(); Format = new FormatInfo(); Width = 75; MinWidth = 20; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = TreeList == null ? 0 : TreeList.Columns.Count; Changed(); } }
        public int VisibleIndex { get { return visible ? visibleIndex : -1; } set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo Format { get; private set; }
        public Data.UnboundColumnType UnboundType { get; set; }
        public object Tag { get; set; }
        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }
        public TreeList TreeList { get; internal set; }
        public string GetCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
        void Changed() { if (TreeList != null) TreeList.RefreshRows(); }
    }

    public partial class TreeListColumnCollection : IEnumerable
    {
        readonly TreeList tree;
        readonly List<TreeListColumn> list = new List<TreeListColumn>();
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public int Count { get { return list.Count; } }
        public TreeListColumn this[int index] { get { return index >= 0 && index < list.Count ? list[index] : null; } }
        public TreeListColumn this[string fieldName] { get { return list.Find(c => c.FieldName == fieldName) ?? list.Find(c => c.Name == fieldName); } }
        public TreeListColumn ColumnByName(string name) { return list.Find(c => c.Name == name); }
        public TreeListColumn ColumnByFieldName(string fieldName) { return list.Find(c => c.FieldName == fieldName); }
        public TreeListColumn Add() { TreeListColumn c = new TreeListColumn(); Add(c); return c; }
        public void Add(TreeListColumn column) { list.Add(column); column.TreeList = tree; tree.RefreshRows(); }
        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) { list.Add(c); c.TreeList = tree; } tree.RefreshRows(); }
        public void Remove(TreeListColumn column) { list.Remove(column); column.TreeList = null; tree.RefreshRows(); }
        public void Clear() { foreach (TreeListColumn c in list) c.TreeList = null; list.Clear(); }
        public int IndexOf(TreeListColumn column) { return list.IndexOf(column); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo { public class TreeListViewInfo { } }
namespace DevExpress.XtraTreeList.Localization
{
    public enum TreeListStringId { MenuFooterSum, MenuFooterMin, MenuFooterMax, MenuFooterCount, MenuFooterAverage, MenuFooterNone, MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnColumnCustomization, MenuColumnBestFit, MenuColumnBestFitAllColumns, ColumnCustomizationText, ColumnNamePrefix, PrintDesignerHeader, InvalidNodeExceptionText, MultiSelectMethodNotSupported, FilterPanelCustomizeButton, MenuColumnFilterEditor, MenuColumnClearSorting, MenuColumnAutoFilterRowShow, MenuColumnAutoFilterRowHide }
    /// <summary>Texts of the tree list; Active can be replaced by a translated localizer.</summary>
    public partial class TreeListLocalizer
    {
        static TreeListLocalizer active = new TreeListLocalizer();
        public static TreeListLocalizer Active { get { return active; } set { active = value ?? new TreeListLocalizer(); } }
        public virtual string Language { get { return "English"; } }
        public virtual string GetLocalizedString(TreeListStringId id) { return id.ToString(); }
    }
}
