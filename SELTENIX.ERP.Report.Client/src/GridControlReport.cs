/*
 * Prints, previews or exports the grid of the current view as a "current view" report using
 * DevExpress XtraPrinting. BeginExecute locates a GridControl, builds an RTF title and a footer,
 * and applies margins read from the caller's parameter operators. It then renders the document in
 * landscape and branches on the command name. Preview shows a dialog later through the sync queue,
 * Print uses stored or dialog-chosen printer settings, and Export writes a file through a save
 * dialog. Each path that completes without an exception calls finished once; for Preview that
 * happens only after the dialog closes.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using SELTENIX.ERP.Report.Client.DevExpressEngine;
using System;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.ERP.Report.Client.Views;
using SELTENIX.ERP.Report.Client.Engines;
using SELTENIX.ERP.Report.BO;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Views.Grid;

namespace SELTENIX.ERP.Report.Client
{

    class GridControlReport : IInternalReport, IReport, IUsesPrinterSettings
    {
        /// <summary>
        /// Localization entries for this report in the SELTENIX.ERP.Report domain, each with Polish
        /// fallback text. lpExportTo and lkWydrukowanoZProgramu are patterns whose placeholders are
        /// filled by the arguments given to Localize.
        /// </summary>
        static public LocalizationKey lkAktualnyWidok = new LocalizationKey("SELTENIX.ERP.Report")      { PurposeEnum = LocalizationPurposeEnum.TechnicalInternalApplication          , Key = "AktualnyWidok", PL = "Aktualny widok" };
        static public LocalizationPattern lpExportTo = new LocalizationPattern("SELTENIX.ERP.Report")      { PurposeEnum = LocalizationPurposeEnum.InterfaceSpecificReadable              , Pattern = "ExportTo{0}"              , PL = "Eksport do formatu {0}" };
        static public LocalizationPattern2 lkWydrukowanoZProgramu = new LocalizationPattern2("SELTENIX.ERP.Report")      { PurposeEnum = LocalizationPurposeEnum.TechnicalInternalApplication  , Pattern = "WydrukowanoZProgramu{0} {1}"              , PL = "Wydrukowano z programu {0}, dnia {1}" };
        static public LocalizationKey lkStronaZ = new LocalizationKey("SELTENIX.ERP.Report")      { PurposeEnum = LocalizationPurposeEnum.TechnicalInternalApplication         , Group = "AktualnyWidok", Key = "StronaNr # z #", PL = "Strona numer # z #" };
        static public LocalizationKey lkStrona = new LocalizationKey("SELTENIX.ERP.Report")      { PurposeEnum = LocalizationPurposeEnum.TechnicalInternalApplication              , Group = "Aktualny widok", Key = "Strona", PL = "Strona: " };

        bool IReport.IsDocument { get { return false; } }
        /// <summary>
        /// Escapes a whole string for the RTF header by mapping each character through toRtf(char).
        /// A null str throws at the foreach.
        /// </summary>
        private string toRtf(string str)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in str)
            {
                sb.Append(toRtf(c));
            }
            return sb.ToString();
        }
        /// <summary>
        /// Replaces each of the eighteen listed Polish letters with a fixed RTF hex escape of the
        /// form \'hh and returns every other character unchanged. For example, "Łódź" becomes
        /// \'a3\'f3d\'9f.
        /// </summary>
        private string toRtf(char cr)
        {

            switch (cr)
            {
                case 'ą':
                    return "\\'b9";
                case 'ć':
                    return "\\'e6";
                case 'ę':
                    return "\\'ea";
                case 'ł':
                    return "\\'b3";
                case 'ń':
                    return "\\'f1";
                case 'ó':
                    return "\\'f3";
                case 'ś':
                    return "\\'9c";
                case 'ź':
                    return "\\'9f";
                case 'ż':
                    return "\\'bf";
                case 'Ą':
                    return "\\'a5";
                case 'Ć':
                    return "\\'c6";
                case 'Ę':
                    return "\\'ca";
                case 'Ł':
                    return "\\'a3";
                case 'Ń':
                    return "\\'d1";
                case 'Ó':
                    return "\\'d3";
                case 'Ś':
                    return "\\'8c";
                case 'Ź':
                    return "\\'8f";
                case 'Ż':
                    return "\\'af";
                default:
                    return new string(cr, 1);
            }
        }

        public void BeginExecute(IReport paramsContainer,  ReportExecutionItems ei, InternalReportExecutionItems iei, AsyncHandler<ReportExecutionResult> finished)
        {
            GridControl gc = null;


            // Default title is the view header followed by \b0, which turns bold off. The " - "
            // and the localized current-view text therefore print in normal weight after the bold
            // header opened in RtfReportHeader.
            string title = toRtf(((ViewScope)ei.scope).UiInfo.HeaderText) + "\\b0  - " + toRtf(lkAktualnyWidok.Localize());

            // Title precedence: a GridControl passed as itemToBePrinted with non-empty Text
            // replaces the default title, and ei.customTitle, when set, replaces both.
            gc = ei.itemToBePrinted as GridControl;

            if(gc == null)
            {
                // Without an explicit item, the grid comes from the current view when that view
                // implements IGridControl. Otherwise gc stays null and only finished is called.
                var iv = ei.scope.AsViewScope().Presenter.View as IGridControl;
                if(iv != null && iv.GridControl is GridControl)
                {
                    gc = iv.GridControl as GridControl;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(gc.Text))
                {
                    title = toRtf(gc.Text);
                }
            }

            if (ei != null && ei.customTitle != null) title = toRtf(ei.customTitle);


            if (gc != null)
            {
                DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();

                int N = 0;
                // Only the first view is used, and it is expected to be a GridView.
                GridView gv = gc.Views[0] as GridView;

                // For a server-mode grid, the previously generated document is cleared and the
                // progress window is suppressed before printing.
                if (gv.IsServerMode)
                {
                    gv.ClearDocument();
                    gv.OptionsPrint.ShowPrintExportProgress = false;
                }

                // Sums the widths of visible columns. For example, three columns of 500 give 1500,
                // which is above 1400, so AutoWidth is switched off and the columns are no longer
                // auto-fitted to the page width.
                foreach (GridColumn gcolu in gv.Columns)
                {
                    if (gcolu.Visible) N += gcolu.Width;
                }

                if(N > 1400)
                    (gc.Views[0] as GridView).OptionsPrint.AutoWidth = false;

                DevExpress.XtraPrinting.PrintableComponentLink printableLink = new DevExpress.XtraPrinting.PrintableComponentLink();
                ps.Links.Add(printableLink);
                printableLink.Component = gc;
                // RTF wrapper: \fs28 sets the font size, \qc centres the text, \b starts bold, and
                // the two \par lines leave a blank line below the title.
                printableLink.RtfReportHeader = "{\\rtf1\\fs28\\qc\\b " + title+ "\\par\r\n\\par\r\n}";


                DevExpress.XtraPrinting.PageHeaderFooter footer = printableLink.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
                footer.Footer.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Near;
                // The footer names the application and gives the current date and time.
                footer.Footer.Content.Add(lkWydrukowanoZProgramu.Localize(SELTENIX.Core.Interfaces.Ops.VersionInfo.ApplicationName, DateTime.Now.ToString("yyyy-MM-dd hh:mm")));
                footer.Footer.Content.Add("");

                // Margins default to 20 each. A parameter value is divided by unit and truncated,
                // so MarginesLewy = 10 gives (int)(10 / 0.254) = 39. A missing operator or null
                // value keeps the default, while text that double.Parse cannot read throws before
                // finished is called.
                int mgTop = 20, mgLeft = 20, mgRight = 20, mgBottom = 20;
                double unit = 0.254;

                {
                    var op = paramsContainer.ParamOperators.GetOrDefault("MarginesGorny");
                    if (op != null &&  op.Value != null)
                        mgTop = (int)(double.Parse(op.Value.ToString()) / unit);
                }

                {
                    var op = paramsContainer.ParamOperators.GetOrDefault("MarginesLewy");
                    if (op != null && op.Value != null)
                        mgLeft = (int)(double.Parse(op.Value.ToString()) / unit);
                }

                {
                    var op = paramsContainer.ParamOperators.GetOrDefault("MarginesPrawy");
                    if (op != null && op.Value != null)
                        mgRight= (int)(double.Parse(op.Value.ToString()) / unit);
                }

                // Same conversion, applied to the bottom margin.
                var opDolny = paramsContainer.ParamOperators.GetOrDefault("MarginesDolny");
                if (opDolny != null  && opDolny.Value != null)
                    mgBottom = (int)(double.Parse(opDolny.Value.ToString()) / unit);

                {
                    printableLink.Margins = new System.Drawing.Printing.Margins(mgLeft, mgRight, mgTop, mgBottom);
                    printableLink.Landscape = true;
                    // The document is created only after the margins and orientation are set,
                    // because the Preview, Print and Export branches all work on the rendered
                    // pages of ps.
                    printableLink.CreateDocument();
                };

                string rapName = GetRapName(ei.scope);
                ps.Document.Name = rapName;
                // Preview defers the dialog through the sync queue, and the delegate itself
                // disposes the preview, link and printing system and then calls finished. The
                // early return is therefore needed to avoid a second finished call and to avoid
                // disposing ps before the dialog opens.
                if (iei.commandName == "Preview")
                {
                    var pv = new Preview();
                    pv.PrintSystem = ps;
                    // Preview takes only the printer name from Settings.
                    if (Settings != null)
                        printableLink.PrintingSystem.PageSettings.PrinterName = Settings.PrinterName;
                    SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed("Preview", 20, delegate {
                    
                        pv.ShowDialog();

                        pv.Dispose();
                        printableLink.Dispose();
                        ps.Dispose();

                        finished(this, AsyncArgs<ReportExecutionResult>.Empty);
                    
                    } );

                    return;
                }
                else if (iei.commandName == "Print")
                {
                    // With stored Settings, printing goes straight to that printer. StartPrint
                    // copies Settings into the print document and saves the printer name and
                    // DevMode under ReportData.PrinterSettings plus Name, which here is always
                    // AktualnyWidok. The engine's GetExtraParamsControl finds them for a report of
                    // that name. Without Settings, the user picks a printer in the print dialog.
                    if (Settings != null)
                    {
                        ps.StartPrint += (oo, eo) =>
                        {
                            PrinterSettingsHelper.CopySettings(Settings, eo.PrintDocument.PrinterSettings);

                            var conf = new SerializablePS2()
                            {
                                PrinterName = Settings.PrinterName,
                                DevMode = PrinterSettingsHelper.ExtractDevModeArray(Settings),
                            };
                            Cops.Configurations["ReportData.PrinterSettings." + Name] = PrinterSettingsHelper.Serialize(conf);
                        };

                        ps.Print();
                    }
                    else
                    {
                        ps.PrintDlg();
                    }
                    printableLink.Dispose();
                    ps.Dispose();

                }
                else if (iei.commandName == "Export")
                {
                    // subCommandName selects the export format. The suggested file name is
                    // documentFileName if it is given, otherwise the report name plus
                    // DocumentFileNameAddition.
                    string exportType = iei.subCommandName;

                    using(var sfd = new System.Windows.Forms.SaveFileDialog())
                    {
                        sfd.RestoreDirectory = true;
                        sfd.Title = lpExportTo.Localize(exportType);

                        if (ei.documentFileName != null)
                            sfd.FileName = ei.documentFileName;
                        else sfd.FileName = rapName + " " + ei.DocumentFileNameAddition;

                        switch (exportType)
                        {
                            // PdfTest writes straight to rapName + "Test.pdf" in the application
                            // startup folder without showing the dialog.
                            case "PdfTest":
                                sfd.DefaultExt = ".pdf"; //ustalenie rozszerzenia jako .pdf
                                string fileNameTest = System.Windows.Forms.Application.StartupPath + "\\" + rapName + "Test.pdf"; //Nazwa pliku pdf
                                ps.ExportToPdf(fileNameTest); //Eksport raportu przy użyciu formatu PDF
                                break;
                            case "Pdf":
                                sfd.DefaultExt = ".pdf"; //ustalenie rozszerzenia jako .pdf
                                sfd.Filter = "Portable Data Format (*.pdf)|*.pdf";
                                // Cancelling the dialog skips the export. In either case the link
                                // and printing system are disposed below and finished is still
                                // called.
                                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    ps.ExportToPdf(sfd.FileName); //Eksport raportu przy użyciu formatu PDF
                                }
                                break;
                            case "Xls":
                                sfd.DefaultExt = ".xls"; //ustalenie rozszerzenia jako .xls
                                sfd.Filter = "Excel Format (*.xls)|*.xls";
                                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    ps.ExportToXls(sfd.FileName); //Eksport raportu przy użyciu formatu Xls
                                }
                                break;
                            case "Xlsx":
                                sfd.DefaultExt = ".xlsx"; //ustalenie rozszerzenia jako .xlsx
                                sfd.Filter = "Excel Format (*.xlsx)|*.xlsx";
                                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    ps.ExportToXlsx(sfd.FileName); //Eksport raportu przy użyciu formatu Xlsx
                                }
                                break;
                            // An unknown sub-command exports nothing.
                            default:
                                break;
                        }
                    }

                    printableLink.Dispose();
                    ps.Dispose();
                }

                // Shared completion point for Print, Export and any other command name reaching
                // this branch.
                finished(this, AsyncArgs<ReportExecutionResult>.Empty);

                return;

            }
            else
                finished(this, AsyncArgs<ReportExecutionResult>.Empty);

        }
        /// <summary>
        /// Prefers the view header text and falls back to the scope's configuration name for
        /// non-view scopes. The result is used as the document name and the default export file
        /// name.
        /// </summary>
        private string GetRapName(Scope scope)
        {
            ViewScope vs = scope as ViewScope;

            if (vs != null)
            {
                return vs.UiInfo.HeaderText;
            }

            return scope.ConfigurationName;
        }

        public string GroupNameKey
        {
            get
            {
                return "Zestawienia";
            }
        }
        public string Name
        {
            get
            {
                return "AktualnyWidok";
            }
        }
        public string Description
        {
            get
            {
                return "";
            }
        }
        public string EngineName
        {
            get
            {
                return "Internal";
            }
        }
        /// <summary>
        /// Definition, DataView and ParamOperators all return null. Margin parameters are read from
        /// the paramsContainer passed to BeginExecute, not from this report.
        /// </summary>
        public object Definition
        {
            get
            {
                return null;
            }
        }
        public IDataView DataView
        {
            get
            {
                return null;
            }
        }

        public ExtendedDictionary<string, IParamOperator> ParamOperators
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Backing field for Settings. When it is null, Print falls back to the print dialog and
        /// Preview keeps the default printer.
        /// </summary>
        System.Drawing.Printing.PrinterSettings ew;

        public PrinterSettings Settings { get => ew; set => ew = value; }
    }
}
