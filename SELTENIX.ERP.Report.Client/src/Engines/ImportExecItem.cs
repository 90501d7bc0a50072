/*
 * Runs a compiled import report in one of two ways, chosen by the interfaces its type implements.
 * A raw report runs synchronously, and its RawOutput can be shown for inspection. An asynchronous
 * worker runs through BeginExecute and reports back through its callback. In both cases finished
 * carries no result data, only an error or an empty success.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Report.Client.Engines.Helpers;
using SELTENIX.ERP.Report.BO.Interfaces;
using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Report.BO.Procedures;
using System.Diagnostics;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Report.Client.Engines
{
    class ImportExecItem : IDynamicExecItem
    {
        public IEnumerable<Type> GetSupportedTypes()
        {
            yield return typeof(ICodeRawReport);
            yield return typeof(ICodeAsyncProcessing);
        }

        /// <summary>
        /// A type implementing both interfaces runs as a raw report, because that check comes
        /// first. Each run creates a fresh instance through its parameterless constructor. The
        /// report's parameter operators and data set are assigned before execution.
        /// </summary>
        public void ExecCompiledItem(CompiledReportItem crepItem, rapRaport rr, DataSetForReports ds, AsyncHandler<ReportExecutionResult> finished)
        {
            if (typeof(ICodeRawReport).IsAssignableFrom(crepItem.ReportType))
            {
                ICodeRawReport irawPatcher = (ICodeRawReport)Activator.CreateInstance(crepItem.ReportType);
                irawPatcher.ParamOperators = rr.ParamOperators;
                irawPatcher.DataSet = ds;
                irawPatcher.Execute();

                bool showDataSet = false;
                // The produced text is shown only while a debugger is attached or in deployment
                // mode. It uses a fixed-width font so the column layout is kept.
                if (Debugger.IsAttached || Cops.Core.IsDeploymentMode)
                {
                    SELTENIX.Core.Client.Interfaces.MsgBox msgb
                        = new SELTENIX.Core.Client.Interfaces.MsgBox()
                        {
                            MessageText = irawPatcher.RawOutput,
                            HeaderText = "EksportowanyTekst",
                            Buttons = SELTENIX.Core.Client.Interfaces.MsgBoxButtons.OKCancel,
                            Font = new Font("Courier New", 10)
                        };
                    if (msgb.Show() == SELTENIX.Core.Client.Interfaces.MsgBoxResult.Cancel)
                    {
                        showDataSet = true;
                    }
                }

                finished(this, SELTENIX.Core.Interfaces.AsyncArgs<ReportExecutionResult>.Empty);
                return;
            }

            if (typeof(ICodeAsyncProcessing).IsAssignableFrom(crepItem.ReportType))
            {
                ICodeAsyncProcessing iworker = (ICodeAsyncProcessing)Activator.CreateInstance(crepItem.ReportType);
                iworker.ParamOperators = rr.ParamOperators;
                iworker.DataSet = ds;
                // Errors from the worker are forwarded to finished, and any other completion ends
                // with an empty result.
                iworker.BeginExecute(delegate(object o2, SELTENIX.Core.Interfaces.AsyncArgs e2)
                {
                    if (e2.Error != null)
                    {
                        finished(this, new SELTENIX.Core.Interfaces.AsyncArgs<ReportExecutionResult>() { Error = e2.Error });
                    }
                    else
                        finished(this, SELTENIX.Core.Interfaces.AsyncArgs<ReportExecutionResult>.Empty);
                });
                return;
            }
        }
    }
}
