/*
 * Provides a reporting engine named Import that offers two commands per report. Modify passes the
 * report definition to HelperCodeReport.BeginModifyReport. Import executes the compiled report
 * through DynamicHelper.RawPrintAction with an ImportExecItem. Printer settings handed in as extra
 * parameters are kept in currentPs so they can be copied onto reports that accept them.
 */
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Params;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Report.Client.Engines.Helpers;
using System.Drawing.Printing;

namespace SELTENIX.ERP.Report.Client.Engines
{
    class ImportEngine : IInternalEngine, IUsesExtraParams
    {
        private ExtendedDictionary<string, IInternalReport> InternalReports = new ExtendedDictionary<string, IInternalReport>();

        /// <summary>
        /// Built on first access and reused afterwards, so each engine instance creates its
        /// commands once.
        /// </summary>
        public ExtendedDictionary<string, IReportingCommand> ExecutionCommands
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
        private ExtendedDictionary<string, IReportingCommand> executionCommands = null;

        /// <summary>
        /// The Modify command treats the report definition as a rapRaport, so any other definition
        /// type makes the cast throw.
        /// </summary>
        private ExtendedDictionary<string, IReportingCommand> InitCommandsList()
        {
            ExtendedDictionary<string, IReportingCommand> result = new ExtendedDictionary<string, IReportingCommand>();

            var recm = new SimpleReportingCommand("Modify")
            {
                Role = ReportCommandRole.Modify,
                BeginExecuteAction = (rec, finished) =>
                {
                    HelperCodeReport.BeginModifyReport((rapRaport)rec.report.Definition, finished);
                },
            };
            result.Add(recm.NameKey, recm);

            var recb = new SimpleReportingCommand("Import")
            {
                Role = ReportCommandRole.Execution,
                BeginExecuteAction = (rce, finished) =>
                {
                    DynamicHelper.RawPrintAction(rce, new ImportExecItem(), finished);
                },
            };
            result.Add(recb.NameKey, recb);

            return result;

        }
        
        PrinterSettings currentPs;
        /// <summary>
        /// Only reports implementing IUsesPrinterSettings receive currentPs, which stays null until
        /// AssignExtraParams has run.
        /// </summary>
        void AssignCurrentPrinterSettings(IInternalReport irep)
        {
            var we = irep as IUsesPrinterSettings;
            if (we != null)
                we.Settings = currentPs;
        }

        #region IReportingEngine Members

        public string Name
        {
            get
            {
                return "Import";
            }
        }

        /// <summary>
        /// Keyed by report name, so registering a second report with the same name replaces the
        /// first.
        /// </summary>
        public void RegisterInternalReport(IInternalReport report)
        {
            InternalReports[report.Name] = report;
        }

        #endregion


        #region IUsesExtraParams Members

        /// <summary>
        /// The engine contributes no extra parameter control to the parameter UI.
        /// </summary>
        public Control GetExtraParamsControl(Scope scope, IReport rep, IParamValueCollectionManager pvManager)
        {
            return null;
        }

        /// <summary>
        /// Expects a PrinterSettings or null; any other object makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public void AssignExtraParams(object extraParams)
        {
            currentPs = (System.Drawing.Printing.PrinterSettings)extraParams;
        }

        #endregion
    }
}
