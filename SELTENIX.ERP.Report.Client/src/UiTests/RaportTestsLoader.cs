/*
 * Builds one UI test per report stored in rapRaport. Each test loads its report, fills every
 * parameter that offers test values, and runs the Export command with the PdfTest sub-command
 * without showing the parameter dialog. Failures are recorded from three sources: the execution
 * callback, command execution exceptions and unhandled UI-thread exceptions. The last two reach
 * the test through the shared currentTi field, so tests must run one at a time for results to land
 * on the right item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Report.BO.Interfaces;
using SELTENIX.ERP.Report.BO.Procedures;
using System.Data;
using System.Threading;
using Csla;

namespace SELTENIX.ERP.Report.Client.UiTests
{
    class RaportTestsLoader : IUiTestsLoader
    {
        /// <summary>
        /// Holds the test whose report is running now. It is set before execution starts and read
        /// by both exception handlers.
        /// </summary>
        private TestItem currentTi;

        private static TestableFormattedQueryString raportyQuery
            = new TestableFormattedQueryString() { Format = "select IdRaportu, Nazwa from rapRaport" };

        #region IUiTestsLoader Members

        /// <summary>
        /// On a query error finished is still called, with an empty list and the error. Otherwise
        /// there is one test per row, in row order.
        /// </summary>
        public void BeginRegisterTests(EventHandler<EventArgs<List<TestItem>>> finished)
        {
            SELTENIX.ERP.Report.BO.StoredProcedures.BeginExecuteDataSetQuery(raportyQuery.Make(), delegate(object o, EventArgs<ExecuteDataSetQuery> e)
            {
                List<TestItem> items = new List<TestItem>();
                if (e.Error == null)
                {
                    foreach (DataRow row in e.Key.DataSet.Tables[0].Rows)
                    {
                        object id = row.GetPropertyValue("IdRaportu");
                        string nazwa = row.GetPropertyValue("Nazwa") as string;
                        MakeReportTest(id, nazwa, items);
                    }
                }
                finished(this, new EventArgs<List<TestItem>>() { Error = e.Error, Key = items });
            });
        }

        private void MakeReportTest(object id, string nazwa, List<TestItem> tests)
        {
            TestItem ti = new TestItem()
            {
                Group = "Raport",
                SubGroup = "",
                Name = "Raport: " + nazwa
            };
            // The id is unboxed as long, so the IdRaportu column must come back as bigint, or the
            // cast throws when the test runs.
            ti.TestMethod = delegate(TestItem lti, AsyncHandler fi)
            {
                rapRaport.BeginGet(
                    new rapRaport.RaportDoWykonaniaCriteria((long)id), 
                    delegate(object o2, DataPortalResult<rapRaport> e2)
                    {
                        // A loading failure marks the test and completes it without running the
                        // report.
                        if (e2.Error != null)
                        {
                            lti.Result = "Error";
                            lti.ResultExtended = "Error: " + e2.Error.Message;
                            fi(lti, AsyncArgs.Empty);
                            return;
                        }
                        currentTi = lti;
                        // Handlers are attached inside Sync.Synchronize before execution, so
                        // exceptions raised during the run are recorded on this test.
                        Sync.Synchronize(delegate()
                        {
                            CommandExecutionContext.OnException += new EventHandler<AsyncArgs>(CommandExecutionContext_OnException);
                            System.Windows.Forms.Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                            // Runs only when loading succeeded.
                            FillWithTestData(e2.Object);
                            Cops.Reports.BeginExecuteReport(
                                e2.Object, 
                                new ReportExecutionItems()
                                {
                                    commandName = "Export",
                                    executionOptions = new ReportExecutionOptions()
                                    {
                                        CommandName = "Export",
                                        SubCommandName = "PdfTest",
                                        NoUiIfParamsSupplied = true,
                                    }
                                }, 
                                delegate(object o3, AsyncArgs<ReportExecutionResult> e3)
                                {
                                    if (e3.Error != null)
                                    {
                                        ti.Result = "Error";
                                        ti.ResultExtended = e3.Error.Message;
                                    }
                                    else
                                    {
                                        // Ok is set only if no handler has already written an
                                        // error, so an exception raised mid-run is not overwritten
                                        // by a successful callback.
                                        if (ti.Result.IsNullOrEmpty())
                                        {
                                            ti.Result = "Ok";
                                        }
                                    }
                                    // Removing a newly created delegate works because delegates
                                    // for the same method and target compare equal. Without this
                                    // step, each run would leave another subscription behind.
                                    System.Windows.Forms.Application.ThreadException -= new ThreadExceptionEventHandler(Application_ThreadException);
                                    CommandExecutionContext.OnException -= new EventHandler<AsyncArgs>(CommandExecutionContext_OnException);
                                    fi(lti, AsyncArgs.Empty);
                                }
                            );
                        });

                    }
                 );
            };
            tests.Add(ti);
        }

        /// <summary>
        /// Data view parameters are filled first, then the report's own. Each parameter takes its
        /// first serialized test value and is switched on, while parameters offering no test values
        /// keep their loaded state.
        /// </summary>
        private void FillWithTestData(rapRaport rapRaport)
        {
            if (rapRaport.rapWidokDanych.ParamOperators != null)
            {
                foreach (IParamOperator pOp in rapRaport.rapWidokDanych.ParamOperators.Values)
                {
                    IParamOperator pop = pOp;
                    List<string> ls = pop.GetSerializedTestValues();
                    if (ls != null && ls.Count > 0)
                    {
                        pop.DeserializeValue(ls[0]);
                        pop.UseValue = true;
                    };
                }
            }
            if (rapRaport.ParamOperators != null)
            {
                foreach (IParamOperator pOp in rapRaport.ParamOperators.Values)
                {
                    IParamOperator pop = pOp;
                    List<string> ls = pop.GetSerializedTestValues();
                    if (ls != null && ls.Count > 0)
                    {
                        pop.DeserializeValue(ls[0]);
                        pop.UseValue = true;
                    };
                }
            }

        }

        /// <summary>
        /// The message starts with a line break and, when a command is known, a header such as
        /// "\r\nCommand Export Error" followed directly by the exception text.
        /// </summary>
        void CommandExecutionContext_OnException(object sender, AsyncArgs e)
        {
            CommandExecutionContext cec = sender as CommandExecutionContext;
            string errHead = "\r\n";

            if (cec.Command != null)
                errHead += "Command " + cec.Command.Name + " Error";

            // currentTi is captured before marshalling, so the update goes to the test that was
            // current when the exception was raised.
            TestItem cti = this.currentTi;
            SELTENIX.Core.Interfaces.Sync.Synchronize(delegate()
            {
                cti.Result = "Error";
                cti.ResultExtended = errHead + e.Error.Message;
            });


        }

        /// <summary>
        /// Raised for unhandled exceptions on a Windows Forms thread; it records the exception
        /// message as the current test's error.
        /// </summary>
        void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            currentTi.Result = "Error";
            currentTi.ResultExtended = e.Exception.Message;
        }

        #endregion
    }
}
