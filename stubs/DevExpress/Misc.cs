// Stands in for DevExpress (v14.1) pieces the core client names: the vertical grid and property grid,
// print preview of a control, the localizers of products not used yet, and namespace members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public enum LayoutViewStyle { SingleRecordView, MultiRecordView, BandsView }
    public partial class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ResizeRowHeaders { get; set; } = true;
        public bool ResizeRowValues { get; set; } = true;
    }
    public partial class VGridOptionsView
    {
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    /// <summary>Rows of caption / value pairs (categories as bold rows), shown on a DataGridView.</summary>
    public partial class VGridControl : Control, ISupportInitialize
    {
        readonly DataGridView grid;
        readonly List<BaseRow> visibleRows = new List<BaseRow>();
        public VGridControl()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                ColumnHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BorderStyle = System.Windows.Forms.BorderStyle.None,
                BackgroundColor = SystemColors.Window, VirtualMode = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, AllowUserToResizeRows = false
            };
            grid.Columns.Add(new DataGridViewTextBoxColumn { FillWeight = 40 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { FillWeight = 60 });
            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.CellFormatting += delegate(object s, DataGridViewCellFormattingEventArgs e)
            {
                if (e.RowIndex < visibleRows.Count && visibleRows[e.RowIndex] is CategoryRow) { e.CellStyle.Font = new Font(grid.Font, FontStyle.Bold); e.CellStyle.BackColor = SystemColors.Control; }
            };
            Controls.Add(grid);
            Rows = new VGridRows(this);
            RepositoryItems = new RepositoryItemCollection();
            OptionsBehavior = new VGridOptionsBehavior();
            OptionsView = new VGridOptionsView();
        }
        public VGridRows Rows { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public VGridOptionsBehavior OptionsBehavior { get; private set; }
        public VGridOptionsView OptionsView { get; private set; }
        public LayoutViewStyle LayoutStyle { get; set; }
        public new ContextMenuStrip ContextMenuStrip { get { return grid.ContextMenuStrip; } set { grid.ContextMenuStrip = value; } }
        public void BeginInit() { }
        public void EndInit() { RefreshRows(); }

        internal void RefreshRows()
        {
            visibleRows.Clear();
            foreach (BaseRow r in Rows) Collect(r);
            grid.RowCount = 0;
            grid.RowCount = visibleRows.Count;
            grid.CellBorderStyle = OptionsView.ShowHorzLines ? DataGridViewCellBorderStyle.SingleHorizontal : DataGridViewCellBorderStyle.None;
        }
        void Collect(BaseRow r) { if (!r.Visible) return; visibleRows.Add(r); if (r.Expanded) foreach (BaseRow c in r.ChildRows) Collect(c); }

        void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex >= visibleRows.Count) return;
            BaseRow r = visibleRows[e.RowIndex];
            if (e.ColumnIndex == 0) e.Value = new string(' ', r.Level * 3) + r.Properties.Caption;
            else if (!(r is CategoryRow))
            {
                object v = r.Properties.Value;
                e.Value = r.Properties.RowEdit != null ? r.Properties.RowEdit.GetDisplayText(v) : r.Properties.Format.GetDisplayText(v);
            }
        }

        public override void Refresh() { RefreshRows(); base.Refresh(); }
    }

    public partial class VGridRows : IEnumerable
    {
        readonly VGridControl grid;
        readonly BaseRow parent;
        readonly List<BaseRow> rows = new List<BaseRow>();
        internal VGridRows(VGridControl grid) { this.grid = grid; }
        internal VGridRows(BaseRow parent) { this.parent = parent; }
        public int Count { get { return rows.Count; } }
        public BaseRow this[int index] { get { return rows[index]; } }
        public BaseRow this[string name] { get { return rows.Find(r => r.Name == name); } }
        public void Add(BaseRow row) { rows.Add(row); row.ParentRow = parent; row.Grid = Grid; Changed(); }
        public void AddRange(BaseRow[] newRows) { foreach (BaseRow r in newRows) Add(r); }
        public void Remove(BaseRow row) { rows.Remove(row); Changed(); }
        public void Clear() { rows.Clear(); Changed(); }
        public IEnumerator GetEnumerator() { return rows.GetEnumerator(); }
        VGridControl Grid { get { return grid ?? (parent == null ? null : parent.Grid); } }
        void Changed() { if (Grid != null) Grid.RefreshRows(); }
    }

    /// <summary>A property grid over SelectedObject.</summary>
    public partial class PropertyGridControl : PropertyGrid
    {
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public partial class RowProperties
    {
        public RowProperties() { Format = new FormatInfo(); }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public object Value { get; set; }
        public bool ReadOnly { get; set; }
        public RepositoryItem RowEdit { get; set; }
        public FormatInfo Format { get; private set; }
        public Data.UnboundColumnType UnboundType { get; set; }
    }
    public partial class VGridOptionsRow
    {
        public bool AllowSize { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
    }
    public partial class BaseRow
    {
        protected BaseRow() { Properties = new RowProperties(); ChildRows = new VGridRows(this); OptionsRow = new VGridOptionsRow(); Visible = true; Expanded = true; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; }
        public bool Expanded { get; set; }
        public int Height { get; set; }
        public RowProperties Properties { get; private set; }
        public VGridRows ChildRows { get; private set; }
        public VGridOptionsRow OptionsRow { get; private set; }
        public BaseRow ParentRow { get; internal set; }
        internal VGridControl Grid { get; set; }
        internal int Level { get { int l = 0; for (BaseRow p = ParentRow; p != null; p = p.ParentRow) l++; return l; } }
    }
    public partial class EditorRow : BaseRow { public EditorRow() { } public EditorRow(string fieldName) { Properties.FieldName = fieldName; } }
    public partial class CategoryRow : BaseRow { public CategoryRow() { } public CategoryRow(string caption) { Properties.Caption = caption; } }
}

namespace DevExpress.XtraVerticalGrid.Views.Layout { public class VGridLayoutView { } }

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, TopJustify, MiddleJustify, BottomJustify }
    public enum BrickAlignment { None, Near, Center, Far }
    [Flags] public enum BorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }

    /// <summary>The documents of links; the preview and printing go through a PrintDocument.</summary>
    public partial class PrintingSystem : Component
    {
        public PrintingSystem() { Links = new LinkCollection(this); }
        public LinkCollection Links { get; private set; }
        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();
    }
    public partial class LinkCollection : List<LinkBase>
    {
        readonly PrintingSystem ps;
        internal LinkCollection(PrintingSystem ps) { this.ps = ps; }
        public new void Add(LinkBase link) { base.Add(link); link.PrintingSystem = ps; }
    }
    public partial class LinkBase : Component
    {
        public PrintingSystem PrintingSystem { get; set; }
        public bool Landscape { get; set; }
        public System.Drawing.Printing.Margins Margins { get; set; }
        public virtual void CreateDocument() { }
        public virtual void ShowPreviewDialog() { }
        public virtual void ShowPreview() { ShowPreviewDialog(); }
        public virtual void Print(string printerName) { }
    }

    /// <summary>Prints a control as it looks on screen (a snapshot of it, one page).</summary>
    public partial class PrintableComponentLink : LinkBase
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystem ps) { ps.Links.Add(this); }
        public object Component { get; set; }
        PrintDocument CreatePrintDocument()
        {
            Control c = Component as Control;
            // The snapshot is taken now: the preview's dialog, once shown, disables (greys) the control's window.
            Bitmap bmp = c == null || c.Width <= 0 || c.Height <= 0 ? null : new Bitmap(c.Width, c.Height);
            if (bmp != null) { c.DrawToBitmap(bmp, new Rectangle(Point.Empty, c.Size)); DrawChildren(c, c, bmp); }
            PrintDocument doc = new PrintDocument();
            doc.DefaultPageSettings.Landscape = Landscape;
            doc.Disposed += delegate { if (bmp != null) bmp.Dispose(); };
            doc.PrintPage += delegate(object s, PrintPageEventArgs e)
            {
                if (bmp == null) return;
                Rectangle m = e.MarginBounds;
                float scale = Math.Min(1f, Math.Min((float)m.Width / bmp.Width, (float)m.Height / bmp.Height));
                e.Graphics.DrawImage(bmp, m.X, m.Y, bmp.Width * scale, bmp.Height * scale);
            };
            return doc;
        }
        /// <summary>Draws the visible child controls over the snapshot, back to front (Mono's DrawToBitmap draws the control alone).</summary>
        static void DrawChildren(Control top, Control parent, Bitmap bmp)
        {
            for (int i = parent.Controls.Count - 1; i >= 0; i--)
            {
                Control child = parent.Controls[i];
                if (!child.Visible || child.Width <= 0 || child.Height <= 0) continue;
                child.DrawToBitmap(bmp, new Rectangle(top.PointToClient(parent.PointToScreen(child.Location)), child.Size));
                DrawChildren(top, child, bmp);
            }
        }
        public override void ShowPreviewDialog()
        {
            using (PrintDocument doc = CreatePrintDocument())
            using (PrintPreviewDialog d = new PrintPreviewDialog { Document = doc }) d.ShowDialog();
        }
        public override void Print(string printerName)
        {
            PrintDocument doc = CreatePrintDocument();
            if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
            doc.Print();
        }
    }
}
namespace DevExpress.XtraPrinting.Links { public class CompositeLink : XtraPrinting.LinkBase { } }

