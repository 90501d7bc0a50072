/*
 * Exposes an XtraReports-based reporting engine with four commands: Print, Preview, Export and
 * Modify. Each command casts the report's Definition to rapRaport and passes it to
 * HelperXtraReportBo, together with the scope and the completion callback. Printer settings arrive
 * in two steps. GetExtraParamsControl builds a parameters control preloaded from the configuration
 * entry saved for the report. AssignExtraParams later stores the chosen PrinterSettings in
 * currentPs, which the Print and Preview actions read when they run.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.Client.DevExpressEngine;
using SELTENIX.ERP.Report.Client.Engines.Controls;

namespace SELTENIX.ERP.Report.Client.Engines
{
    class XtraReportsBoEngine : IReportingEngine, IUsesExtraParams
    {
        /// <summary>
        /// Null until AssignExtraParams is called. The Print and Preview lambdas read it when they
        /// execute, not when the commands are built, so a later assignment still takes effect.
        /// </summary>
        System.Drawing.Printing.PrinterSettings currentPs;

        ExtendedDictionary<string, IReportingCommand> executionCommands = null;
        public ExtendedDictionary<string, IReportingCommand> ExecutionCommands
        {
            get
            {
                // The command list is built on first access and then reused, so every caller sees
                // the same command instances.
                if (executionCommands == null)
                {
                    executionCommands = InitCommandsList();
                }
                return executionCommands;
            }
        }
        ExtendedDictionary<string, IReportingCommand> InitCommandsList()
        {
            ExtendedDictionary<string, IReportingCommand> retval = new ExtendedDictionary<string, IReportingCommand>();

            SimpleReportingCommand rc = null;

            rc = new SimpleReportingCommand("Print"){ Role = ReportCommandRole.CommonSubset}; rc.BeginExecuteAction = (rec, finished) => { HelperXtraReportBo.BeginPrint(currentPs, (SELTENIX.ERP.Report.BO.rapRaport)rec.report.Definition, rec.items.scope, finished); }; retval.Add(rc.NameKey, rc);
            rc = new SimpleReportingCommand("Preview"){ Role = ReportCommandRole.CommonSubset}; rc.BeginExecuteAction = (rec, finished) => { HelperXtraReportBo.BeginPreview(currentPs, (SELTENIX.ERP.Report.BO.rapRaport)rec.report.Definition, rec.items.scope, finished); }; retval.Add(rc.NameKey, rc);
            // Export offers the sub-commands Pdf, Xls and Xlsx. The selected one arrives as
            // rec.Argument and is passed on along with the full execution items.
            rc = new SimpleReportingCommand("Export", new string[]{"Pdf", "Xls", "Xlsx"}){ Role = ReportCommandRole.CommonSubset}; rc.BeginExecuteAction = (rec, finished) => { HelperXtraReportBo.BeginExport(rec, (SELTENIX.ERP.Report.BO.rapRaport)rec.report.Definition, rec.Argument, rec.items.scope, rec.items, finished); }; retval.Add(rc.NameKey, rc);
            rc = new SimpleReportingCommand("Modify") { Role = ReportCommandRole.CommonSubset }; rc.BeginExecuteAction = (rec, finished) => { HelperXtraReportBo.BeginModifyReport((SELTENIX.ERP.Report.BO.rapRaport)rec.report.Definition, finished, rec.items.scope); }; retval.Add(rc.NameKey, rc);

            return retval;
        }

        public string Name
        {
            get
            {
                 return "XtraReportsBo";
            }
        }

        public System.Windows.Forms.Control GetExtraParamsControl(SELTENIX.Core.Client.Interfaces.Scope scope, SELTENIX.Core.Interfaces.IReport rep, SELTENIX.Core.Controls.Params.IParamValueCollectionManager pvManager)
        {
            var retval = new XtraReportEngineParamsControl();

            try
            {
                // The key is the report name appended to a fixed prefix, so a report named X reads
                // ReportData.PrinterSettings.X. A missing entry leaves the control with its
                // default settings.
                var conf = Cops.Configurations["ReportData.PrinterSettings." + rep.Name];

                if (conf != null)
                {
                    var sPs = (SerializablePS2)PrinterSettingsHelper.Deserialize(typeof(SerializablePS2), (string)conf);

                    if (sPs != null)
                    {
                        retval.Settings.PrinterName = sPs.PrinterName;
                        // A failure while applying the stored DevMode is ignored, so the saved
                        // printer name is kept even when the device data cannot be applied.
                        try
                        {
                            PrinterSettingsHelper.AssignDevModeArray(retval.Settings, sPs.DevMode);
                        }
                        catch (Exception e)
                        {

                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any other failure, such as unreadable serialized text, is shown to the user, and
                // the control is still returned.
                Cops.Ui.MsgException(exc);
            }


            return retval;
        }
        public void AssignExtraParams(object extraParams)
        {
            // An argument that is not a PrinterSettings throws InvalidCastException here. Null
            // simply clears the stored settings.
            currentPs = (System.Drawing.Printing.PrinterSettings)extraParams;
        }
    }
}
