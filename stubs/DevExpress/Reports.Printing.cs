// Stands in for DevExpress (v14.1) XtraReports printing, preview tool, designer and preview texts, as the
// reports client (SELTENIX.ERP.Report.Client) uses them: XtraReport.Print/PrintDialog/PrinterName and ExportTo... a file, the
// printing system's StartPrint event, ReportPrintTool, the end-user designer (XRDesignFormEx with its
// XRDesignPanel and command handlers) and PreviewLocalizer. No renderer: printing draws the report's
// plain document (the rows the exports write) as text lines; the designer shows no design surface, only
// its Save command, which runs the panel's command handlers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport
    {
        /// <summary>Printer used by Print (empty - the default printer).</summary>
        public string PrinterName { get; set; }

        public void ExportToPdf(string path) { using (var s = File.Create(path)) ExportToPdf(s); }
        public void ExportToXls(string path) { using (var s = File.Create(path)) ExportToXls(s); }
        public void ExportToXlsx(string path) { using (var s = File.Create(path)) ExportToXlsx(s); }

        /// <summary>Prints the report's document on <see cref="PrinterName"/>; StartPrint gets the print document first.</summary>
        public void Print()
        {
            PrintDocument doc = CreatePrintDocument();
            if (!string.IsNullOrEmpty(PrinterName)) doc.PrinterSettings.PrinterName = PrinterName;
            PrintingSystem.OnStartPrint(new PrintDocumentEventArgs(doc));
            doc.Print();
        }

        /// <summary>Asks for the printer and prints there when the user confirms.</summary>
        public DialogResult PrintDialog()
        {
            using (var dialog = new System.Windows.Forms.PrintDialog { PrinterSettings = new PrinterSettings() })
            {
                if (!string.IsNullOrEmpty(PrinterName)) dialog.PrinterSettings.PrinterName = PrinterName;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    PrinterName = dialog.PrinterSettings.PrinterName;
                    Print();
                }
                return result;
            }
        }

        /// <summary>Writes the layout XML LoadLayout reads: data member, font, bands with their controls, parameters.</summary>
        public void SaveLayout(Stream stream)
        {
            var doc = new System.Xml.XmlDocument();
            System.Xml.XmlElement root = doc.CreateElement("XtraReportsLayoutSerializer");
            doc.AppendChild(root);
            if (DataMember != null) root.SetAttribute("DataMember", DataMember);
            root.SetAttribute("Font", System.ComponentModel.TypeDescriptor.GetConverter(typeof(Font)).ConvertToInvariantString(Font));
            WriteBands(root, Bands);
            System.Xml.XmlElement parameters = List(root, "Parameters");
            foreach (var p in Parameters) Item(parameters, "Parameter").SetAttribute("Name", p.Name);
            doc.Save(stream);
        }

        static System.Xml.XmlElement List(System.Xml.XmlElement parent, string collection)
        {
            return (System.Xml.XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(collection));
        }

        static System.Xml.XmlElement Item(System.Xml.XmlElement list, string controlType)
        {
            System.Xml.XmlElement item = list.OwnerDocument.CreateElement("Item" + (list.ChildNodes.Count + 1));
            item.SetAttribute("ControlType", "DevExpress.XtraReports.UI." + controlType);
            return (System.Xml.XmlElement)list.AppendChild(item);
        }

        static void WriteBands(System.Xml.XmlElement parent, BandCollection bands)
        {
            if (bands.Count == 0) return;
            System.Xml.XmlElement list = List(parent, "Bands");
            foreach (Band band in bands)
            {
                System.Xml.XmlElement item = Item(list, band.Kind + "Band");
                item.SetAttribute("HeightF", band.HeightF.ToString(System.Globalization.CultureInfo.InvariantCulture));
                var detailReport = band as DetailReportBand;
                if (detailReport != null)
                {
                    item.SetAttribute("DataMember", detailReport.DataMember);
                    WriteBands(item, detailReport.Bands);
                }
                WriteControl(item, band);
            }
        }

        static void WriteControl(System.Xml.XmlElement item, XRControl control)
        {
            item.SetAttribute("Name", control.Name ?? "");
            if (control.Text != null) item.SetAttribute("Text", control.Text);
            if (control.DataBindings.Count > 0)
            {
                System.Xml.XmlElement bindings = List(item, "DataBindings");
                foreach (XRBinding b in control.DataBindings)
                {
                    System.Xml.XmlElement e = bindings.OwnerDocument.CreateElement("Item" + (bindings.ChildNodes.Count + 1));
                    e.SetAttribute("PropertyName", b.PropertyName);
                    e.SetAttribute("DataMember", b.DataMember);
                    bindings.AppendChild(e);
                }
            }
            var table = control as XRTable;
            var row = control as XRTableRow;
            IEnumerable<XRControl> children = table != null ? table.Rows.Cast<XRControl>() : row != null ? row.Cells.Cast<XRControl>() : control is Band || control.GetType() == typeof(XRControl) ? control.Controls : Enumerable.Empty<XRControl>();
            if (!children.Any()) return;
            System.Xml.XmlElement list = List(item, table != null ? "Rows" : row != null ? "Cells" : "Controls");
            foreach (XRControl child in children)
                WriteControl(Item(list, table != null ? "XRTableRow" : row != null ? "XRTableCell" : child is XRTable ? "XRTable" : "XRControl"), child);
        }

        /// <summary>(Stand-in only, for the preview.) A document whose pages hold the report's rows as text lines, within the page margins.</summary>
        public PrintDocument CreatePrintDocument()
        {
            List<object[]> rows = DocumentRows();
            int next = 0;
            var doc = new PrintDocument();
            doc.DefaultPageSettings.Landscape = PrintingSystem.PageSettings.Landscape;
            doc.DefaultPageSettings.Margins = PrintingSystem.PageSettings.Margins;
            doc.PrintPage += delegate(object s, PrintPageEventArgs e)
            {
                using (var font = new Font(FontFamily.GenericSansSerif, 9))
                {
                    float y = e.MarginBounds.Top, line = font.GetHeight(e.Graphics);
                    for (; next < rows.Count && y + line <= e.MarginBounds.Bottom; next++, y += line)
                        e.Graphics.DrawString(string.Join("  ", rows[next].Select(v => Convert.ToString(v))), font, Brushes.Black, e.MarginBounds.Left, y);
                }
                e.HasMorePages = next < rows.Count;
            };
            return doc;
        }
    }
}

