/*
 * Executes a compiled raw report by creating an instance of the compiled type, giving it the
 * report's parameters and data, running it, and sending its output straight to the printer named
 * in PrinterSettings. After printing, those printer settings are saved under the report's key.
 * When a debugger is attached or deployment mode is on, the output is shown first, and the user
 * can cancel both printing and saving. GetSupportedTypes tells the caller which type to look for
 * in the compiled assembly.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

using System.Windows.Forms;

using System.Drawing;

using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.Client.Engines;
using SELTENIX.Core.Client.Interfaces;
using System.Drawing.Printing;
using System.Diagnostics;
using SELTENIX.ERP.Report.Client.DevExpressEngine;
using DevExpress.XtraReports;


namespace SELTENIX.ERP.Report.Client.Engines
{
    class RawExecItem : Helpers.IDynamicExecItem
    {
        
        /// <summary>
        /// During the scan of the compiled assembly, only implementers of ICodeRawReport are
        /// selected.
        /// </summary>
        public IEnumerable<Type> GetSupportedTypes()
        {
            yield return typeof(BO.Interfaces.ICodeRawReport);
        }

        public void ExecCompiledItem(Helpers.CompiledReportItem crepItem, BO.rapRaport rr, BO.DataSetForReports ds, AsyncHandler<ReportExecutionResult> finished)
        {
            // If the type is not an ICodeRawReport, nothing runs and finished is not called.
            if (typeof(BO.Interfaces.ICodeRawReport).IsAssignableFrom(crepItem.ReportType))
            {
                // A new instance is created through the parameterless constructor on each run,
                // even when the type itself comes from the cache.
                BO.Interfaces.ICodeRawReport report = (BO.Interfaces.ICodeRawReport)Activator.CreateInstance(crepItem.ReportType);

                report.ParamOperators = rr.ParamOperators;
                report.DataSet = ds;
                // Execute runs after ParamOperators and DataSet are set, and the output properties
                // are read only after it returns.
                report.Execute();

                Boolean cancel = false;

                // get output and if Cops.Core.IsDeploymentMode is set show message box with output text
                if (Debugger.IsAttached || Cops.Core.IsDeploymentMode)
                {
                    var box = new MsgBox
                    {
                        MessageText = report.RawOutput,
                        HeaderText = "EksportowanyTekst",
                        Buttons = MsgBoxButtons.OKCancel,
                        Font = new Font("Courier New", 10)
                    };
                    var result = box.Show();
                    // Choosing Cancel skips both printing and saving the settings, but finished is
                    // still called.
                    if (result == MsgBoxResult.Cancel)
                    {
                        cancel = true;
                    }
                }

                if (cancel == false)
                {
                    if (cancel == false)
                    {
                        // Reports that also implement ICodeRawBytesOutput send RawBytes; all other
                        // reports send the RawOutput string.
                        if (report is BO.Interfaces.ICodeRawBytesOutput)
                        {
                            RawEngine.SendBytesToPrinter2(this.PrinterSettings.PrinterName, (report as BO.Interfaces.ICodeRawBytesOutput).RawBytes);
                        }
                        else
                            RawEngine.SendStringToPrinter(this.PrinterSettings.PrinterName, report.RawOutput);
                    }

                    var ps2 = new SerializablePS2()
                    {
                        PrinterName = this.PrinterSettings.PrinterName,
                        DevMode = PrinterSettingsHelper.ExtractDevModeArray(this.PrinterSettings)
                    };
                    // The key is the prefix plus the report's Klucz, so a Klucz of 5 gives
                    // "ReportData.PrinterSettings.5". The DevMode array is stored along with the
                    // printer name.
                    Cops.Configurations["ReportData.PrinterSettings." + rr.Klucz] = PrinterSettingsHelper.Serialize(ps2);

                }


                // Called with a null sender and an empty result whether the job printed or was
                // cancelled.
                finished(null, AsyncArgs<ReportExecutionResult>.Empty);
            }
        }

        /// <summary>
        /// ExecCompiledItem reads this for the target printer name and for the settings it saves.
        /// </summary>
        public PrinterSettings PrinterSettings { get; set; }

    }

}
