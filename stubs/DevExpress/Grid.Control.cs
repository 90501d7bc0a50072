// Stands in for DevExpress (v14.1) DevExpress.XtraGrid.GridControl: a control hosting a
// System.Windows.Forms.DataGridView that its view (GridView) drives over the bound list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        readonly DataGridView grid;
        readonly InfoCollection availableViews = new InfoCollection();
        BaseView mainView;
        object dataSource;
        string dataMember = string.Empty;
        int initCount;

        public GridControl()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true,
                AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.None, MultiSelect = false,
                EditMode = DataGridViewEditMode.EditProgrammatically, StandardTab = true
            };
            Controls.Add(grid);
            grid.MouseMove += delegate(object s, MouseEventArgs e) { OnMouseMove(e); };
            grid.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(e); };
            grid.MouseUp += delegate(object s, MouseEventArgs e) { OnMouseUp(e); };
            grid.MouseClick += delegate(object s, MouseEventArgs e) { OnMouseClick(e); };
            grid.MouseDoubleClick += delegate(object s, MouseEventArgs e) { OnMouseDoubleClick(e); };
            grid.MouseLeave += delegate(object s, EventArgs e) { OnMouseLeave(e); };
            grid.MouseEnter += delegate(object s, EventArgs e) { OnMouseEnter(e); };
            grid.Click += delegate(object s, EventArgs e) { OnClick(e); };
            grid.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
            grid.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
            grid.KeyUp += delegate(object s, KeyEventArgs e) { OnKeyUp(e); };
            grid.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
            grid.Paint += delegate(object s, PaintEventArgs e) { OnPaint(e); };
            ViewCollection = new ViewRepositoryCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            LookAndFeel = new UserLookAndFeel(this);
            LevelTree = new GridLevelNode();
            EmbeddedNavigator = new ControlNavigator();
            RegisterAvailableViewsCore(availableViews);
        }

        /// <summary>The DataGridView the view shows its rows in.</summary>
        internal DataGridView Grid { get { return grid; } }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public GridLevelNode LevelTree { get; private set; }
        public ToolTipController ToolTipController { get; set; }
        public ControlNavigator EmbeddedNavigator { get; private set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public bool IsLoading { get { return initCount > 0; } }

        protected virtual void RegisterAvailableViewsCore(InfoCollection collection)
        {
            collection.Add(new GridInfoRegistrator());
            collection.Add(new BandedGridInfoRegistrator());
            collection.Add(new AdvBandedGridInfoRegistrator());
        }

        protected virtual BaseView CreateDefaultView() { return CreateView("GridView"); }

        /// <summary>Makes a view of a registered kind for this grid.</summary>
        public BaseView CreateView(string viewName)
        {
            BaseInfoRegistrator r = availableViews[viewName];
            if (r == null) throw new ArgumentException("Unknown view: " + viewName);
            return r.CreateView(this);
        }

        public BaseView MainView
        {
            get
            {
                if (mainView == null && !IsLoading) MainView = CreateDefaultView();
                return mainView;
            }
            set
            {
                if (mainView == value) return;
                if (mainView != null) mainView.Detach();
                mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.SetGridControl(this);
                    if (!IsLoading) value.Attach();
                }
            }
        }
        public BaseView DefaultView { get { return MainView; } }
        public List<BaseView> Views { get { return new List<BaseView>(ViewCollection.Items); } }

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set { if (dataSource == value) return; dataSource = value; OnDataSourceChanged(); }
        }
        public string DataMember
        {
            get { return dataMember; }
            set { if (dataMember == value) return; dataMember = value ?? string.Empty; OnDataSourceChanged(); }
        }

        public event EventHandler DataSourceChanged;
        IBindingList hookedSource;
        void OnDataSourceChanged()
        {
            if (hookedSource != null) hookedSource.ListChanged -= DataSource_ListChanged;
            hookedSource = dataSource as IBindingList;
            if (hookedSource != null) hookedSource.ListChanged += DataSource_ListChanged;
            if (DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty);
            if (IsLoading) return;
            if (MainView != null) MainView.Attach();
        }

        /// <summary>A source whose list was replaced (e.g. a BindingSource given a new object) gives its member's new list.</summary>
        void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset && !string.IsNullOrEmpty(dataMember) && !IsLoading && mainView != null) mainView.Attach();
        }

        public void RefreshDataSource() { if (mainView != null) mainView.RefreshData(); }
        public void BeginUpdate() { grid.SuspendLayout(); }
        public void EndUpdate() { grid.ResumeLayout(); grid.Invalidate(); }
        public void ForceInitialize() { if (MainView != null) MainView.Attach(); }
        /// <summary>The printing system's document of the grid (column captions, a line per row) in the print preview.</summary>
        public void ShowPrintPreview()
        {
            var ps = new DevExpress.XtraPrinting.PrintingSystem();
            ps.Links.Add(new DevExpress.XtraPrinting.PrintableComponentLink { Component = this });
            using (var dlg = new PrintPreviewDialog { Document = ps.CreatePrintDocument() }) dlg.ShowDialog(FindForm());
        }
        public void Print() { }

        public void BeginInit() { initCount++; }
        public void EndInit()
        {
            if (--initCount > 0) return;
            if (MainView != null) MainView.Attach();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            if (!IsLoading && mainView != null && dataSource != null) mainView.Attach();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (mainView == null && !IsLoading) MainView = CreateDefaultView();
        }

        public new bool Focus() { return grid.Focus(); }
        public override bool Focused { get { return grid.Focused || base.Focused; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (BaseView v in ViewCollection.Items) v.Dispose();
            base.Dispose(disposing);
        }
    }

    public partial class ViewRepositoryCollection
    {
        readonly GridControl owner;
        readonly List<BaseView> items = new List<BaseView>();
        internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        internal List<BaseView> Items { get { return items; } }
        public int Count { get { return items.Count; } }
        public BaseView this[int index] { get { return items[index]; } }
        public void Add(BaseView view) { if (!items.Contains(view)) items.Add(view); view.SetGridControl(owner); }
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) Add(v); }
        public void Remove(BaseView view) { items.Remove(view); }
        public bool Contains(BaseView view) { return items.Contains(view); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public partial class GridLevelNode
    {
        public GridLevelNode() { Nodes = new List<GridLevelNode>(); }
        public List<GridLevelNode> Nodes { get; private set; }
    }

    public partial class ControlNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public XtraEditors.NavigatorButtonsTextLocation TextLocation { get; set; }
        public event XtraEditors.NavigatorButtonClickEventHandler ButtonClick;
    }
    public partial class NavigatorButton
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Hint { get; set; }
    }
    public partial class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
    }

    public partial class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(Data.SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public Data.SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }
    public partial class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(Data.SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(Data.SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }
    public partial class GridGroupSummaryItem : GridSummaryItem
    {
        public Columns.GridColumn ShowInGroupColumnFooter { get; set; }
        public string ShowInGroupColumnFooterName { get { return ShowInGroupColumnFooter == null ? string.Empty : ShowInGroupColumnFooter.Name; } }
    }
    public partial class GridGroupSummaryItemCollection : List<GridGroupSummaryItem>
    {
        public GridGroupSummaryItem Add(Data.SummaryItemType summaryType, string fieldName, Columns.GridColumn showInColumn, string displayFormat)
        {
            GridGroupSummaryItem i = new GridGroupSummaryItem { SummaryType = summaryType, FieldName = fieldName, ShowInGroupColumnFooter = showInColumn, DisplayFormat = displayFormat };
            Add(i);
            return i;
        }
        public void AddRange(GridGroupSummaryItem[] items) { base.AddRange(items); }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class NavigatorButtonClickEventArgs : HandledEventArgs { }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
}
