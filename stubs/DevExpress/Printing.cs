// Stands in for DevExpress (v14.1) XtraPrinting's printing system over printable links: its document is
// what the links print - for a grid, the report header's text (RTF markup dropped), a row of the visible
// columns' captions, a row of display texts per record, then the page footer's texts. Print, the print
// dialog and the PDF/XLS/XLSX exports write that document through the XtraReports stand-in's printing
// and export writers (text lines, no rendering of the grid's look).
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting
{

    /// <summary>One area (header or footer) of the page: its texts and their vertical alignment.</summary>
    public partial class PageArea
    {
        public PageArea() { Content = new List<string>(); }
        public BrickAlignment LineAlignment { get; set; }
        public List<string> Content { get; private set; }
    }

    public partial class PageHeaderFooter
    {
        public PageHeaderFooter() { Header = new PageArea(); Footer = new PageArea(); }
        public PageArea Header { get; private set; }
        public PageArea Footer { get; private set; }
    }

    /// <summary>The printing system's page settings, with the printer to print on.</summary>
    public partial class XtraPageSettings : XtraPageSettingsBase
    {
        public string PrinterName { get; set; }
    }

    public partial class PrintingDocument
    {
        public string Name { get; set; }
    }

    public partial class PrintableComponentLink
    {
        readonly object pageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter();

        /// <summary>The report header above the component, as RTF.</summary>
        public string RtfReportHeader { get; set; }

        public object PageHeaderFooter { get { return pageHeaderFooter; } }

        /// <summary>The header's text, the grid's captions and rows (first view, visible columns in order), the footer's texts.</summary>
        internal IEnumerable<object[]> DocumentRows()
        {
            if (!string.IsNullOrEmpty(RtfReportHeader))
            {
                string text = Regex.Replace(Regex.Replace(RtfReportHeader, @"\\par\b", "\n"), @"\\'[0-9a-f]{2}|\\[a-z]+-?\d* ?|[{}]", "").Trim();
                foreach (string line in text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0))
                    yield return new object[] { line };
            }
            var grid = Component as GridControl;
            var view = grid == null || grid.Views.Count == 0 ? null : grid.Views[0] as GridView;
            if (view != null)
            {
                var columns = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                yield return columns.Select(c => (object)c.GetCaption()).ToArray();
                for (int row = 0; row < view.RowCount; row++)
                    yield return columns.Select(c => (object)view.GetRowCellDisplayText(row, c)).ToArray();
            }
            foreach (string text in ((DevExpress.XtraPrinting.PageHeaderFooter)pageHeaderFooter).Footer.Content.Where(t => !string.IsNullOrEmpty(t)))
                yield return new object[] { text };
        }
    }

    public partial class PrintingSystem
    {
        readonly PrintingDocument document = new PrintingDocument();

        public PrintingDocument Document { get { return document; } }

        /// <summary>Raised with the print document before it goes to the printer.</summary>
        public event PrintDocumentEventHandler StartPrint;

        /// <summary>The document of the links as a report of given rows, on the first link's page layout.</summary>
        XtraReport MakeReport()
        {
            var report = new XtraReport();
            var rows = new List<object[]>();
            foreach (var link in Links.OfType<PrintableComponentLink>()) rows.AddRange(link.DocumentRows());
            report.givenRows = rows;
            var first = Links.FirstOrDefault();
            report.PrintingSystem.PageSettings.Assign(first != null && first.Margins != null ? first.Margins : PageSettings.Margins,
                PaperKind.A4, first != null && first.Landscape);
            return report;
        }

        /// <summary>A print document of the links' document (the preview shows it).</summary>
        public PrintDocument CreatePrintDocument()
        {
            var doc = MakeReport().CreatePrintDocument();
            doc.DocumentName = Document.Name;
            return doc;
        }

        public void Print()
        {
            PrintDocument doc = CreatePrintDocument();
            if (!string.IsNullOrEmpty(PageSettings.PrinterName)) doc.PrinterSettings.PrinterName = PageSettings.PrinterName;
            if (StartPrint != null) StartPrint(this, new PrintDocumentEventArgs(doc));
            doc.Print();
        }

        /// <summary>Asks for the printer and prints there when the user confirms.</summary>
        public void PrintDlg()
        {
            PrintDocument doc = CreatePrintDocument();
            using (var dialog = new PrintDialog { Document = doc })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                if (StartPrint != null) StartPrint(this, new PrintDocumentEventArgs(doc));
                doc.Print();
            }
        }

        public void ExportToPdf(string path) { MakeReport().ExportToPdf(path); }
        public void ExportToXls(string path) { MakeReport().ExportToXls(path); }
        public void ExportToXlsx(string path) { MakeReport().ExportToXlsx(path); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        /// <summary>Drops the view's printed document; the stand-in builds it from the current rows at each print, so none is kept.</summary>
        public void ClearDocument()
        {
        }
    }
}
