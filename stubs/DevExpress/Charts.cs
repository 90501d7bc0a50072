// Stands in for DevExpress (v14.1) DevExpress.XtraCharts: the chart control (ChartControl) bound to a data
// source (the pivot grid's chart data or any list), its series built from the series, argument and value
// data members, drawn as bars, lines or pies on a WinForms control; the chart wizard (ChartWizard) with
// its groups and pages, the chart-type page choosing the view of the series.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress.XtraCharts
{
    public enum ResolveOverlappingMode { None, Default, HideOverlapped, JustifyAroundPoint, JustifyAllAroundPoint }
    public enum ViewType { Bar, Line, Pie }

    /// <summary>A point of a series: its argument and its value.</summary>
    public partial class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public object Argument { get; private set; }
        public double[] Values { get; private set; }
    }

    public partial class Series
    {
        public Series() { }
        public Series(string name, ViewType view) { Name = name; View = view; }
        public string Name { get; set; }
        public ViewType View { get; set; }
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
    }

    public partial class SeriesLabelBase : ISupportInitialize
    {
        public bool Visible { get; set; } = true;
        public bool LineVisible { get; set; }
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class SideBySideBarSeriesLabel : SeriesLabelBase { }

    /// <summary>What every series built from the data source takes: its data members, label and view.</summary>
    public partial class SeriesBase
    {
        public string ArgumentDataMember { get; set; }
        /// <summary>The value data members, separated by semicolons (the first one is drawn).</summary>
        public string ValueDataMembersSerializable { get; set; }
        public SeriesLabelBase Label { get; set; } = new SideBySideBarSeriesLabel();
        public ViewType View { get; set; }
    }

    public partial class AxisLabel { public bool Staggered { get; set; } }
    public partial class ScrollingRange { public bool SideMarginsEnabled { get; set; } }
    public partial class AxisRange
    {
        public bool SideMarginsEnabled { get; set; }
        public ScrollingRange ScrollingRange { get; } = new ScrollingRange();
    }
    public partial class Axis
    {
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisRange Range { get; } = new AxisRange();
        public string VisibleInPanesSerializable { get; set; }
    }

    public partial class Diagram { }

    public partial class XYDiagram : Diagram, ISupportInitialize
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class Legend { public double MaxHorizontalPercentage { get; set; } = 100; }

    /// <summary>The chart: its series come from the data source (one series per distinct series-member
    /// value, one point per row) or, unbound, from SeriesSerializable.</summary>
    public partial class ChartControl : Control, ISupportInitialize
    {
        object dataSource;
        Series[] fixedSeries = new Series[0];

        public ChartControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true); }

        public object DataSource { get { return dataSource; } set { dataSource = value; Invalidate(); } }
        public Diagram Diagram { get; set; }
        public Legend Legend { get; } = new Legend();
        public string SeriesDataMember { get; set; }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public Series[] SeriesSerializable { get { return fixedSeries; } set { fixedSeries = value ?? new Series[0]; Invalidate(); } }
        /// <summary>Printing goes through the WinForms print preview.</summary>
        public bool IsPrintingAvailable { get { return true; } }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        static object Read(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row)[member];
            return pd == null ? null : pd.GetValue(row);
        }

        /// <summary>The series on show, built from the data source as it is now.</summary>
        public List<Series> Series
        {
            get
            {
                if (dataSource == null) return fixedSeries.ToList();
                object ds = dataSource;
                IListSource ls = ds as IListSource;
                if (ls != null) ds = ls.GetList();
                var result = new List<Series>();
                var byName = new Dictionary<string, Series>();
                string valueMember = (SeriesTemplate.ValueDataMembersSerializable ?? "").Split(';')[0];
                foreach (object row in (ds as IEnumerable) ?? new object[0])
                {
                    string name = Convert.ToString(Read(row, SeriesDataMember), CultureInfo.CurrentCulture) ?? "";
                    Series s;
                    if (!byName.TryGetValue(name, out s)) { s = new Series(name, SeriesTemplate.View); byName[name] = s; result.Add(s); }
                    object v = Read(row, valueMember);
                    double d = v == null || v is DBNull ? 0 : Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    s.Points.Add(new SeriesPoint(Read(row, SeriesTemplate.ArgumentDataMember), d));
                }
                return result;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.OliveDrab, Color.Goldenrod, Color.MediumPurple, Color.Teal };

        /// <summary>Draws the series: bars side by side per argument, lines through the arguments, or the
        /// first series as a pie.</summary>
        public void Draw(Graphics g, Rectangle area)
        {
            g.Clear(BackColor);
            List<Series> series = Series;
            List<object> args = series.SelectMany(s => s.Points.Select(p => p.Argument)).Distinct().ToList();
            if (series.Count == 0 || args.Count == 0) return;
            Font font = Font;
            bool labels = SeriesTemplate.Label == null || SeriesTemplate.Label.Visible;
            Rectangle plot = Rectangle.Inflate(area, -20, -20);
            if (series[0].View == ViewType.Pie)
            {
                double total = series[0].Points.Sum(p => Math.Abs(p.Values[0]));
                float start = 0;
                int size = Math.Min(plot.Width, plot.Height);
                for (int i = 0; i < series[0].Points.Count && total > 0; i++)
                {
                    float sweep = (float)(360 * Math.Abs(series[0].Points[i].Values[0]) / total);
                    using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillPie(b, plot.X, plot.Y, size, size, start, sweep);
                    start += sweep;
                }
                return;
            }
            double max = Math.Max(1e-9, series.SelectMany(s => s.Points).Max(p => Math.Abs(p.Values[0])));
            float slot = plot.Width / (float)args.Count;
            for (int si = 0; si < series.Count; si++)
            {
                Series s = series[si];
                PointF? last = null;
                using (var b = new SolidBrush(Palette[si % Palette.Length]))
                using (var pen = new Pen(b.Color, 2))
                    foreach (SeriesPoint p in s.Points)
                    {
                        int ai = args.IndexOf(p.Argument);
                        float h = (float)(plot.Height * Math.Abs(p.Values[0]) / max);
                        float x;
                        if (s.View == ViewType.Line)
                        {
                            x = plot.X + slot * ai + slot / 2;
                            var pt = new PointF(x, plot.Bottom - h);
                            if (last.HasValue) g.DrawLine(pen, last.Value, pt);
                            last = pt;
                        }
                        else
                        {
                            float w = slot / (series.Count + 1);
                            x = plot.X + slot * ai + w * si + w / 2;
                            g.FillRectangle(b, x, plot.Bottom - h, w, h);
                        }
                        if (labels) g.DrawString(p.Values[0].ToString("0.##", CultureInfo.CurrentCulture), font, Brushes.Black, x, plot.Bottom - h - font.Height);
                    }
            }
        }

        public void ShowPrintPreview()
        {
            using (var doc = new PrintDocument())
            using (var dlg = new PrintPreviewDialog { Document = doc })
            {
                doc.PrintPage += (o, e) => { Draw(e.Graphics, e.MarginBounds); e.HasMorePages = false; };
                dlg.ShowDialog(FindForm());
            }
        }

        /// <summary>Writes the chart's settings as XML.</summary>
        public void SaveToStream(Stream stream)
        {
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { CloseOutput = false }))
            {
                w.WriteStartElement("Chart");
                w.WriteAttributeString("SeriesDataMember", SeriesDataMember ?? "");
                w.WriteAttributeString("ArgumentDataMember", SeriesTemplate.ArgumentDataMember ?? "");
                w.WriteAttributeString("ValueDataMembers", SeriesTemplate.ValueDataMembersSerializable ?? "");
                w.WriteAttributeString("View", SeriesTemplate.View.ToString());
                w.WriteAttributeString("LabelsVisible", (SeriesTemplate.Label == null || SeriesTemplate.Label.Visible).ToString());
                w.WriteEndElement();
            }
        }
    }

    /// <summary>A page of the chart wizard.</summary>
    public partial class WizardPage
    {
        public WizardPage(string caption) { Caption = caption; }
        public string Caption { get; private set; }
    }

    public partial class WizardGroup
    {
        readonly List<WizardPage> pages = new List<WizardPage>();
        public WizardGroup(string caption, params string[] pageCaptions) { Caption = caption; foreach (string p in pageCaptions) pages.Add(new WizardPage(p)); }
        public string Caption { get; private set; }
        public IList<WizardPage> Pages { get { return pages.AsReadOnly(); } }
        public void UnregisterPage(WizardPage page) { pages.Remove(page); }
    }

    /// <summary>The chart wizard: its groups of pages; the dialog shows the pages left registered, the
    /// chart-type page setting the view of the chart's series.</summary>
    public partial class ChartWizard
    {
        readonly ChartControl chart;
        readonly List<WizardGroup> groups = new List<WizardGroup>
        {
            new WizardGroup("Construction", "Chart Type", "Appearance", "Series", "Data", "Chart"),
            new WizardGroup("Presentation", "Diagram", "Axes", "Panes", "Legend", "Titles"),
        };

        public ChartWizard(ChartControl chart) { this.chart = chart; }

        public IList<WizardGroup> Groups { get { return groups.AsReadOnly(); } }
        public void UnregisterGroup(WizardGroup group) { groups.Remove(group); }

        public DialogResult ShowDialog()
        {
            using (var form = new Form { Text = "Chart Wizard", Width = 420, Height = 320, StartPosition = FormStartPosition.CenterParent })
            {
                var tabs = new TabControl { Dock = DockStyle.Fill };
                var types = new ListBox { Dock = DockStyle.Fill };
                foreach (ViewType v in Enum.GetValues(typeof(ViewType))) types.Items.Add(v);
                types.SelectedItem = chart.SeriesTemplate.View;
                foreach (WizardGroup g in groups)
                    foreach (WizardPage p in g.Pages)
                    {
                        var tab = new TabPage(p.Caption);
                        if (p.Caption == "Chart Type") tab.Controls.Add(types);
                        tabs.TabPages.Add(tab);
                    }
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.Add(tabs);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                DialogResult r = form.ShowDialog(chart.FindForm());
                if (r == DialogResult.OK && types.SelectedItem != null)
                {
                    chart.SeriesTemplate.View = (ViewType)types.SelectedItem;
                    chart.Invalidate();
                }
                return r;
            }
        }
    }
}
