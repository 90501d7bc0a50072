/*
 * Builds DevExpress XtraReports from rapRaport records and sends them to preview, printing, file
 * export, e-mail or the report designer. Every public entry point first calls BeginPrepareReport.
 * That method fetches the data set through DataViewExecutor, loads the stored layout XML, fills
 * parameters and margin bands, and hands the finished XtraReport to a callback. Each caller then
 * runs its own output step and reports back through its AsyncHandler, putting failures into Error
 * instead of throwing. UI freezes, dialogs and follow-up calls are ordered through Cops.Ui and
 * Sync.SynchronizeDelayed, and firstPreview is the only mutable state shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using SELTENIX.Core.Client.Interfaces;
using System.IO;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;
using SELTENIX.ERP.Report.Scripting;
using SELTENIX.ERP.Report.Client.Engines;
using SELTENIX.ERP.Report.Client.Views;
using DevExpress.XtraReports.UserDesigner;
using System.Drawing.Printing;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using DevExpress.XtraPrinting.Localization;
using DevExpress.Utils;

namespace SELTENIX.ERP.Report.Client.DevExpressEngine
{
    internal static class HelperXtraReport
    {
        /// <summary>
        /// Starts true and is cleared by the first InitPreviews call, so the preview localizer is
        /// installed once per process.
        /// </summary>
        internal static bool firstPreview = true;

        internal static void InitPreviews()
        {
            if (firstPreview)
            {
                firstPreview = false;
                // PreviewLocalizer.Active is global to DevExpress, so every later preview window
                // takes its texts from MyPreviewLocalizer.
                DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new Client.Views.MyPreviewLocalizer();
            }
        }

        /// <summary>
        /// Freezes the UI with the preview message, prepares the report and shows it modally in a
        /// Preview form aimed at ps.PrinterName. The freeze handle apa is finished on each early
        /// error path, and on success just before the dialog is queued, so the freeze is lifted
        /// before the modal preview appears. finished is called with a null sender, carrying Error
        /// on failure and Empty after the dialog closes.
        /// </summary>
        public static void BeginPreview(PrinterSettings ps, rapRaport report, AsyncHandler<ReportExecutionResult> finished)
        {
            bool unfrozen = false;
            Cops.Ui.BeginFreezeRaw(lkTrwaPrzygotowywaniePodgladuRaportu.Localize(), (oo, apa) =>
            {
                BeginPrepareReport(report, (o, e) =>
                {
                    if (e.Error != null)
                    {
                        // Ends the freeze before reporting, so a failed preparation does not leave
                        // the UI locked.
                        apa.Finished();
                        finished(null, new AsyncArgs<ReportExecutionResult>() { Error = e.Error });
                    }
                    else
                    {
                        Cops.Log.Append("Reporting - InitPreviews");
                        HelperXtraReport.InitPreviews();
                        try
                        {
                            // Form creation is handed to Sync.SynchronizeDelayed instead of
                            // running inline inside the data callback.
                            Sync.SynchronizeDelayed(0, () =>
                            {
                                try
                                {
                                    Cops.Log.Append("Reporting - createPreview");
                                    Preview pv = new Preview();
                                    pv.Report = e.Key;
                                    // The printer chosen by the caller becomes the report's target
                                    // when printing from the preview.
                                    pv.Report.PrinterName = ps.PrinterName;
                                    unfrozen = true;
                                    apa.Finished();
                                    // Showing the dialog is queued as a separate step, after the
                                    // freeze has been finished on the line above.
                                    Sync.SynchronizeDelayed(1, () =>
                                        {
                                            try
                                            {
                                                try
                                                {
                                                    Cops.Log.Append("Reporting - ReportPrintTool create");
                                                    ReportPrintTool ptool = new ReportPrintTool(pv.Report);
                                                    ptool.AutoShowParametersPanel = false;
                                                    var ooo = e.Key;
                                                    ooo.PrinterName = ps.PrinterName;
                                                    pv.DialogResult = System.Windows.Forms.DialogResult.None;
                                                    Cops.Log.Append("Reporting - preview show dialog");
                                                    // ShowDialog blocks until the user closes the
                                                    // preview, and only then is finished queued with
                                                    // Empty.
                                                    pv.ShowDialog();
                                                    Sync.SynchronizeDelayed(0, () => finished(null, AsyncArgs<ReportExecutionResult>.Empty));
                                                }
                                                finally
                                                {
                                                    // The form is disposed whether the dialog returned
                                                    // normally or threw.
                                                    pv.Dispose();
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // Errors caught here happen after apa.Finished has
                                                // already run, so only finished is called.
                                                finished(null, new AsyncArgs<ReportExecutionResult>() { Error = ex });
                                            }
                                        });
                                }
                                catch (Exception ex)
                                {
                                    // Failures while building the form still hold the freeze, so
                                    // it is ended before reporting the error.
                                    apa.Finished();
                                    finished(null, new AsyncArgs<ReportExecutionResult>() { Error = ex });
                                }
                                finally { }

                            });
                        }
                        catch (Exception ex)
                        {
                            apa.Finished();
                            finished(null, new AsyncArgs<ReportExecutionResult>() { Error = ex });
                        }
                    }


                });
            });




        }

        /// <summary>
        /// Prepares the report and prints it. With a non-null ps it prints straight to that
        /// printer; with a null ps it goes through the standard print dialog. The freeze requested
        /// at the end is lifted in the callback on both the error branch and the success branch.
        /// finished receives the report as sender, with Error on failure and Empty otherwise,
        /// whatever the dialog result.
        /// </summary>
        public static void BeginPrint(SELTENIX.ERP.Report.BO.rapRaport report, PrinterSettings ps, AsyncHandler<ReportExecutionResult> finished)
        {
            BeginPrepareReport(report, (o, e) =>
            {
                if (e.Error != null)
                {
                    Cops.Ui.UnFreeze();
                    finished(report, new AsyncArgs<ReportExecutionResult>() { Error = e.Error });
                }
                else
                {
                    Cops.Ui.UnFreeze();
                    Sync.SynchronizeDelayed(0, () =>
                    {
                        try
                        {


                            if (ps != null)
                            {
                                // Just as printing starts, the handler copies ps into the print
                                // document. It then stores the serialized printer name and the
                                // bytes from ExtractDevModeArray under a per-report key; for Klucz
                                // "ABC" the key is "ReportData.PrinterSettings.ABC". The prepared
                                // report is new on every call, so the handler is attached once per
                                // print.
                                e.Key.PrintingSystem.StartPrint += (oo, eo) =>
                                    {
                                        PrinterSettingsHelper.CopySettings(ps, eo.PrintDocument.PrinterSettings);
                                        var sps = new SerializablePS2();
                                        sps.PrinterName = ps.PrinterName;
                                        sps.DevMode = PrinterSettingsHelper.ExtractDevModeArray(ps);
                                        Cops.Configurations["ReportData.PrinterSettings." + report.Klucz] = PrinterSettingsHelper.Serialize(sps);
                                    };
                                e.Key.Print();
                            }
                            else
                            {
                                // The dialog result is not acted on; finished follows either way.
                                if (e.Key.PrintDialog() == DialogResult.OK)
                                {
                                }
                            }
                            Sync.SynchronizeDelayed(0, () => { finished(report, AsyncArgs<ReportExecutionResult>.Empty); });
                        }
                        catch (Exception ex)
                        {
                            finished(report, new AsyncArgs<ReportExecutionResult>() { Error = ex });
                        }
                        finally { }
                    });
                }
            });
            // Freeze is requested after BeginPrepareReport has been called, and both callback
            // branches call UnFreeze.
            Cops.Ui.Freeze(lkTrwaPrzygotowywanieRaportu);
        }


        /// <summary>
        /// Message shown while BeginPreview keeps the UI frozen.
        /// </summary>
        public static LocalizationKey lkTrwaPrzygotowywaniePodgladuRaportu = new LocalizationKey("SELTENIX.ERP.Report")
        {
            PurposeEnum = LocalizationPurposeEnum.focusable_control,
            Key = "TrwaPrzygotowywaniePodgląduRaportu",
            PL = "Trwa przygotowywanie podglądu raportu."
        };

        public static LocalizationKey lkTrwaDrukowanie = new LocalizationKey("SELTENIX.ERP.Report")
        {
            PurposeEnum = LocalizationPurposeEnum.focusable_control,
            Key = "TrwaDrukowanie",
            PL = "Trwa drukowanie"
        };

        public static void Export(rapRaport report)
        {
        }

        /// <summary>
        /// Message used for the freeze that BeginPrint requests.
        /// </summary>
        public static LocalizationKey lkTrwaPrzygotowywanieRaportu = new LocalizationKey("SELTENIX.ERP.Report")
        {
            PurposeEnum = LocalizationPurposeEnum.focusable_control,
            Key = "TrwaPrzygotowywanieRaportu",
            PL = "Trwa przygotowywaine raportu"
        };

        /// <summary>
        /// Formatted with the export target as {0} to build the save dialog title; for target
        /// "Xlsx" the PL text reads "Eksport do formatu Xlsx".
        /// </summary>
        public static LocalizationPattern lpExportTo = new LocalizationPattern("SELTENIX.ERP.Report")
        {
            PurposeEnum = LocalizationPurposeEnum.menu_option,
            Pattern = "ExportTo{0}",
            PL = "Eksport do formatu {0}"
        };

        /// <summary>
        /// Prepares the report and writes it to a file in the format named by target: "PdfTest",
        /// "Pdf", "Xls" or "Xlsx". Any other target exports nothing, yet finished still receives
        /// Empty. Cancelling the save dialog sets rec.Cancelled and is not treated as an error, so
        /// finished again receives Empty; only exceptions reach Error.
        /// </summary>
        internal static void BeginExport(IReportingCommandExecution rec, rapRaport rapRaport, string target, ReportExecutionItems exItems, AsyncHandler<ReportExecutionResult> finished)
        {
            BeginPrepareReport(rapRaport, (o, e) =>
            {
                if (e.Error != null)
                {
                    finished(rapRaport, new AsyncArgs<ReportExecutionResult>() { Error = e.Error });
                }
                else
                {
                    try
                    {

                        var report = e.Key;
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.RestoreDirectory = true;
                        sfd.Title = lpExportTo.Localize(target);
                        switch (target)
                        {
                            // Writes without any dialog into the application folder; for Nazwa
                            // "Faktura" the file is StartupPath\FakturaTest.pdf.
                            case "PdfTest":
                                sfd.DefaultExt = ".pdf";
                                string file = Application.StartupPath + "\\" + rapRaport.Nazwa + "Test.pdf";
                                report.ExportToPdf(file);
                                break;
                            case "Pdf":
                                // A preset documentFileName skips the dialog and exports directly
                                // to that path.
                                if (exItems.documentFileName != null)
                                {
                                    report.ExportToPdf(exItems.documentFileName);
                                }
                                else
                                {
                                    sfd.DefaultExt = ".pdf";
                                    // The suggested name uses DocumentFileNameAddition when it is
                                    // non-empty and the report name otherwise, passed through
                                    // ProcessFileName; an addition of "FV/12" suggests
                                    // "FV-12.pdf".
                                    string fileNameAddition = exItems.DocumentFileNameAddition;
                                    string fileName = "";
                                    if (!fileNameAddition.IsNullOrEmpty())
                                    {
                                        fileName = ProcessFileName(fileNameAddition);
                                    }
                                    else
                                    {
                                        fileName = ProcessFileName(rapRaport.Nazwa);
                                    }

                                    sfd.FileName = fileName + ".pdf";
                                    sfd.Filter = "Portable Data Format (*.pdf)|*.pdf";
                                    if (sfd.ShowDialog() == DialogResult.OK)
                                    {
                                        report.ExportToPdf(sfd.FileName);
                                    }
                                    else
                                        rec.Cancelled = true;
                                }
                                break;

                            case "Xls":
                                // Same flow as the Pdf case, writing the .xls format.
                                if (exItems.documentFileName != null)
                                {
                                    report.ExportToXls(exItems.documentFileName);
                                }
                                else
                                {

                                    sfd.DefaultExt = ".xls";
                                    string fileNameAddition = exItems.DocumentFileNameAddition;
                                    string fileName = "";
                                    if (!fileNameAddition.IsNullOrEmpty())
                                    {
                                        fileName = ProcessFileName(fileNameAddition);
                                    }
                                    else
                                    {
                                        fileName = ProcessFileName(rapRaport.Nazwa);
                                    }

                                    sfd.FileName = fileName + ".xls";
                                    sfd.Filter = "Excel Format (*.xls)|*.xls";
                                    if (sfd.ShowDialog() == DialogResult.OK)
                                    {
                                        report.ExportToXls(sfd.FileName);
                                    }
                                    else
                                        rec.Cancelled = true;
                                }
                                break;
                            case "Xlsx":
                                // Same flow again, writing the .xlsx format.
                                if (exItems.documentFileName != null)
                                {
                                    report.ExportToXlsx(exItems.documentFileName);
                                }
                                else
                                {
                                    sfd.DefaultExt = ".xlsx";
                                    string fileNameAddition = exItems.DocumentFileNameAddition;
                                    string fileName = "";
                                    if (!fileNameAddition.IsNullOrEmpty())
                                    {
                                        fileName = ProcessFileName(fileNameAddition);
                                    }
                                    else
                                    {
                                        fileName = ProcessFileName(rapRaport.Nazwa);
                                    }

                                    sfd.FileName = fileName + ".xlsx";
                                    sfd.Filter = "Excel Format (*.xlsx)|*.xlsx";
                                    if (sfd.ShowDialog() == DialogResult.OK)
                                    {
                                        report.ExportToXlsx(sfd.FileName);
                                    }
                                    else
                                        rec.Cancelled = true;
                                }
                                break;
                        }
                        // Reached on success, on cancel and on an unknown target alike.
                        Sync.SynchronizeDelayed(0, () => finished(rapRaport, AsyncArgs<ReportExecutionResult>.Empty));
                    }
                    catch (Exception ex)
                    {
                        finished(rapRaport, new AsyncArgs<ReportExecutionResult>() { Error = ex });
                    }
                }
            });
        }

        /// <summary>
        /// Works like BeginExport, preparing the report and saving it through a save dialog, then
        /// hands the saved file to MAPI together with the MainForm handle. For Pdf, Xls and Xlsx
        /// the suggested name joins Nazwa, a space and DocumentFileNameAddition, and there is no
        /// documentFileName shortcut. Cancel sets rec.Cancelled and still ends with Empty.
        /// </summary>
        internal static void BeginEMail(IReportingCommandExecution rec, rapRaport rapRaport, string target, ReportExecutionItems exItems, AsyncHandler<ReportExecutionResult> finished)
        {
            BeginPrepareReport(rapRaport, (o, e) =>
            {
                if (e.Error != null)
                {
                    finished(rapRaport, new AsyncArgs<ReportExecutionResult>() { Error = e.Error });
                }
                else
                {
                    try
                    {

                        var report = e.Key;
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.RestoreDirectory = true;
                        sfd.Title = lpExportTo.Localize(target);
                        switch (target)
                        {
                            case "PdfTest":
                                sfd.DefaultExt = ".pdf";
                                string file = Application.StartupPath + "\\" + rapRaport.Nazwa + "Test.pdf";
                                report.ExportToPdf(file);
                                break;
                            case "Pdf":
                                sfd.DefaultExt = ".pdf";
                                // A null addition leaves a trailing space, giving "Faktura ". The
                                // raw name goes to MAPI while the dialog suggests the processed
                                // one: Nazwa "Faktura" with addition "12/7" suggests "Faktura
                                // 12-7.pdf" but passes "Faktura 12/7".
                                string fileName = rapRaport.Nazwa + " " + exItems.DocumentFileNameAddition;
                                string fileName2 = ProcessFileName(fileName);
                                sfd.FileName = fileName2 + ".pdf";
                                sfd.Filter = "Portable Data Format (*.pdf)|*.pdf";
                                if (sfd.ShowDialog() == DialogResult.OK)
                                {
                                    report.ExportToPdf(sfd.FileName);
                                    // MAPI receives the path the user actually chose, not the
                                    // suggested name.
                                    MAPI mapi = new MAPI(Cops.Ui.MainForm.Handle, new string[] { sfd.FileName }, fileName, "", "", "");
                                }
                                else
                                    rec.Cancelled = true;
                                break;
                            // Same steps as the Pdf case with the .xls format.
                            case "Xls":
                                sfd.DefaultExt = ".xls";
                                fileName = rapRaport.Nazwa + " " + exItems.DocumentFileNameAddition;
                                fileName2 = ProcessFileName(rapRaport.Nazwa + " " + exItems.DocumentFileNameAddition);
                                sfd.FileName = fileName2 + ".xls";
                                sfd.Filter = "Excel Format (*.xls)|*.xls";

                                if (sfd.ShowDialog() == DialogResult.OK)
                                {
                                    report.ExportToXls(sfd.FileName);
                                    MAPI mapi = new MAPI(Cops.Ui.MainForm.Handle, new string[] { sfd.FileName }, fileName, "", "", "");

                                }
                                else
                                    rec.Cancelled = true;

                                break;
                            // Same steps again with the .xlsx format.
                            case "Xlsx":

                                sfd.DefaultExt = ".xlsx";
                                fileName = rapRaport.Nazwa + " " + exItems.DocumentFileNameAddition;
                                fileName2 = ProcessFileName(rapRaport.Nazwa + " " + exItems.DocumentFileNameAddition);
                                sfd.FileName = fileName2 + ".xlsx";
                                sfd.Filter = "Excel Format (*.xlsx)|*.xlsx";
                                if (sfd.ShowDialog() == DialogResult.OK)
                                {
                                    report.ExportToXlsx(sfd.FileName);
                                    MAPI mapi = new MAPI(Cops.Ui.MainForm.Handle, new string[] { sfd.FileName }, fileName, "", "", "");
                                }
                                else
                                    rec.Cancelled = true;
                                break;
                        }
                        // Reached on success, on cancel and on an unknown target alike.
                        Sync.SynchronizeDelayed(0, () => finished(rapRaport, AsyncArgs<ReportExecutionResult>.Empty));
                    }
                    catch (Exception ex)
                    {
                        finished(rapRaport, new AsyncArgs<ReportExecutionResult>() { Error = ex });
                    }
                }
            });

        }

        /// <summary>
        /// Replaces only /, *, " and ?. Other characters, such as : or \, pass through unchanged,
        /// so "A/B*C?" becomes "A-B_C_". A null argument throws.
        /// </summary>
        private static string ProcessFileName(string originalName)
        {
            return
                originalName.Replace("/", "-").Replace("*", "_")
                            .Replace("\"", "_").Replace("?", "_");
        }

        /// <summary>
        /// Opens the prepared report in the designer. Saving writes the layout back into
        /// report.DefinicjaRaportu only, and nothing is persisted here. On a preparation error
        /// finished receives the Error and the designer is not opened.
        /// </summary>
        public static void BeginModifyReport(rapRaport report, AsyncHandler<ReportExecutionResult> finished)
        {
            // The save handler is registered before OpenReport, so the first save made in the
            // designer is already intercepted.
            BeginPrepareReport(report, (o, e) =>
            {
                if (e.Error != null)
                {
                    finished(report, new AsyncArgs<ReportExecutionResult>() { Error = e.Error });
                    return;
                }
                XtraReport rep = e.Key;


                XRDesignFormEx designForm = new XRDesignFormEx();
                XRDesignPanel designPanel = designForm.DesignPanel;
                designPanel.AddCommandHandler(new SaveCommandHandler(designPanel, report));

                designPanel.OpenReport(rep);
                // ShowDialog blocks until the designer closes; finished then reports Empty whether
                // or not anything was saved.
                designForm.ShowDialog();
                designPanel.CloseReport();
                finished(report, AsyncArgs<ReportExecutionResult>.Empty);



            });
        }

        /// <summary>
        /// Takes over SaveFile and SaveFileAs and stores the layout XML in the rapRaport instead of writing
        /// it to a file. It also stops later handlers, so no file dialog appears.
        /// </summary>
        class SaveCommandHandler : ICommandHandler
        {
            /// <summary>
            /// Designer panel whose current report is serialized on save.
            /// </summary>
            XRDesignPanel panel;
            /// <summary>
            /// Receives the layout XML in DefinicjaRaportu.
            /// </summary>
            rapRaport report;
            public SaveCommandHandler(XRDesignPanel panel, rapRaport report)
            {
                this.panel = panel;
                this.report = report;
            }

            /// <summary>
            /// Setting handled to true stops later handlers, including the default file save, from
            /// running.
            /// </summary>
            public virtual void HandleCommand(ReportCommand command, object[] args, ref bool handled)
            {
                bool useNextHandler = false;
                if (!CanHandleCommand(command, ref useNextHandler))
                    return;
                Save();
                handled = true;
            }

            /// <summary>
            /// Accepts only SaveFile and SaveFileAs. For those two, useNextHandler is cleared; for
            /// other commands it is left as passed in.
            /// </summary>
            public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
            {
                bool result = command == ReportCommand.SaveFileAs || command == ReportCommand.SaveFile;
                if (result)
                    useNextHandler = false;
                return result;
            }

            void Save()
            {
                using (MemoryStream ms = new MemoryStream())
                {

                    panel.Report.SaveLayout(ms);
                    // SaveLayout leaves the stream position at the end; without rewinding,
                    // ReadToEnd would return an empty string.
                    ms.Seek(0, SeekOrigin.Begin);
                    using (StreamReader sr = new StreamReader(ms))
                    {
                        report.DefinicjaRaportu = sr.ReadToEnd();
                    }
                }
                // Marking the panel Saved clears its modified state, so the designer treats the
                // current layout as unchanged.
                panel.ReportState = ReportState.Saved;
            }

            /// <summary>
            /// This overload runs the same save but has no handled flag to set.
            /// </summary>
            public void HandleCommand(ReportCommand command, object[] args)
            {
                bool useNextHandler = false;
                if (!CanHandleCommand(command, ref useNextHandler))
                    return;
                Save();
            }
        }

        /// <summary>
        /// Gets the data set of report.rapWidokDanych, builds an XtraReport over it and calls
        /// finished with the report as both sender and Key. A data error reaches finished with a
        /// null sender and only Error set, and none of the later steps run. An empty
        /// DefinicjaRaportu leaves a blank A4 report that still receives the watermark settings.
        /// </summary>
        private static void BeginPrepareReport(rapRaport report, EventHandler<EventArgs<XtraReport>> finished)
        {
            Starter.Init();
            DataViewExecutor dve = new DataViewExecutor(report.rapWidokDanych);
            Cops.Log.Append("Report - getds");
            dve.BeginGetDataSet(true, (o, e) =>
            {
                if (e.Error != null)
                {
                    finished(null, new EventArgs<XtraReport>() { Error = e.Error });
                    return;
                }
                Cops.Log.Append("Report - create");
                XtraReport xRep = new XtraReport();
                // Defaults set before any layout is loaded: A4, not landscape, with 100-unit
                // margins. System.Drawing.Printing.Margins counts in hundredths of an inch, so
                // that is one inch on each side.
                xRep.PrintingSystem.PageSettings.Assign(new System.Drawing.Printing.Margins(100, 100, 100, 100), System.Drawing.Printing.PaperKind.A4, false);
                Cops.Log.Append("Report - set scriptreferencesstring");
                // Each line is one script reference, making the scripting assembly and generic
                // collections available to report scripts.
                StringBuilder sref = new StringBuilder();
                sref.AppendLine("SELTENIX.ERP.Report.Scripting.dll");
                sref.AppendLine("System.Collections.Generic.dll");
                sref.AppendLine("System.Text.StringBuilder");
                xRep.ScriptReferencesString =
                     sref.ToString();
                Cops.Log.Append("Report - setds");
                // The data set is assigned before the layout loads, and the unbind check below
                // reads it back from xRep.DataSource.
                xRep.DataSource = e.Key;

                if (!report.DefinicjaRaportu.IsNullOrEmpty())
                {
                    // The layout XML is kept as a string and loaded from its UTF-8 bytes.
                    byte[] bytes = Encoding.UTF8.GetBytes(report.DefinicjaRaportu);
                    using (MemoryStream ms = new MemoryStream(bytes))
                    {
                        Cops.Log.Append("Report - loadlayout");
                        xRep.LoadLayout(ms);
                        Cops.Log.Append("Report - unbind");
                        // When the layout's DataMember is not one of the data set's Roots, every
                        // band, nested bands included, is stripped of its data bindings. This
                        // leaves no control bound to a member the data set does not have.
                        if (!(xRep.DataSource as DataSetForReports).Roots.Contains(xRep.DataMember))
                            foreach (Band band in xRep.Bands)
                            {
                                unbindBand(band);
                            }
                        Cops.Log.Append("Report - unbind after");
                    }
                }
                if (xRep.Parameters.Count > 0)
                {
                    Cops.Log.Append("Report - set params");
                    foreach (Parameter par in xRep.Parameters)
                    {
                        // ZakresDanych gets the horizontal HTML summary of the data filters, and
                        // ZakresDanychPionowo gets the vertical one.
                        if (par.Name == "ZakresDanych")
                        {
                            par.Value = MakeZakresDanychHtmlString(report, xRep, false);
                            continue;
                        }
                        if (par.Name == "ZakresDanychPionowo")
                        {
                            par.Value = MakeZakresDanychHtmlString(report, xRep, true);
                            continue;
                        }

                        // Without report-level operators the break ends the loop, so no later
                        // parameter is filled, ZakresDanych ones included.
                        if (report.ParamOperators == null)
                            break;
                        // A report-level operator wins and is applied even when its UseValue is
                        // false. The data-view operator is only the fallback and applies only when
                        // UseValue is set.
                        var po = report.ParamOperators.GetOrDefault(par.Name);
                        if (po != null)
                        {
                            par.Value = po.Value;
                        }
                        else
                        {
                            if (report.rapWidokDanych != null)
                                if (report.rapWidokDanych.ParamOperators != null)
                                {
                                    po = report.rapWidokDanych.ParamOperators.GetOrDefault(par.Name);
                                    if (po != null)
                                        if (po.UseValue)
                                        {
                                            par.Value = po.Value;
                                        }
                                }
                        }

                    }
                    Cops.Log.Append("Report - set params after");
                }

                // The margins are read from report.ParamOperators; when the collection is missing,
                // the bands keep their heights.
                var marTop = report.ParamOperators != null ? report.ParamOperators.GetOrDefault("MarginesGorny") : null;
                // Each margin band takes its height from its operator through AssignToBand; a
                // missing operator or a null Value keeps the layout's height.
                AssignToBand(marTop, xRep.Bands[BandKind.TopMargin]);

                var marBottom = report.ParamOperators != null ? report.ParamOperators.GetOrDefault("MarginesDolny") : null;
                AssignToBand(marBottom, xRep.Bands[BandKind.BottomMargin]);

                // Trial editions stamp a watermark. TextTransparency 200 on the 0–255 scale keeps
                // it faint, and ShowBehind false draws it in front of the content.
                if (Ops.VersionInfo.ApplicationEdition == AppEditionEnum.Trial)
                {
                    Cops.Log.Append("Report - set watermark");
                    xRep.Watermark.Text = "Tryb demonstracyjny";
                    xRep.Watermark.ShowBehind = false;
                    xRep.Watermark.TextTransparency = 200;
                    Cops.Log.Append("Report - set watermark after");
                }
                else
                {
                    // Clears any watermark text that came with the loaded layout.
                    xRep.Watermark.Text = "";
                }


                // The report is passed both as sender and as Key, so callers read it from e.Key.
                finished(xRep, new EventArgs<XtraReport>() { Key = xRep });
            });
        }

        /// <summary>
        /// Converts the operator's value into band units as value × Dpi × 10 / 254, which reads the
        /// value as millimetres. With Dpi 100, a value of 25.4 gives HeightF 100, one inch.
        /// float.Parse uses the current culture, so the decimal separator must match it, and a
        /// non-numeric value throws.
        /// </summary>
        private static void AssignToBand(IParamOperator paramOp, Band band)
        {
            if (paramOp != null)
            {
                if (paramOp.Value != null)
                    band.HeightF = float.Parse(paramOp.Value.ToString()) * band.Dpi * 10f / 254f;
                //cm to inch
            }
        }

        /// <summary>
        /// Builds one HTML paragraph in Tahoma at the report font's point size. It lists the
        /// data-view parameters that carry a value or are required, each as a bold localized name
        /// followed by its document text. With pionowo every entry ends in &lt;br/&gt;. Otherwise
        /// fewer than six entries are separated by &lt;br/&gt;, and six or more are joined by ", ".
        /// With no such parameters the paragraph holds the localized full-range text.
        /// </summary>
        private static object MakeZakresDanychHtmlString(rapRaport rap, XtraReport xRep, bool pionowo)
        {
            var wid = rap.rapWidokDanych;
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<p style=""font-family: Tahoma; font-size: "
            + xRep.Font.SizeInPoints
            + @"pt; margin: 0; padding: 0;"">");
            List<IParamOperator> poes = new List<IParamOperator>();
            if (wid.Parametry != null)
                foreach (IParamOperator p in wid.ParamOperators.Values)
                {
                    var po = p;
                    if (po.UseValue || po.IsRequired)
                    {
                        poes.Add(po);
                    }
                }
            if (poes.Count > 0)
            {
                bool first = true;
                foreach (IParamOperator po in poes)
                {
                    // Display names are looked up per report, in the group "Report" followed by
                    // Klucz.
                    var displayName = Cops.Localization.LocalizeString("ParamDisplayName", "Report" + rap.Klucz, po.Name);
                    // ValueStringForDocuments is preferred; ValueString is used only when it is
                    // null.
                    var value = po.ValueStringForDocuments ?? po.ValueString;

                    if (pionowo)
                    {
                        sb.AppendFormat("<b>{0}:</b> {1}<br/>", displayName, value);
                    }
                    else
                    {
                        // Three entries give three lines; seven entries give "<b>A:</b> 1,
                        // <b>B:</b> 2, …" as one run.
                        if (poes.Count < 6)
                        {
                            // first keeps a separator from appearing before the first entry.
                            if (first) first = false; else sb.Append("<br/>");
                            sb.AppendFormat("<b>{0}:</b> {1}", displayName, value);
                        }
                        else
                        {
                            if (first) first = false; else sb.Append(", ");
                            sb.AppendFormat("<b>{0}:</b> {1}", displayName, value);
                        }
                    }
                }
            }
            else
                sb.Append(lkPelenZakres.Localize());
            if (sb.Length > 0)
                sb.Append("</p>");
            return sb.ToString();
        }

        /// <summary>
        /// Text the summary shows when no parameter is set or required.
        /// </summary>
        public static LocalizationKey lkPelenZakres = new LocalizationKey("SELTENIX.ERP.Report")
        {
            PurposeEnum = LocalizationPurposeEnum.focusable_control,
            Group = "DaneDoRaportu",
            Key = "PelenZakres",
            PL = "Pełen zakres"
        };

        /// <summary>
        /// Clears the bindings of each control in the band. For band types that expose a Bands
        /// property, such as nested detail reports, it then recurses into their sub-bands.
        /// Reflection lets this cover any band type without listing the types.
        /// </summary>
        private static void unbindBand(Band band)
        {
            foreach (var cont in band.Controls)
            {
                unbindControl(cont);
            }
            var pi = band.GetType().GetProperty("Bands");
            if (pi != null)
            {
                var subBands = (BandCollection)pi.GetValue(band, null);
                foreach (Band bn in subBands)
                    unbindBand(bn);

            }

        }

        /// <summary>
        /// Uses reflection to clear DataBindings wherever a control has them and to recurse through
        /// any Controls collection. Containers such as panels and tables are therefore cleared down
        /// to their innermost cells.
        /// </summary>
        private static void unbindControl(object cont)
        {
            PropertyInfo pi;
            pi = cont.GetType().GetProperty("DataBindings");
            if (pi != null)
            {
                XRBindingCollection db = (XRBindingCollection)pi.GetValue(cont, null);
                db.Clear();
            }
            pi = cont.GetType().GetProperty("Controls");
            if (pi != null)
            {
                var cols = (XRControlCollection)pi.GetValue(cont, null);
                foreach (var cc in cols)
                {
                    unbindControl(cc);
                }
            }
        }
    }
}
