using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace SELTENIX.ERP.Report.Client.DevExpressEngine
{
    /// <summary>
    /// Okno podglądu wydruku raportu <see cref="Report"/> (strony jego dokumentu).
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

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (Report != null) previewControl.Document = Report.CreatePrintDocument();
        }
    }
}
