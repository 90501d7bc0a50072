/*
 * Reporting engine for DevExpress XtraReports that offers a fixed set of named commands, supplies
 * the printer-choice control and keeps the printer settings it is given. GetExtraParamsControl
 * restores a report's saved printer settings from configuration into a new
 * XtraReportEngineParamsControl. AssignExtraParams stores the object it receives in currentPs, and
 * the Print and Preview commands read it. The command list is built lazily on first access to
 * ExecutionCommands. Every command except ShowInGrids forwards to HelperXtraReport with the report
 * definition cast to rapRaport.
 */
using System;
using DevExpress.XtraPrinting;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Report.Client.Engines.Controls;
using System.Xml.Serialization;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business;
using DevExpress.XtraGrid;
using System.Data;

namespace SELTENIX.ERP.Report.Client.Engines
{
    class XtraReportsEngine : IReportingEngine, IUsesExtraParams
    {

        /// <summary>
        /// Read by Print and Preview when they execute, not when they are created, so they use
        /// whatever AssignExtraParams stored last.
        /// </summary>
        PrinterSettings currentPs;
        ExtendedDictionary<string, IReportingCommand> executionCommands = null;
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

        #region methods
        /// <summary>
        /// Builds ShowInGrids, Print, Preview, Export, EMail and Modify, each stored under its
        /// NameKey. ShowInGrids does its work here, and the other commands hand the execution to
        /// HelperXtraReport.
        /// </summary>
        ExtendedDictionary<string, IReportingCommand> InitCommandsList()
        {
            ExtendedDictionary<string, IReportingCommand> executionCommands = new ExtendedDictionary<string, IReportingCommand>();
            SimpleReportingCommand rc;
            rc = new SimpleReportingCommand("ShowInGrids") { IsDeployment = true };
            // gridCmd keeps this command because rc is reassigned below. The closures run later
            // and would otherwise report the last command created, Modify, as the sender.
            SimpleReportingCommand gridCmd = rc;
            rc.Role = ReportCommandRole.ReportEditor;
            rc.BeginExecuteAction = delegate(IReportingCommandExecution rec, AsyncHandler<ReportExecutionResult> finished)
            {
                // The try covers starting the load; the data-set callback has its own, so an
                // error there also reaches finished.
                try
                {
                    // The data view is cast with as, so a view of any other type reaches
                    // DataViewExecutor as null.
                    DataViewExecutor dve = new DataViewExecutor(rec.report.DataView as rapWidokDanych);
                    // Only the first table of the returned data set is shown, in a grid window
                    // named GridView plus the report name. finished gets an empty result when that
                    // window reports completion.
                    dve.BeginGetDataSet(true,
                    delegate(object ob, EventArgs<DataSetForReports> ev)
                    {
                      try
                      {
                        if (ev.Error != null)
                        {
                            if (finished != null)
                                finished(gridCmd, new AsyncArgs<ReportExecutionResult>() { Error = ev.Error });
                            return;
                        }
                        DataSet ds = ev.Key;
                        ds.Tables[0].BeginShowEx("GridView" + rec.report.Name,
                            delegate(object o, AsyncArgs e)
                            {
                                if (finished != null)
                                    finished(gridCmd, AsyncArgs<ReportExecutionResult>.Empty);
                            },
                            null
                        );
                      }
                      catch (Exception cbEx)
                      {
                          if (finished != null)
                              finished(gridCmd, new AsyncArgs<ReportExecutionResult>() { Error = cbEx });
                      }
                    }
                    );

                }
                catch (Exception ex)
                {
                    if (finished != null)
                        finished(gridCmd, new AsyncArgs<ReportExecutionResult>() { Error = ex });
                }

            };
            executionCommands.Add(rc.NameKey, rc);
            rc = new SimpleReportingCommand("Print");
            rc.Role = ReportCommandRole.ReportEditor;
            rc.BeginExecuteAction =
                delegate(IReportingCommandExecution rec, AsyncHandler<ReportExecutionResult> finished)
                {
                    // Prints with the settings held in currentPs at the moment of execution.
                    SELTENIX.ERP.Report.Client.DevExpressEngine.HelperXtraReport.BeginPrint((rapRaport)rec.report.Definition, currentPs, finished);
                };
            executionCommands.Add(rc.NameKey, rc);
            rc = new SimpleReportingCommand("Preview");
            rc.Role = ReportCommandRole.ReportEditor;
            rc.BeginExecuteAction =
                delegate(IReportingCommandExecution rec, AsyncHandler<ReportExecutionResult> finished)
                {

                    SELTENIX.ERP.Report.Client.DevExpressEngine.HelperXtraReport.BeginPreview(
                        currentPs, (rapRaport)rec.report.Definition, finished);
                };
            executionCommands.Add(rc.NameKey, rc);
            // Export and EMail take one of the options Pdf, Xls or Xlsx. The chosen option reaches
            // HelperXtraReport as rec.Argument, together with rec.items.
            rc = new SimpleReportingCommand("Export", new string[] { "Pdf", "Xls", "Xlsx" });
            rc.Role = ReportCommandRole.ReportEditor;
            rc.BeginExecuteAction =
                delegate(IReportingCommandExecution rec, AsyncHandler<ReportExecutionResult> finished)
                {
                    SELTENIX.ERP.Report.Client.DevExpressEngine.HelperXtraReport.BeginExport(rec, (rapRaport)rec.report.Definition, rec.Argument, rec.items, finished);
                };
            executionCommands.Add(rc.NameKey, rc);
            rc = new SimpleReportingCommand("EMail", new string[] { "Pdf", "Xls", "Xlsx" });
            rc.Role = ReportCommandRole.ReportEditor;
            rc.BeginExecuteAction =
                delegate(IReportingCommandExecution rec, AsyncHandler<ReportExecutionResult> finished)
                {
                    SELTENIX.ERP.Report.Client.DevExpressEngine.HelperXtraReport.BeginEMail(rec, (rapRaport)rec.report.Definition, rec.Argument, rec.items, finished);
                };
            executionCommands.Add(rc.NameKey, rc);
            rc = new SimpleReportingCommand("Modify");
            // Modify is the only command given the development role; the others use the editor
            // role.
            rc.Role = ReportCommandRole.ReportDevelopment;
            rc.BeginExecuteAction =
                delegate(IReportingCommandExecution rec, AsyncHandler<ReportExecutionResult> finished)
                {
                    SELTENIX.ERP.Report.Client.DevExpressEngine.HelperXtraReport.BeginModifyReport((rapRaport)rec.report.Definition, finished);
                };
            executionCommands.Add(rc.NameKey, rc);
            return executionCommands;
        }
        #endregion

