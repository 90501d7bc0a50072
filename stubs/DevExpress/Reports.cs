// Stands in for DevExpress (v14.1) XtraReports: the report table controls (table, rows, cells with their
// widths, texts, borders, data bindings and formatting rules) that the report scripts (part 062) work on.
using System.Collections.Generic;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report control: name, text, width and borders.</summary>
    public partial class XRControl
    {
        public XRControl()
        {
            FormattingRules = new List<FormattingRule>();
            DataBindings = new List<XRBinding>();
        }
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public virtual float WidthF { get; set; }
        public BorderSide Borders { get; set; }
        public List<FormattingRule> FormattingRules { get; private set; }
        public List<XRBinding> DataBindings { get; private set; }
    }

    /// <summary>A named rule changing how a control is shown.</summary>
    public partial class FormattingRule
    {
        public string Name { get; set; }
    }

    /// <summary>Binds a control property to a data member.</summary>
    public partial class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
        }
        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
    }

    /// <summary>A table: its width is the width of each of its rows.</summary>
    public partial class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; private set; }
        /// <summary>Begins a change of the table (the stand-in lays nothing out, so nothing waits).</summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(); }
        public XRTable Table { get; internal set; }
        public XRTableCellCollection Cells { get; private set; }
        public override float WidthF
        {
            get { return Table != null ? Table.WidthF : base.WidthF; }
            set { if (Table != null) Table.WidthF = value; else base.WidthF = value; }
        }
    }

    public partial class XRTableCell : XRControl { }

    public partial class XRTableRowCollection : List<XRTableRow>
    {
        readonly XRTable table;
        internal XRTableRowCollection(XRTable table) { this.table = table; }
        public new void Add(XRTableRow row) { base.Add(row); row.Table = table; }
    }

    public partial class XRTableCellCollection : List<XRTableCell>
    {
        /// <summary>The cell named so, or null.</summary>
        public XRTableCell this[string name] { get { return Find(c => c.Name == name); } }
        /// <summary>Moves the cell to the position given.</summary>
        public void SetChildIndex(XRTableCell cell, int index)
        {
            Remove(cell);
            Insert(index, cell);
        }
    }
}