namespace DevExpress.XtraPrinting
{
    public partial class PrintingSystemBase
    {
        /// <summary>Raised before printing, with the print document (its printer settings can still change).</summary>
        public event PrintDocumentEventHandler StartPrint;

        internal void OnStartPrint(PrintDocumentEventArgs e)
        {
            if (StartPrint != null) StartPrint(this, e);
        }
    }

    public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);

    public partial class PrintDocumentEventArgs : EventArgs
    {
        public PrintDocumentEventArgs(PrintDocument document) { PrintDocument = document; }
        public PrintDocument PrintDocument { get; private set; }
    }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>Printing and preview options of a report.</summary>
    public partial class ReportPrintTool
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; private set; }
        public bool AutoShowParametersPanel { get; set; }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportCommand { SaveFileAs, SaveFile }

    public enum ReportState { None, Saved }

    /// <summary>Takes over designer commands.</summary>
    public interface ICommandHandler
    {
        void HandleCommand(ReportCommand command, object[] args);
        bool CanHandleCommand(ReportCommand command, ref bool useNextHandler);
    }

    /// <summary>The designer's panel: the open report and the handlers of its commands.</summary>
    public partial class XRDesignPanel : Panel
    {
        readonly List<ICommandHandler> handlers = new List<ICommandHandler>();

        public XtraReport Report { get; private set; }
        public ReportState ReportState { get; set; }

        public void AddCommandHandler(ICommandHandler handler) { handlers.Add(handler); }

        public void OpenReport(XtraReport report) { Report = report; ReportState = ReportState.None; }

        public void CloseReport() { Report = null; }

        /// <summary>Runs the command through the handlers, the last added first, until one handles it without passing it on.</summary>
        public void ExecCommand(ReportCommand command)
        {
            for (int i = handlers.Count - 1; i >= 0; i--)
            {
                bool useNextHandler = true;
                if (!handlers[i].CanHandleCommand(command, ref useNextHandler)) continue;
                handlers[i].HandleCommand(command, new object[0]);
                if (!useNextHandler) return;
            }
        }
    }

    /// <summary>The designer window: the design panel and its Save command.</summary>
    public partial class XRDesignFormEx : Form
    {
        public XRDesignFormEx()
        {
            Text = "Report Designer";
            DesignPanel = new XRDesignPanel { Dock = DockStyle.Fill };
            var save = new Button { Text = "Save", Dock = DockStyle.Bottom };
            save.Click += delegate { DesignPanel.ExecCommand(ReportCommand.SaveFileAs); };
            Controls.Add(DesignPanel);
            Controls.Add(save);
        }

        public XRDesignPanel DesignPanel { get; private set; }
    }
}

namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId { }

    /// <summary>Texts of the print preview; Active can be replaced by a translated localizer.</summary>
    public partial class PreviewLocalizer
    {
        static PreviewLocalizer active = new PreviewLocalizer();
        public static PreviewLocalizer Active { get { return active; } set { active = value ?? new PreviewLocalizer(); } }
        public virtual string GetLocalizedString(PreviewStringId id) { return id.ToString(); }
    }

    public partial class PreviewResLocalizer : PreviewLocalizer { }
}
