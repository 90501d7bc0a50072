/*
 * Implements a reporting engine named Internal that dispatches Preview, Print and Export commands
 * to in-process report implementations, looked up by report name. The commands are built on first
 * access to ExecutionCommands. Each command's action finds the IInternalReport and starts its
 * asynchronous execution with the command and sub-command names. Preview and Print first pass the
 * report the printer settings last given through AssignExtraParams. GetExtraParamsControl builds
 * the printer options control and preloads it from a per-report configuration entry that holds a
 * serialized printer name and DEVMODE bytes. A report must be registered with
 * RegisterInternalReport before a command for it runs.
 */
namespace SELTENIX.ERP.Report.Client.Engines
{
    using System;
    using System.Windows.Forms;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.Core.Client;
    using SELTENIX.Core.Client.Interfaces;

    using DataRowView = System.Data.DataRowView;
    using BO = SELTENIX.ERP.Report.BO;
	using SELTENIX.Core.Client.Business.Scopes;
    using SELTENIX.ERP.Report.Client.Engines.Controls;
    using SELTENIX.Core.Controls.Params;
using SELTENIX.ERP.Report.Client.DevExpressEngine;
    using System.Drawing.Printing;
    using System.Xml.Serialization;


    internal class InternalEngine : IReportingEngine, IInternalEngine,IUsesExtraParams
    {
        private ExtendedDictionary<string,IReportingCommand> executionCommands = null;
        /// <summary>
        /// The dictionary is created once, on first read, and the same instance is returned
        /// afterwards.
        /// </summary>
        public ExtendedDictionary<string,IReportingCommand> ExecutionCommands
        {
            get
            {
                if (executionCommands == null)
                {
                    executionCommands = InitCommandsList();
                }
                return executionCommands;
            }
        }

        private ExtendedDictionary<string,IReportingCommand> InitCommandsList()
        {
            ExtendedDictionary<string,IReportingCommand> result = new ExtendedDictionary<string,IReportingCommand>();

            //tutaj bedzie lista mozliwych operacji dla tego silnika

            SimpleReportingCommand rc;
            // Preview declares no sub-commands; whatever rec.Argument holds is passed through as
            // subCommandName.
            rc = new SimpleReportingCommand("Preview", null);
            rc.Role = ReportCommandRole.Main;
            rc.BeginExecuteAction = (rec, finished) =>
                {
                    // Any exception thrown while locating or starting the report is delivered
                    // through finished as an Error, not rethrown, and only when a callback was
                    // supplied.
                    try
                    {
                        var irep = InternalReports.GetOrDefault(rec.report.Name);
                        // Settings are applied before BeginExecute so the report runs with the
                        // options chosen in the extra-params control.
                        AssignCurrentPrinterSettings(irep);

                        irep.BeginExecute(rec.report, rec.items,
                           new InternalReportExecutionItems() { commandName = "Preview", subCommandName = rec.Argument },
                            finished);
                    }
                    catch (Exception err)
                    {
                        if (finished != null) finished(rec.Command, new AsyncArgs<ReportExecutionResult>() { Error = err });
                    }
                };
            result.Add(rc.NameKey, rc as IReportingCommand);


            rc = new SimpleReportingCommand("Print", null);
            rc.Role = ReportCommandRole.Main;
            rc.BeginExecuteAction = (rec, finished) =>
            {
                try
                {
                    var irep = InternalReports.GetOrDefault(rec.report.Name);
                    AssignCurrentPrinterSettings(irep);
                    irep.BeginExecute(rec.report, rec.items,
                       new InternalReportExecutionItems() { commandName = "Print", subCommandName = rec.Argument },
                        finished);
                }
                catch (Exception err)
                {
                    if (finished != null) finished(rec.Command, new AsyncArgs<ReportExecutionResult>() { Error = err });
                }
            };
            result.Add(rc.NameKey, rc as IReportingCommand);

            // Export offers Pdf, Xls and Xlsx as sub-commands, and the chosen one arrives as
            // rec.Argument. Unlike Preview and Print, it applies no printer settings.
            rc = new SimpleReportingCommand("Export", new string[] { "Pdf", "Xls","Xlsx" });
            rc.Role = ReportCommandRole.Main;
            rc.BeginExecuteAction = (rec, finished) =>
            {
                try
                {
                    var irep = InternalReports.GetOrDefault(rec.report.Name);
                    irep.BeginExecute(rec.report, rec.items,
                       new InternalReportExecutionItems() { commandName = "Export", subCommandName = rec.Argument },
                        finished);
                }
                catch (Exception err)
                {
                    if (finished != null) finished(rc, new AsyncArgs<ReportExecutionResult>() { Error = err });
                }
            };
            result.Add(rc.NameKey, rc as IReportingCommand);
            
            return result;
        }


        /// <summary>
        /// Only reports that implement IUsesPrinterSettings receive settings. currentPs stays null
        /// until AssignExtraParams has been called.
        /// </summary>
        private void AssignCurrentPrinterSettings(IInternalReport irep)
        {
            var uses = irep as IUsesPrinterSettings;
            if (uses != null) uses.Settings = currentPs;
        }



        /// <summary>
        /// Keyed by report name. Registering another report with the same name replaces the earlier
        /// one.
        /// </summary>
        private ExtendedDictionary<string,IInternalReport> InternalReports
            = new ExtendedDictionary<string,IInternalReport>();

        #region IEngine Members

        public string Name
        {
            get { return "Internal"; }
        }

        public void RegisterInternalReport(IInternalReport report)
        {
            InternalReports[report.Name] = report;
        }

        /// <summary>
        /// Returns a printer options control, pre-filled from saved configuration when an entry
        /// exists for the report and left at its defaults otherwise.
        /// </summary>
        public Control GetExtraParamsControl(SELTENIX.Core.Client.Interfaces.Scope scope, IReport rep, IParamValueCollectionManager pvManager)
        {
            XtraReportEngineParamsControl result = new XtraReportEngineParamsControl();

            try
            {
                // The configuration key is ReportData.PrinterSettings. followed by the report
                // name, and its value is XML for SerializablePS2.
                var o = Cops.Configurations["ReportData.PrinterSettings."+rep.Name];
                if (o != null)
                {
                    // Deserialize returns null for XML that does not parse, and the control's
                    // defaults are then kept.
                    var sps = (SELTENIX.ERP.Report.Client.DevExpressEngine.SerializablePS2)PrinterSettingsHelper.Deserialize(typeof(SerializablePS2),(string)o);
                    if (sps != null)
                    {

                        result.Settings.PrinterName = sps.PrinterName;
                        // If the saved DEVMODE cannot be applied, the error is ignored and the
                        // printer name alone is kept.
                        try
                        {
                            PrinterSettingsHelper.AssignDevModeArray(result.Settings, sps.DevMode);
                        }
                        catch (Exception e)
                        {
                            
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Other failures are shown to the user, but the control is still returned.
                Cops.Ui.MsgException(e);
            }


            return result;
        }

        /// <summary>
        /// Printer settings from the extra-params step, shared by later Preview and Print
        /// executions.
        /// </summary>
        private PrinterSettings currentPs;

#region IUsesExtraParams Members

        public void AssignExtraParams(object extraParams)
        {
            // extraParams must be a PrinterSettings; the cast throws otherwise.
            currentPs = (PrinterSettings)extraParams;
        }

        #endregion 


        #endregion


    }
}
