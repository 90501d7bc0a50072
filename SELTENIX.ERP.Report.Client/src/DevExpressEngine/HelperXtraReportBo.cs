/*
 * Prepares reports described by rapRaport records for preview, printing, export to file and
 * editing in the designer. The preview, print, export and design entry points all start with
 * BeginPrepareReport. It creates an XtraReport, loads the stored layout string, binds the scope's
 * current business object, and fills parameters, margin heights, script references and the
 * watermark. It then calls back with the ready report, which each entry point works on before
 * reporting through its finished handler. The nested SaveCommandHandler writes a layout edited in
 * the designer back into the same definition string that BeginPrepareReport loads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraPrinting.Localization;
using System.Linq;
using Csla.Core;
using Csla.Data;
using Csla.Reflection;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using Cops = SELTENIX.Core.Client;
using Ops = SELTENIX.Core.Interfaces.Ops;
using Utils = SELTENIX.Core;
using Core = SELTENIX.Core.Client;
using IObject = SELTENIX.Core.Interfaces.IBusinessElement;

using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Report.Client.Views;
using SELTENIX.ERP.Report.Client.Engines;
using SELTENIX.ERP.Report.Scripting;

namespace SELTENIX.ERP.Report.Client.DevExpressEngine
{
    /// <summary>
    /// Class for managing reports.
    /// </summary>
    static class HelperXtraReportBo
    {
        /// <summary>
        /// Prepares the report and shows it modally in a Preview form, with the UI frozen behind a
        /// progress message meanwhile. ps is dereferenced for its printer name inside the try, so a
        /// null ps ends up in the catch and reaches finished as an error.
        /// </summary>
        public static void BeginPreview(System.Drawing.Printing.PrinterSettings ps, rapRaport report, Scope s, AsyncHandler<ReportExecutionResult> finished)
        {
            // Captured by the nested lambdas: it is set before the dialog action is built and read
            // again in that action's finally block.
            bool unfrozen = false;

            Sync.SyncDelayed = () => BeginPrepareReport(report, s, (o, e) => {
                if (e.Error != null)
                {
                    // Preparation failed, so no preview follows; the freeze started at the end of
                    // this method has to be released here.
                    Cops.Ui.UnFreeze();
                    finished(report, new AsyncArgs<ReportExecutionResult> { Error = e.Error });
                    return;
                }

                HelperXtraReport.InitPreviews();
                Sync.SyncDelayed = () =>
                {
                    ReportPrintTool pt = null;

                    try
                    {
                        // e.Key is the prepared XtraReport; the printer chosen in ps is applied so
                        // printing from the preview targets that device.
                        var pForm = new Preview { Report = e.Key };

                        pForm.Report.PrinterName = ps.PrinterName;

                        pt = new ReportPrintTool(pForm.Report);
                        pt.AutoShowParametersPanel = false;

                        unfrozen = true;

                        // The dialog is not shown at this point; it is stored as the
                        // UnFreezeAndWait action, and when that runs it is scheduled again through
                        // Sync.SynchronizeDelayed.
                        Cops.Ui.UnFreezeAndWait = () =>
                        {
                            Sync.SynchronizeDelayed(1, () =>
                            {
                                try
                                {
                                    pForm.DialogResult = DialogResult.None;
                                    pForm.ShowDialog();
                                }
                                finally
                                {
                                    // The preview form is disposed whether ShowDialog returns
                                    // normally or throws.
                                    pForm.Dispose();
                                    if (!unfrozen) Cops.Ui.UnFreeze();
                                }
                            });
                        };

                        // Success is reported with empty args once this delegate runs, independent
                        // of how the preview dialog is closed.
                        Sync.SyncDelayed = () => { Cops.Ui.UnFreeze(); finished(report, AsyncArgs<ReportExecutionResult>.Empty); };
                        return;
                    }
                    catch (Exception ex)
                    {
                        Cops.Ui.UnFreeze();
                        finished(report, new AsyncArgs<ReportExecutionResult> { Error = ex });
                        return;
                    }
                };
            });

            // Freeze follows the hand-off to Sync; the preparation runs only when the assigned
            // delegate is invoked, and each exit path above calls UnFreeze.
            Cops.Ui.Freeze(HelperXtraReport.lkTrwaPrzygotowywaniePodgladuRaportu);
        }

        /// <summary>
        /// With printer settings given, prints directly and remembers those settings for this
        /// report; with a null ps the report's own print dialog is shown instead. Errors from
        /// preparation or printing go straight to finished, while success is reported through
        /// Sync.SyncDelayed.
        /// </summary>
        public static void BeginPrint(System.Drawing.Printing.PrinterSettings ps, rapRaport report, Scope s, AsyncHandler<ReportExecutionResult> finished)
        {
            BeginPrepareReport(report, s, (o, e) => {
                if (e.Error != null)
                {
                    finished(report, new AsyncArgs<ReportExecutionResult> { Error = e.Error });
                    return;
                }

                try
                {
                    var outdir = e.Key.PrinterName;

                    if (ps != null)
                    {
                        var ps2 = e.Key.PrintingSystem;
                        // StartPrint exposes the PrintDocument actually used, so the chosen
                        // settings are copied onto it just before output begins.
                        ps2.StartPrint += new PrintDocumentEventHandler((oo, eo) =>
                        {
                            PrinterSettingsHelper.CopySettings(ps, eo.PrintDocument.PrinterSettings);

                            var ser = new SerializablePS2
                            {
                                PrinterName = ps.PrinterName,
                                DevMode = PrinterSettingsHelper.ExtractDevModeArray(ps)
                            };

                            // The printer name and the driver DevMode extracted from ps are
                            // serialized and stored per report under a key built from
                            // report.Klucz, e.g. ReportData.PrinterSettings.X when Klucz is X.
                            Cops.Configurations[ String.Format("ReportData.PrinterSettings.{0}", report.Klucz) ] 
                                = PrinterSettingsHelper.Serialize(ser);
                        });

                        e.Key.Print();
                    }
                    else if (e.Key.PrintDialog() == DialogResult.OK)
                    {
                    }

                    Sync.SyncDelayed = () => { finished(report, AsyncArgs<ReportExecutionResult>.Empty); };
                }
                catch (Exception ex)
                {
                    finished(report, new AsyncArgs<ReportExecutionResult> { Error = ex });
                    return;
                }
            });
        }

        public static void Export(rapRaport report, Scope s)
        {
        }

        /// <summary>
        /// Only four characters are replaced in the proposed file name: a slash becomes a dash, and
        /// an asterisk, double quote or question mark becomes an underscore, so "A/B?" yields
        /// "A-B_".
        /// </summary>
        static string ProcessFileName(string originalName)
        {
            return originalName.Replace("/", "-").Replace("*", "_").Replace("\"", "_").Replace("?", "_");
        }

        /// <summary>
        /// Prepares the report and writes it to a file in the format named by target. For Pdf, Xls
        /// and Xlsx a save dialog proposes a name; cancelling it sets rec.Cancelled, yet finished
        /// still receives empty args. A target matching no case exports nothing and also ends with
        /// empty args.
        /// </summary>
        internal static void BeginExport(IReportingCommandExecution rec, rapRaport rapRaport, string target, Scope s, ReportExecutionItems exItems, AsyncHandler<ReportExecutionResult> finished)
        {
            BeginPrepareReport(rapRaport, s, (o, e) =>
            {
                if (e.Error != null)
                {
                    finished(rapRaport, new AsyncArgs<ReportExecutionResult> { Error = e.Error });
                    return;
                }

                try
                {
                    XtraReport report = e.Key;

                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.RestoreDirectory = true;
                    // The dialog title is a localized pattern with the target name filled in.
                    sfd.Title = Cops.Localization.LocalizePattern("MessageText", "ExportTo{0}", target);

                    switch (target)
                    {
                        // PdfTest writes without any dialog to the application's startup folder,
                        // naming the file after the report plus Test.pdf.
                        case "PdfTest": 
                            sfd.DefaultExt = ".pdf";
                            var fileName = System.Windows.Forms.Application.StartupPath + @"\" + rapRaport.Nazwa + "Test.pdf";
                            report.ExportToPdf(fileName);
                            break;

                        case "Pdf":

                            sfd.DefaultExt = ".pdf";
                            // The document name addition from exItems takes priority; the report
                            // name is used only when it is null or empty. Either one goes through
                            // ProcessFileName before the extension is appended.
                            var displayName = exItems.DocumentFileNameAddition;
                            var fn = "";

                            if (!displayName.IsNullOrEmpty()) fn = ProcessFileName(displayName);
                            else fn = ProcessFileName(rapRaport.Nazwa);

                            sfd.FileName = fn + ".pdf";

                            // A cancelled dialog writes no file and marks the command execution as
                            // cancelled.
                            if (sfd.ShowDialog() == DialogResult.OK) report.ExportToPdf(sfd.FileName);
                            else rec.Cancelled = true;

                            break;

                        case "Xls":

                            // Same naming rule as Pdf; displayName and fn are reused because every
                            // section of a switch shares one variable scope.
                            displayName = exItems.DocumentFileNameAddition;
                            fn = "";

                            if (!displayName.IsNullOrEmpty()) fn = ProcessFileName(displayName);
                            else fn = ProcessFileName(rapRaport.Nazwa);

                            sfd.FileName = fn + ".xls";

                            sfd.DefaultExt = ".xls";

                            if (sfd.ShowDialog() == DialogResult.OK) report.ExportToXls(sfd.FileName);
                            else rec.Cancelled = true;

                            break;

                        case "Xlsx":

                            displayName = exItems.DocumentFileNameAddition;
                            fn = "";

                            if (!displayName.IsNullOrEmpty()) fn = ProcessFileName(displayName);
                            else fn = ProcessFileName(rapRaport.Nazwa);

                            sfd.FileName = fn + ".xlsx";

                            sfd.DefaultExt = ".xlsx";

                            if (sfd.ShowDialog() == DialogResult.OK) report.ExportToXlsx(sfd.FileName);
                            else rec.Cancelled = true;

                            break;
                    }

                    // Reached after a cancelled dialog as well; the cancellation is signalled only
                    // through rec.Cancelled.
                    Sync.SyncDelayed = () => finished(rapRaport, AsyncArgs<ReportExecutionResult>.Empty);
                }
                catch (Exception ex)
                {
                    finished(rapRaport, new AsyncArgs<ReportExecutionResult> { Error = ex });
                    return;
                }
            });

        }

        /// <summary>
        /// Opens the prepared report in a modal designer form. Saving there goes through
        /// SaveCommandHandler, which also persists the report object because SaveReportBo is true.
        /// finished is called with empty args once the designer closes and its report is closed.
        /// </summary>
        public static void BeginModifyReport(rapRaport report, AsyncHandler<ReportExecutionResult> finished, Scope s)
        {
            BeginPrepareReport(report, s, (o, e) =>
            {
                XtraReport tmp = e.Key;

                XRDesignFormEx designForm = new XRDesignFormEx();
                XRDesignPanel xrDesignPanel = designForm.DesignPanel;

                bool SaveReportBo = true;

                // The handler takes over the SaveFile command, so saving stores the layout in
                // report instead of writing a layout file.
                xrDesignPanel.AddCommandHandler(new SaveCommandHandler(xrDesignPanel, report) { SaveReportBo = SaveReportBo });

                xrDesignPanel.OpenReport(tmp);
                designForm.ShowDialog();
                xrDesignPanel.CloseReport();

                finished(report, AsyncArgs<ReportExecutionResult>.Empty);               
            });
        }

        /// <summary>
        /// Creates the report from its stored layout, binds the current data and fills its parameters.
        /// </summary>
        /// <param name="report">Report definition.</param>
        /// <param name="s">Scope providing the data.</param>
        /// <param name="finished">Called with the prepared report.</param>
        static void BeginPrepareReport(rapRaport report, Scope s, EventHandler<EventArgs<XtraReport>> finished)
        {
            Starter.Init();

            var tmp = new XtraReport();

            // Everything below runs inside the delegate given to Sync.SyncDelayed: the layout is
            // loaded first, the data is bound, and then parameters, margins, script references and
            // the watermark are set before finished is called.
            Sync.SyncDelayed = () =>
                {
                    // Data binding reports through its own callback, so the asynchronous and the
                    // synchronous branch both continue at the same place below.
                    Action<AsyncHandler> _finishedAsync = _finished =>
                    {
                        // The business object is wrapped in a BindingSource, and that becomes the
                        // report's DataSource.
                        var bs = new BindingSource();

                        try
                        {
                            if (s is MultipleBusinessViewScope)
                            {
                                // For a MultipleBusinessViewScope the current object is fetched
                                // asynchronously; an error from that fetch is passed on instead of
                                // binding anything.
                                s.DataSet.BeginGetCurrentBo((oo, ee) =>
                                {
                                    if (ee.Error != null)
                                    {
                                        _finished(null, AsyncArgs.MakeErrorArgs(ee));
                                        return;
                                    }

                                    // Company and session properties are filled before binding, so
                                    // they are already set when the report reads the object.
                                    SetReportData(ee.Key);

                                    bs.DataSource = ee.Key;
                                    tmp.DataSource = bs;
                                    _finished(null, AsyncArgs.Empty);
                                });
                            }
                            else
                            {
                                SetReportData(s.DataSet.Current);

                                bs.DataSource = s.DataSet.Current;
                                tmp.DataSource = bs;
                                _finished(null, AsyncArgs.Empty);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Exceptions thrown while binding are turned into error args, so the
                            // caller's error path runs instead of the exception escaping.
                            _finished(null, AsyncArgs.MakeErrorArgs(ex));
                        }
                    };

                    // An empty definition leaves a blank XtraReport. Otherwise the string is
                    // written to memory, flushed so every byte reaches the stream, and rewound to
                    // the start, because LoadLayout reads from the current position.
                    if (!report.DefinicjaRaportu.IsNullOrEmpty())
                    {
                        using (var ms = new MemoryStream())
                            using (var sw = new StreamWriter(ms))
                            {
                                sw.Write(report.DefinicjaRaportu);
                                sw.Flush();

                                ms.Seek(0, SeekOrigin.Begin);

                                tmp.LoadLayout(ms);
                            }
                    }

                    _finishedAsync((o, e) =>
                        {
                            if (e.Error != null)
                            {
                                finished(tmp, new EventArgs<XtraReport> { Error = e.Error });
                                return;
                            }

                            // ZakresDanych receives a generated HTML summary of the data view
                            // filters. Every other parameter takes the value of the ParamOperators
                            // entry with the same name and keeps its layout value when there is
                            // none. A null ParamOperators ends the loop at the first parameter not
                            // named ZakresDanych.
                            if (tmp.Parameters.Count > 0)
                            {
                                foreach (var p in tmp.Parameters.OfType<Parameter>())
                                {
                                    if (p.Name == "ZakresDanych")
                                    {
                                        p.Value = MakeZakresDanychHtmlString(report, tmp);
                                        continue;
                                    }
                                    else
                                    {
                                        if (report.ParamOperators == null) break;

                                        var po = report.ParamOperators.GetOrDefault(p.Name);

                                        if (po != null)
                                        {
                                            p.Value = po.Value;
                                        }
                                    }
                                }
                            }

                            // --------------- MARGINESY DLA NAGLOWKA I STOPKI ------------------------
                            float pageMargin = 25.4f;

                            // The top and bottom margin bands take their heights from the
                            // MarginesGorny and MarginesDolny operators; a missing operator or
                            // value leaves the layout height unchanged.
                            var marginGora = report.ParamOperators != null ? report.ParamOperators.GetOrDefault("MarginesGorny") : null;
                            AssignToBand(marginGora, tmp.Bands[BandKind.TopMargin]);

                            var marginDol = report.ParamOperators != null ? report.ParamOperators.GetOrDefault("MarginesDolny") : null;
                            AssignToBand(marginDol, tmp.Bands[BandKind.BottomMargin]);
                            // ------------------------------------------------------------------------

                            StringBuilder sb = new StringBuilder();

                            // The report scripts receive these references as a newline-separated
                            // list.
                            sb.AppendLine("SELTENIX.ERP.Report.Scripting.dll");
                            sb.AppendLine("System.Collections.Generic.dll");
                            sb.AppendLine("System.Text.StringBuilder");

                            tmp.ScriptReferencesString = sb.ToString();

                            // Demo trial editions get a semi-transparent text watermark drawn in
                            // front of the content; other editions clear any watermark text that
                            // came with the layout.
                            if (Ops.VersionInfo.ApplicationEdition == AppEditionEnum.DemoTrial)
                            {
                                tmp.Watermark.Text = "Tryb demonstracyjny";
                                tmp.Watermark.ShowBehind = false;
                                tmp.Watermark.TextTransparency = 200;
                            }
                            else
                            {
                                tmp.Watermark.Text = "";
                            }

                            // The prepared report is passed back both as the sender and as Key.
                            finished(tmp, new EventArgs<XtraReport> { Key = tmp });
                        });
                };
        }

        /// <summary>
        /// The operator value is taken as tenths of a millimetre and converted to band units with
        /// band.Dpi / 254. For example, 254 on a band with Dpi 100 gives a height of 100, while on
        /// a band with Dpi 254 it stays 254. float.Parse follows the current culture and throws on
        /// a non-numeric value.
        /// </summary>
        static void AssignToBand(IParamOperator paramOp, Band band)
        {
            if (paramOp != null)
            {
                if (paramOp.Value != null) band.HeightF = float.Parse(paramOp.Value.ToString()) * band.Dpi / 254;
            }
        }

        /// <summary>
        /// Both properties are looked up by name, so any business object exposing DaneFirmy or
        /// DaneSesji receives the company data or the current session; objects without them are
        /// left as they are.
        /// </summary>
        static void SetReportData(object dataSource)
        {
            if (dataSource.HasProperty("DaneFirmy"))
                dataSource.SetPropertyValue("DaneFirmy", Ops.DaneFirmy);

            if (dataSource.HasProperty("DaneSesji"))
                dataSource.SetPropertyValue("DaneSesji", Ops.CurrentSession);
        }

        /// <summary>
        /// Builds an HTML paragraph in Tahoma at the report's font size. It lists each data view
        /// parameter that has UseValue or IsRequired set, as a bold localized name followed by its
        /// value. With no such parameter, it shows the localized full-range text instead.
        /// </summary>
        static object MakeZakresDanychHtmlString(rapRaport rap, XtraReport xRep)
        {
            var rapWidokDanych = rap.rapWidokDanych;

            var zd = new StringBuilder();

            zd.Append(String.Format("<p style=\"font-family: Tahoma; font-size: {0}pt; margin: 0; padding: 0;\">",
                xRep.Font.SizeInPoints));

            List<IParamOperator> usedPOs = new List<IParamOperator>();

            if (rapWidokDanych.Parametry != null)
            {
                foreach (var po in rapWidokDanych.ParamOperators.Values)
                {
                    var popObj = po;

                    if (popObj.UseValue || popObj.IsRequired)
                    {
                        usedPOs.Add(popObj);
                    }
                }
            }

            if (usedPOs.Count > 0)
            {
                var firstShown = true;
                foreach (var pop in usedPOs)
                {
                    var popObj = pop;

                    // The name is localized in the ParamDisplayName category, under a key made of
                    // Report followed by the report's Klucz.
                    var paramDisplayName = Cops.Localization.LocalizeString("ParamDisplayName", String.Concat("Report", rap.Klucz), popObj.Name);

                    // The text meant for documents is preferred; ValueString is used only when
                    // that is null.
                    var valueStr = popObj.ValueStringForDocuments;

                    if (valueStr == null) valueStr = popObj.ValueString;

                    // Fewer than six entries are separated by line breaks and six or more by
                    // commas; for example, two parameters give <b>A:</b> x<br/><b>B:</b> y.
                    if (usedPOs.Count < 6)
                    {
                        if (firstShown) firstShown = false;
                        else zd.Append("<br/>");

                        zd.AppendFormat("<b>{0}:</b> {1}", paramDisplayName, valueStr);
                    }
                    else
                    {
                        if (firstShown) firstShown = false;
                        else zd.Append(", ");

                        zd.AppendFormat("<b>{0}:</b> {1}", paramDisplayName, valueStr);
                    }
                }
            }
            else zd.Append(Cops.Localization.LocalizeString("Filters", "PelenZakres"));

            // The opening tag is always appended first, so the length is never zero and the
            // paragraph is always closed.
            if (zd.Length > 0) zd.Append(@"</p>");

            return zd.ToString();
        }

        /// <summary>
        /// Intercepts the designer's SaveFile command and stores the edited layout as text in
        /// report.DefinicjaRaportu. With SaveReportBo set, it also commits the edit and starts an
        /// asynchronous save of the report object.
        /// </summary>
        class SaveCommandHandler : ICommandHandler
        {
            XRDesignPanel panel;
            rapRaport report;

            public bool SaveReportBo = false;

            public SaveCommandHandler(XRDesignPanel panel, rapRaport report)
            {
                this.panel = panel;
                this.report = report;
            }

            /// <summary>
            /// This overload sets handled after saving, so the designer does not go on to its own
            /// save; other commands leave handled untouched.
            /// </summary>
            public virtual void HandleCommand(ReportCommand command, object[] args, ref bool handled)
            {
                bool useNextHandler = false;
                if (!CanHandleCommand(command, ref useNextHandler)) return;

                Save();

                handled = true;
            }
            /// <summary>
            /// Only SaveFile is accepted; useNextHandler is cleared for that command and left as
            /// passed in for every other one.
            /// </summary>
            public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
            {
                bool enabled = command == ReportCommand.SaveFile;

                if (enabled) useNextHandler = false;

                return enabled;
            }

            void Save()
            {
                // Handle the save command.
                using (MemoryStream stream = new MemoryStream())
                {
                    // The layout is written to memory, rewound and read back as a string; without
                    // the Seek the reader would start at the end and return an empty string.
                    panel.Report.SaveLayout(stream);

                    stream.Seek(0, System.IO.SeekOrigin.Begin);

                    using (StreamReader sr = new StreamReader(stream))
                    {
                        report.DefinicjaRaportu = sr.ReadToEnd();
                    }
                }

                // Marking the panel's report as saved tells the designer that no unsaved changes
                // remain.
                panel.ReportState = ReportState.Saved;

                if (SaveReportBo)
                {
                    // ApplyEdit commits the CSLA edit before BeginSave starts; the asynchronous
                    // save result is handed to e.Process.
                    report.ApplyEdit();
                    report.BeginSave((object o, Csla.DataPortalResult<rapRaport> e) => e.Process());
                }
            }

            /// <summary>
            /// This overload runs the same save but has no handled flag to set.
            /// </summary>
            public void HandleCommand(ReportCommand command, object[] args)
            {
                bool useNextHandler = false;
                if (!CanHandleCommand(command, ref useNextHandler)) return;

                Save();
            }
        }

        /// <summary>
        /// Removes all data bindings.
        /// </summary>
        /// <param name="band"></param>
        static void unbindBand(Band band)
        {
            foreach(var cont in band.Controls)
            {
                unbindControl(cont);
            }

            // Band types that have a Bands property, found through reflection, are walked
            // recursively, so nested bands lose their bindings too.
            var prop = band.GetType().GetProperty("Bands");

            if (prop != null)
            {
                var bands = (BandCollection)prop.GetValue(band, null);

                foreach(Band b in bands) unbindBand(b);
            }
        }

        /// <summary>
        /// Clears the DataBindings of any object that has them and recurses into its Controls, so
        /// containers are emptied of bindings at every depth. Both properties are found by
        /// reflection because the items are handled as object.
        /// </summary>
        static void unbindControl(object cont)
        {
            var prop = cont.GetType().GetProperty("DataBindings");

            if (prop != null)
            {
                var databindings = (XRBindingCollection)prop.GetValue(cont, null);

                databindings.Clear();
            }

            prop = cont.GetType().GetProperty("Controls");

            if (prop != null)
            {
                var controls = (XRControlCollection)prop.GetValue(cont, null);

                foreach (var c in controls)
                {
                    unbindControl(c);
                }
            }
        }
    }
}
