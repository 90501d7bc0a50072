/*
 * Lets the user pick a printer for an XtraReports run and hands the chosen PrinterSettings back as
 * extra parameters. When the control gets a parent, the edit box shows Settings.PrinterName. The
 * button opens a print dialog seeded with the stored settings, and on OK it replaces both the text
 * and the stored settings. GetExtraParams returns whatever settings are stored at that moment.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Report.Client.Engines.Controls
{
    public partial class XtraReportEngineParamsControl : DevExpress.XtraEditors.XtraUserControl, IExtraParamsControl
    {
        private LabelControl labelPrinter;
        private ButtonEdit nazwaDrukarkiEdit;
        public static LocalizationKey lkPrinter = new LocalizationKey("SELTENIX.ERP.Report")
        {
            PurposeEnum = LocalizationPurposeEnum.Labels,
            Key = "Printer",
            PL = "Drukarka"
        };

        PrinterSettings _printerSettings;
        /// <summary>
        /// Created on first read so that callers such as XtraReportsEngine.GetExtraParamsControl
        /// can set the printer name and DEVMODE before the control is displayed.
        /// </summary>
        public PrinterSettings Settings
        {
            get
            {
                if (_printerSettings == null)
                    _printerSettings = new PrinterSettings();
                return _printerSettings;
            }
        }
        public XtraReportEngineParamsControl()
        {
            InitializeComponent();
            labelPrinter.Text = XtraReportEngineParamsControl.lkPrinter.Localize("PrintOptions");
        }
        /// <summary>
        /// The name is read here rather than in the constructor because Settings is filled after
        /// construction.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            nazwaDrukarkiEdit.Text = Settings.PrinterName;
        }
        void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            PrintDialog d = new PrintDialog();
            d.UseEXDialog = true;
            d.PrinterSettings = _printerSettings;
            DialogResult r = d.ShowDialog();
            // On cancel the previous text and settings are kept.
            if (r == DialogResult.OK)
            {
                nazwaDrukarkiEdit.Text = d.PrinterSettings.PrinterName;
                _printerSettings = d.PrinterSettings;
            }
        }

        #region IExtraParamsControl Members

        public object GetExtraParams()
        {
            return _printerSettings;
        }

        #endregion
    }
}
