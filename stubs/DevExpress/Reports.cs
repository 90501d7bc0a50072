// Stands in for DevExpress (v14.1) XtraReports: the report table controls (table, rows, cells with their
// widths, texts, borders, data bindings and formatting rules) that the report scripts (part 062) work on,
// and XtraReport as the API server (009) runs it: page settings, data source/member, bands, parameters,
// watermark and the layout XML the report designer saves (SaveLayout, kept in rapRaport.DefinicjaRaportu).
// No renderer: the exports (Reports.Export.cs) write a plain document of the report's data.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report control: name, text, width and borders.</summary>
    public partial class XRControl
    {
        public XRControl()
        {
            FormattingRules = new List<FormattingRule>();
            DataBindings = new XRBindingCollection();
        }
        readonly XRControlCollection controls = new XRControlCollection();
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public virtual float WidthF { get; set; }
        public BorderSide Borders { get; set; }
        public List<FormattingRule> FormattingRules { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }
        /// <summary>The controls inside this one (a table's are its rows, a row's its cells).</summary>
        public virtual XRControlCollection Controls { get { return controls; } }
    }

    public partial class XRControlCollection : List<XRControl>
    {
        public XRControlCollection() { }
        internal XRControlCollection(IEnumerable<XRControl> items) : base(items) { }
    }

    public partial class XRBindingCollection : List<XRBinding> { }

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
        public override XRControlCollection Controls { get { return new XRControlCollection(Rows); } }
        /// <summary>Begins a change of the table (the stand-in lays nothing out, so nothing waits).</summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(); }
        public XRTable Table { get; internal set; }
        public XRTableCellCollection Cells { get; private set; }
        public override XRControlCollection Controls { get { return new XRControlCollection(Cells); } }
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

    public enum BandKind { None, TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, DetailReport, GroupFooter, ReportFooter, PageFooter, BottomMargin }

    /// <summary>A horizontal part of the report (margin, header, detail...): its height in report units and its controls.</summary>
    public partial class Band : XRControl
    {
        public Band(BandKind kind) { Kind = kind; HeightF = 100f; Dpi = 100f; }
        public BandKind Kind { get; private set; }
        public float HeightF { get; set; }
        /// <summary>Report units per inch (the units are hundredths of an inch).</summary>
        public float Dpi { get; set; }
    }

    /// <summary>A report nested in a band, over a data member of its own, with its own bands.</summary>
    public partial class DetailReportBand : Band
    {
        public DetailReportBand() : base(BandKind.DetailReport) { Bands = new BandCollection(); }
        public string DataMember { get; set; }
        public BandCollection Bands { get; private set; }
    }

    public partial class BandCollection : List<Band>
    {
        /// <summary>The band of the kind given, or null.</summary>
        public Band this[BandKind kind] { get { return Find(b => b.Kind == kind); } }
    }

    /// <summary>A text printed over (or behind) every page.</summary>
    public partial class XRWatermark
    {
        public string Text { get; set; }
        public bool ShowBehind { get; set; }
        public int TextTransparency { get; set; }
    }

    /// <summary>A report: page settings, data, bands, parameters and watermark; LoadLayout reads the designer's layout XML.</summary>
    public partial class XtraReport
    {
        Font font;
        public XtraReport()
        {
            PrintingSystem = new PrintingSystemBase();
            Bands = new BandCollection();
            Parameters = new ParameterCollection();
            Watermark = new XRWatermark();
        }
        public PrintingSystemBase PrintingSystem { get; private set; }
        /// <summary>Assemblies the report's scripts reference, one a line.</summary>
        public string ScriptReferencesString { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public BandCollection Bands { get; private set; }
        public ParameterCollection Parameters { get; private set; }
        public XRWatermark Watermark { get; private set; }
        public Font Font
        {
            get { return font ?? (font = new Font("Times New Roman", 9.75f)); }
            set { font = value; }
        }

        /// <summary>
        /// Reads the layout XML (root: the report with DataMember and Font; Bands, Parameters; each band's or
        /// control's Controls, a table's Rows, a row's Cells; DataBindings with PropertyName and DataMember).
        /// The data source set before stays.
        /// </summary>
        public void LoadLayout(Stream stream)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            XmlElement root = doc.DocumentElement;
            if (root.HasAttribute("DataMember")) DataMember = root.GetAttribute("DataMember");
            if (root.HasAttribute("Font")) Font = (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromInvariantString(root.GetAttribute("Font"));
            Bands.Clear();
            ReadBands(root, Bands);
            Parameters.Clear();
            foreach (XmlElement item in Items(root, "Parameters"))
                Parameters.Add(new Parameter { Name = item.GetAttribute("Name") });
        }

        static IEnumerable<XmlElement> Items(XmlElement parent, string collection)
        {
            XmlElement list = parent[collection];
            return list == null ? Enumerable.Empty<XmlElement>() : list.ChildNodes.OfType<XmlElement>();
        }

        /// <summary>ControlType without namespace and assembly ("DevExpress.XtraReports.UI.XRTable, DevExpress..." -> "XRTable").</summary>
        static string TypeName(XmlElement item)
        {
            string type = item.GetAttribute("ControlType").Split(',')[0];
            return type.Substring(type.LastIndexOf('.') + 1);
        }

        static void ReadBands(XmlElement parent, BandCollection bands)
        {
            foreach (XmlElement item in Items(parent, "Bands"))
            {
                string type = TypeName(item);
                BandKind kind;
                Enum.TryParse(type.EndsWith("Band") ? type.Substring(0, type.Length - 4) : type, out kind);
                Band band;
                if (kind == BandKind.DetailReport)
                {
                    var detailReport = new DetailReportBand { DataMember = item.GetAttribute("DataMember") };
                    ReadBands(item, detailReport.Bands);
                    band = detailReport;
                }
                else band = new Band(kind);
                float height;
                if (float.TryParse(item.GetAttribute("HeightF"), NumberStyles.Float, CultureInfo.InvariantCulture, out height))
                    band.HeightF = height;
                ReadControl(item, band);
                bands.Add(band);
            }
        }

        static void ReadControl(XmlElement item, XRControl control)
        {
            control.Name = item.GetAttribute("Name");
            if (item.HasAttribute("Text")) control.Text = item.GetAttribute("Text");
            foreach (XmlElement binding in Items(item, "DataBindings"))
                control.DataBindings.Add(new XRBinding(binding.GetAttribute("PropertyName"), null, binding.GetAttribute("DataMember")));
            foreach (XmlElement child in Items(item, "Controls"))
            {
                string type = TypeName(child);
                XRControl inner = type == "XRTable" ? new XRTable() : new XRControl();
                ReadControl(child, inner);
                control.Controls.Add(inner);
            }
            var table = control as XRTable;
            if (table != null)
                foreach (XmlElement child in Items(item, "Rows"))
                {
                    var row = new XRTableRow();
                    ReadControl(child, row);
                    table.Rows.Add(row);
                }
            var tableRow = control as XRTableRow;
            if (tableRow != null)
                foreach (XmlElement child in Items(item, "Cells"))
                {
                    var cell = new XRTableCell();
                    ReadControl(child, cell);
                    tableRow.Cells.Add(cell);
                }
        }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>A named report parameter.</summary>
    public partial class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public partial class ParameterCollection : List<Parameter> { }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>The printing system of a report: its page settings.</summary>
    public partial class PrintingSystemBase
    {
        public PrintingSystemBase() { PageSettings = new XtraPageSettingsBase(); }
        public XtraPageSettingsBase PageSettings { get; private set; }
    }

    /// <summary>Page margins (hundredths of an inch), paper and orientation.</summary>
    public partial class XtraPageSettingsBase
    {
        public XtraPageSettingsBase() { Margins = new Margins(100, 100, 100, 100); PaperKind = PaperKind.Letter; }
        public Margins Margins { get; private set; }
        public PaperKind PaperKind { get; private set; }
        public bool Landscape { get; private set; }

        public void Assign(Margins margins, PaperKind paperKind, bool landscape)
        {
            Margins = margins;
            PaperKind = paperKind;
            Landscape = landscape;
        }
    }
}