namespace DevExpress.XtraPivotGrid.Localization
{
    public enum PivotGridStringId { GrandTotal, FilterShowAll, FilterOk, FilterCancel, PopupMenuRefreshData, PopupMenuHideField, PopupMenuShowFieldList, DataArea, ColumnArea, RowArea, FilterArea }
    /// <summary>Texts of the pivot grid; Active can be replaced by a translated localizer.</summary>
    public partial class PivotGridLocalizer
    {
        static PivotGridLocalizer active = new PivotGridLocalizer();
        public static PivotGridLocalizer Active { get { return active; } set { active = value ?? new PivotGridLocalizer(); } }
        public virtual string GetLocalizedString(PivotGridStringId id) { return id.ToString(); }
    }
    public partial class PivotGridResLocalizer : PivotGridLocalizer { }
}
namespace DevExpress.XtraPivotGrid { public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea } }

namespace DevExpress.XtraCharts.Localization
{
    public enum ChartStringId { WizPageSeries, WizPageData, WizPageLabels, WizPageAppearance, WizPageChart, WizPageDiagram, WizPageLegend, WizPageTitles, DefaultSeriesName, MsgEmptyChart }
    /// <summary>Texts of the charts; Active can be replaced by a translated localizer.</summary>
    public partial class ChartLocalizer
    {
        static ChartLocalizer active = new ChartLocalizer();
        public static ChartLocalizer Active { get { return active; } set { active = value ?? new ChartLocalizer(); } }
        public virtual string GetLocalizedString(ChartStringId id) { return id.ToString(); }
    }
    public partial class ChartResLocalizer : ChartLocalizer { }
}

namespace DevExpress.XtraScheduler.Localization
{
    public enum SchedulerStringId { Caption_Appointment, Caption_Event, Caption_Reminder, Caption_AllDay, Msg_InvalidDate, DD_Today, MenuCmd_NewAppointment }
    /// <summary>Texts of the scheduler; Active can be replaced by a translated localizer.</summary>
    public partial class SchedulerLocalizer
    {
        static SchedulerLocalizer active = new SchedulerLocalizer();
        public static SchedulerLocalizer Active { get { return active; } set { active = value ?? new SchedulerLocalizer(); } }
        public virtual string GetLocalizedString(SchedulerStringId id) { return id.ToString(); }
    }
}

namespace DevExpress.Utils.Gesture { public enum GestureID { Begin, End, Zoom, Pan, Rotate, TwoFingerTap, PressAndTap } }
namespace DevExpress.XtraTab.Native { public class TabPageHelper { } }
namespace DevExpress.XtraLayout.Resizing { public class Resizer { } }
namespace DevExpress.Data.Linq.Helpers { public class LinqHelper { } }
