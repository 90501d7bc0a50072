/*
 * Prepares the parameters for running a report and then either runs a preselected command directly
 * or opens the modal "ExecuteReport" form. BeginManage drives ExecutingReportEnumerable through an
 * AsyncProcessingExecutor. That enumerator gathers the data-view and report parameter operators,
 * adds a fresh "ExportTemplateName" operator and initialises the shared value manager. It can also
 * load a saved parameter list and apply values given as text in executionItems. When the executor
 * finishes, its OnFinished handler reads the same value manager, together with Report,
 * executionItems and contextName, and reports the outcome through the caller's finished callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.Params;
using System.Xml;

namespace SELTENIX.ERP.Report.Client.ReportingUiViews
{
    class ReportExecutionManager: IReportExecutionManager
    {
        public event EventHandler<EventArgs<IReportingCommandExecution>> CommandExecuted;

        /// <summary>
        /// The caller steps through this iterator. Each yield follows an asynchronous call, so code
        /// after a yield runs only when the enumerator is advanced again, once the load has
        /// reported back through its handler.
        /// </summary>
        private IEnumerable<int> ExecutingReportEnumerable(AsyncProcessingExecutor ape, IParamValueCollectionManager valueManager)
        {
            AsyncHandler ah = null;
            // The manager learns whether the current user holds the "ConfigureParamValuesForAll"
            // permission on the report context.
            valueManager.CanForAll = Cops.Permissions.CanAccessContext("SELTENIX.ERP.Report.BO.rapRaport", "ConfigureParamValuesForAll").Can;
            valueManager.DistinctName = "ReportParameters";

            List<IParamElement> paramElements = new List<IParamElement>();

            //dodajemy DataViewParamy na poczatek
            if (Report.DataView.ParamOperators != null)
            {
                // Data-view operators are always given the "ZakresDanych" folder, overwriting any
                // folder they already had.
                foreach (var kvp in Report.DataView.ParamOperators)
                {
                    kvp.Value.OperatorParams["RootFolder"] = "ZakresDanych";
                    paramElements.Add(kvp.Value);
                }
            }
            if (Report.ParamOperators != null)
            {
                foreach(var kvp in Report.ParamOperators)
                {
                    // Report operators keep a folder they already have; only those without one get
                    // "Layout".
                    if (kvp.Value.OperatorParams.GetOrDefault("RootFolder")==null)
                        kvp.Value.OperatorParams["RootFolder"] = "Layout";
                    // The same operator object can sit in both dictionaries, and this check keeps
                    // it from being added twice.
                    if (!paramElements.Contains(kvp.Value))
                        paramElements.Add(kvp.Value);
                }
            }

            // The operator is first built from a minimal XML node with a Name and a ValueType,
            // then its properties are set directly.
            XmlNode cn = XmlHelper.MakeXml("Cn");
            XmlHelper.SetAttributeValue(cn, "Name", "ExportTemplateName");
            XmlHelper.SetAttributeValue(cn, "ValueType", "System.String");
            Core.Interfaces.Params.DefaultParamOperator pt = new Core.Interfaces.Params.DefaultParamOperator();
            pt.InitFromXmlNode(cn);
            pt.Name = "ExportTemplateName";
            pt.ValueType = typeof(string);
            // The default text is deserialized at once, so the operator starts out holding that
            // value.
            pt.DefaultSerializedValue = "{ReportName} {Numer}";
            pt.DeserializeValue(pt.DefaultSerializedValue);
            pt.OperatorParams["RootFolder"] = "Export";
            // An "ExportTemplateName" entry left by an earlier run is replaced by the new one.
            if (Report.ParamOperators != null)
            {
                // The new operator is stored back in Report.ParamOperators. If
                // Report.ParamOperators is null, it is still added to the list but not stored on
                // the report.
                paramElements.Remove(Report.ParamOperators.GetOrDefault("ExportTemplateName"));
                Report.ParamOperators["ExportTemplateName"] = pt;
            }
            paramElements.Add(pt);

            // Including the report name in the key keeps saved values separate for each report.
            valueManager.Init("ExecuteReport" + Report.Name, paramElements, null);

            if (executionItems != null && executionItems.executionOptions != null)
            {
                if (executionItems.executionOptions.ParamListToUse != null)
                {
                    List<IParamValueHeader> headers = null;
                    // Any load error goes to the executor; headers is set only when the result is
                    // non-null.
                    valueManager.BeginLoadListHeaders(new AsyncHandler<List<IParamValueHeader>>(delegate(object o, AsyncArgs<List<IParamValueHeader>> e)
                    {
                        ape.AssignResultBreakOnError(e);
                        if (e.Key != null)
                            headers = e.Key;
                    }));
                    yield return 1;
                    //znajdz naglowek o wskazanej nazwie
                    foreach (var h1 in headers)
                    {
                        if (h1.Name == executionItems.executionOptions.ParamListToUse)
                        {
                            // The handler is created once and reused for the load below.
                            if (ah == null)
                                ah = new AsyncHandler(delegate(object o, AsyncArgs e0)
                                {
                                    ape.AssignResultBreakOnError(e0);
                                });
                            // Only the first header whose name matches is loaded; the break stops
                            // the search after it.
                            valueManager.BeginLoadValues(h1, ah);
                            yield return 1;
                            break;
                        }
                    }
                }
                if (executionItems.executionOptions.ParamValuesToUse != null)
                {
                    // These values are applied after any saved list, so they override it. Each
                    // line has the form "name:value" and is split at its first colon, e.g.
                    // "Time:10:30" gives key "Time" and value "10:30". Lines without a colon are
                    // skipped.
                    foreach (var l in executionItems.executionOptions.ParamValuesToUse.Split('\n'))
                    {
                        int x = l.IndexOf(":");
                        if (x > -1)
                        {
                            string key = l.Substring(0, x);
                            string value = l.Substring(x + 1);
                            foreach (var o in valueManager.Params)
                            {
                                var pv = o as IParamOperator;
                                if (pv.Name == key)
                                {
                                    // Setting InitialSerializedValue as well makes the supplied
                                    // value the operator's starting point, not just its current
                                    // value.
                                    pv.DeserializeValue(value);
                                    pv.InitialSerializedValue = value;
                                }
                            }
                        }
                    }

                }
            }

        }



        IReportingEngine engine;
        public IReportingEngine Engine
        {
            get { return engine; }
            set { engine = value; }
        }

        SELTENIX.Core.Interfaces.IReport report;
        public SELTENIX.Core.Interfaces.IReport Report
        {
            get { return report; }
            set { report = value; }
        }

        String contextName;
        public String ContextName
        {
            get { return contextName; }
            set { contextName = value; }
        }

        /// <summary>
        /// The handler is attached before BeginExec, so it is in place when the parameter
        /// preparation ends.
        /// </summary>
        public void BeginManage(EventHandler<EventArgs<IReportingCommandExecution>> finished)
        {
            AsyncProcessingExecutor ape = new AsyncProcessingExecutor("ExecReport");
            // One value manager is shared by the preparation iterator and the form opened below.
            var valueManager = (IParamValueCollectionManager)Activator.CreateInstance(ParamControlsOps.DefaultValueManagerType);
            ape.OnFinished += delegate(object o, EventArgs e) {
                Exception firstError = ape.GetFirstError();
                if (firstError != null)
                {
                    // On failure, the callback gets a null sender and the first error recorded by
                    // the executor.
                    finished(null, new EventArgs<IReportingCommandExecution>() { Error = firstError });
                }
                else
                {

                    // When NoUiIfParamsSupplied is set and the engine named by Report.EngineName
                    // has the requested command, the form is skipped. The callback gets that
                    // command, with SubCommandName as its argument.
                    if (executionItems != null && executionItems.executionOptions != null && executionItems.executionOptions.NoUiIfParamsSupplied)
                    {
                        IReportingEngine eng = Cops.Reports.Engines[Report.EngineName];
                        IReportingCommand cmd = eng.ExecutionCommands.GetOrDefault(executionItems.executionOptions.CommandName);
                        if (cmd != null)
                        {
                            // The return prevents the form from opening as well.
                            finished(this, new EventArgs<IReportingCommandExecution>() { Key = new SimpleReportingCommandExecution() { Command = cmd, Argument = executionItems.executionOptions.SubCommandName } });
                            return;
                        }

                    }
                    // The form scope receives the report, the execution items, the context name
                    // and the prepared value manager as named elements.
                    FormScope scr = new FormScope(null, "ExecuteReport") { UiTarget = Core.Client.UiTargets.ModalTarget.Main };
                    scr.DistinctName = Report.GroupNameKey;
                    scr.Elements["Report"] = Report;
                    scr.Elements["ExecutionItems"] = executionItems;
                    scr.Elements["ExecutionContext"] = contextName;
                    scr.Elements["ValueManager"] = valueManager;
                    // When the form closes, the execution stored under "ReportCommandExecution" is
                    // passed as both sender and Key. It is null if the form stored none.
                    scr.AddCommandHandler(ExecutionStage.Finally, "Close", delegate(object o2, EventArgs e2)
                    {
                        CommandExecutionContext cec = (CommandExecutionContext)o2;
                        var cec2 = (IReportingCommandExecution)cec.ContextObjects.GetOrDefault("ReportCommandExecution");
                        if (finished != null)
                            finished(cec2, new EventArgs<IReportingCommandExecution>() { Key = cec2 });

                    });
                    scr.BeginRun(SELTENIX.Core.Interfaces.AsyncArgs.EmptyHandler);

                }
                   
             };

            ape.BeginExec(ExecutingReportEnumerable(ape,valueManager));
        }

        ReportExecutionItems executionItemsField;
        public ReportExecutionItems executionItems
        {
            get { return executionItemsField; }
            set { executionItemsField = value; }
        }


        ReportExecutionResult executionResult = new ReportExecutionResult();
    }
}
