using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace SELTENIX.ERP.Report.Client.DevExpressEngine
{
    /// <summary>
    /// Okno podglądu wydruku raportu <see cref="Report"/> albo dokumentu systemu wydruku <see cref="PrintSystem"/> (strony dokumentu).
    /// </summary>
    class Preview : Form
    {
        readonly PrintPreviewControl previewControl = new PrintPreviewControl { Dock = DockStyle.Fill };

        public Preview()
        {
            WindowState = FormWindowState.Maximized;
            Controls.Add(previewControl);
        }

        public XtraReport Report { get; set; }

        /// <summary>Printing system whose document is shown (instead of a report's).</summary>
        public DevExpress.XtraPrinting.PrintingSystem PrintSystem { get; set; }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (Report != null) previewControl.Document = Report.CreatePrintDocument();
            else if (PrintSystem != null) previewControl.Document = PrintSystem.CreatePrintDocument();
        }
    }
}