        #region IReportingEngine Members

        public string Name
        {
            // Identifier under which this engine is known.
            get { return "XtraReportsXml"; }
        }

        /// <summary>
        /// Settings are kept per report as a serialized SerializablePS2 string. The printer name is
        /// applied first. A failure while applying the DEVMODE is caught without a message and
        /// keeps the name. Any other failure shows an exception message. The control is returned in
        /// every case.
        /// </summary>
        public Control GetExtraParamsControl(Scope scope, SELTENIX.Core.Interfaces.IReport rep, SELTENIX.Core.Controls.Params.IParamValueCollectionManager pvManager)
        {
            XtraReportEngineParamsControl ctrl = new XtraReportEngineParamsControl();
            Exception e = null;
            try
            {
                // For a report named Invoice the key is ReportData.PrinterSettings.Invoice. With
                // no stored value the control keeps its default printer settings.
                object o = Cops.Configurations["ReportData.PrinterSettings." + rep.Name];
                if(o != null)
                {
                    var s = (SELTENIX.ERP.Report.Client.DevExpressEngine.SerializablePS2)PrinterSettingsHelper.Deserialize(typeof(SELTENIX.ERP.Report.Client.DevExpressEngine.SerializablePS2), (string)o);
                    if (s != null)
                    {
                        ctrl.Settings.PrinterName = s.PrinterName;
                        try {
                            PrinterSettingsHelper.AssignDevModeArray(ctrl.Settings, s.DevMode);
                        }
                        catch (Exception ex)
                        {
                            e = ex;
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                e = e1;
                Cops.Ui.MsgException(e);
            }


            return ctrl;
        }

        public void AssignExtraParams(object extraParams)
        {
            // Direct cast, so null is accepted but any object other than PrinterSettings throws
            // InvalidCastException.
            currentPs = (PrinterSettings)extraParams;
        }

        #endregion
    }
}
