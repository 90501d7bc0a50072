/*
 * Finds which reports apply to a data scope and runs them through registered engines.
 * BeginGetReports queries the active report rows, limited by application variant, read permission
 * and disabled functionalities, into a static DataTable. MakeKonfiguracjeWykonania parses each
 * row's XML from that table into view bindings and document bindings. Scope lookups match these
 * bindings by configuration name or business type. BeginExecuteReportForScope loads one report,
 * prefills its parameters from checked, queried or focused records, prepares an export file name
 * part from a template and hands the report to BeginExecuteReport. That method needs an engine
 * registered under the report's engine name and an execution manager type registered beforehand,
 * and it raises AfterReportPrinted when a command completes.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Linq;
using System.Xml;
using System.Windows.Forms;

using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.Client.Services.Classes;
using SELTENIX.ERP.Report.BO;
using System.Data;
using System.Threading;
using Csla;
using SELTENIX.ERP.Report.Client;
using static SELTENIX.ERP.Report.Client.Cops;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.ERP.Report.BO.Procedures;
using System.Text.RegularExpressions;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;

#endregion

namespace SELTENIX.ERP.Report.Client.Services
{
    /// <summary>
    /// Holds the engines, the execution manager type and the parsed report bindings. The view and
    /// document binding lists are built lazily from the static reportsTable. BeginLoadConfiguration
    /// rebuilds them again.
    /// </summary>
    class ReportingService : IReportingService, IAsyncServiceInit
    {
        /// <summary>
        /// Engines are keyed by IReportingEngine.Name. BeginExecuteReport looks them up by
        /// IReport.EngineName, and RegisterInternalReport looks up the name "Internal".
        /// </summary>
        ExtendedDictionary<String, IReportingEngine> _engines = new ExtendedDictionary<String, IReportingEngine>();

        private IEnumerable<string> excludedKeys;

        ExtendedDictionary<string, IReportAccessor> reportAccessors = new ExtendedDictionary<string, IReportAccessor>();

        /// <summary>
        /// Static, so every instance shares one permission service reference. BeginGetReports uses
        /// it to add the read-permission filter.
        /// </summary>
        private static StaticServiceRef<IPermissionsService> Ps = new StaticServiceRef<IPermissionsService>();

        /// <summary>
        /// Kontruktor.
        /// </summary>
        public ReportingService(ICoreService core)
        {           
        }        


        public void SetExcludedReportKeys(IEnumerable<string> excludedKeys)
        {
            this.excludedKeys = excludedKeys;
        }
        
        
        /// <summary>
        /// Wyklucza raporty z zestawu przekazaneych kluczy.
        /// </summary>
        /// <param name="excludedKeys">
        /// Klucz raportow do wyłączenia z listy GetScopeReportItems.
        /// </param>
        public IEnumerable<string> ExcludedKeys
        {
            get { return excludedKeys; }
        }
        
        /// <summary>
        /// Backing delegate for AfterReportPrinted. BeginExecuteReport invokes it after a command
        /// finishes without error and without being cancelled.
        /// </summary>
        private AsyncHandler<PrintArgs> fh;

        /// <summary>
        /// Zdarzenie po wydrukowaniu raportu.
        /// </summary>
        public event AsyncHandler<PrintArgs> AfterReportPrinted
        {
            add { fh += value; }
            remove { fh -= value; }
        }

        private void Core_BeforeScopeRegisterCommands(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Prefills the report's parameter operators from the bindings whose ParamName matches an
        /// operator name. A binding's fixed Value is applied first. In view mode (docMode false), a
        /// value taken from the scope then replaces it. In document mode, scope values fill only an
        /// operator that is not already using a value. Every matched operator is stored in
        /// exItems.BoundParamOperator, so with several matches the last one in the order of
        /// ParamOperators.Values is kept.
        /// </summary>
        private void ApplyBoundParams(Scope sc, IReport iReport, List<ParamBinding> list, ReportExecutionItems exItems, string currentName, bool docMode)
        {
            var paramOperators = iReport.DataView.ParamOperators;
            // Reports without parameter operators are left unchanged, and
            // exItems.BoundParamOperator keeps its previous value.
            if (paramOperators == null) return;

            foreach (IParamOperator op in paramOperators.Values)
            {
                // Only the first binding with a given ParamName is used. Operators without a
                // binding keep their own values.
                ParamBinding binding = list.FirstOrDefault(pb => pb.ParamName == op.Name);
                if (binding == null) continue;

                if (binding.Value != null)
                {
                    op.DeserializeValue(binding.Value);
                    op.UseValue = true;
                    op.OmitOnLoad = true;
                }
                exItems.BoundParamOperator = op;

                // potentialValues collects the alternatives offered by a MultipleBoParamOperator
                // (selection, current view query, focused record). selected is the alternative
                // that is actually applied.
                List<SerializedParamValue> potentialValues = new List<SerializedParamValue>();
                SerializedParamValue selected = null;

                if (!docMode)
                {
                    // In view mode OmitOnLoad is set on every bound operator, even when no scope
                    // value is found below.
                    op.OmitOnLoad = true;

                    // Checked records are not used for SingleBusinessViewScope or
                    // BusinessOperationsScope scopes. With records 12 and 15 checked, count is 2,
                    // the plural key "Wybrane" is localized, and the value becomes "12,15:"
                    // followed by that label.
                    if (binding.UseSelectedUids && !(sc is SingleBusinessViewScope) && !(sc is BusinessOperationsScope))
                    {
                        int count;
                        string uids = CollectSelectedUids(sc, binding, out count);
                        if (count > 0)
                        {
                            selected = MakeParamValue(uids, SelectedLabel(count));
                            potentialValues.Add(selected);
                        }
                    }

                    // The current view's query is offered when the data operator is an
                    // IFreeQueryOperator. It is applied only when no selection was found, so the
                    // precedence is selection, then query, then focused record.
                    if (binding.UseQueryUids && sc.DataOperator is IFreeQueryOperator)
                    {
                        IFreeQueryOperator queryOperator = sc.DataOperator as IFreeQueryOperator;
                        SerializedParamValue queryValue = MakeParamValue(
                            queryOperator.GetCurrentUidsQuery(null),
                            Cops.Localization.LocalizeString("InformationText", "BiezacyWidok"));
                        potentialValues.Add(queryValue);
                        if (selected == null) selected = queryValue;
                    }

                    // The focused record is used only when the data set has a current row; the
                    // document branch below checks this too.
                    if (binding.UseFocusedUid && sc.DataSet.Current != null)
                    {
                        // The record's Numer, passed in as currentName, labels the focused value.
                        // Without it, the localized "Aktualny" text is used.
                        string focusedName = currentName ?? Cops.Localization.LocalizeString("InformationText", "Aktualny");
                        SerializedParamValue focusedValue = MakeParamValue(sc.DataSet.CurrentId.ToString(), focusedName);
                        if (selected == null) selected = focusedValue;
                        potentialValues.Add(focusedValue);
                    }

                    // A scope value found here overwrites any value set from binding.Value. Use is
                    // always true for values built by MakeParamValue.
                    if (selected != null)
                    {
                        op.DeserializeValue(selected.Value);
                        op.UseValue = selected.Use;
                    }

                    // Only multi-value operators receive the alternatives, in the order selection,
                    // query, focused.
                    if (op is MultipleBoParamOperator)
                        ((MultipleBoParamOperator)op).PotentialValues = potentialValues;
                }
                else
                {
                    // Document mode has no scope-type exclusion and no view-query option. Scope
                    // values fill the operator only while op.UseValue is false, so a binding's
                    // fixed Value, or a value the operator already uses, takes precedence.
                    bool selectionAdded = false;

                    if (binding.UseSelectedUids)
                    {
                        int count;
                        string uids = CollectSelectedUids(sc, binding, out count);
                        if (count > 0)
                        {
                            selected = MakeParamValue(uids, SelectedLabel(count));
                            potentialValues.Add(selected);

                            if (op is MultipleBoParamOperator)
                                ((MultipleBoParamOperator)op).PotentialValues = potentialValues;

                            // selectionAdded records that the alternatives list was handed to the
                            // operator. The focused record below is added to that list only in
                            // this case.
                            selectionAdded = true;

                            if (!op.UseValue)
                            {
                                op.DeserializeValue(selected.Value);
                                op.UseValue = true;
                                op.OmitOnLoad = true;
                            }
                        }
                    }

                    if (binding.UseFocusedUid && sc.DataSet.Current != null)
                    {
                        string focusedName = currentName ?? Cops.Localization.LocalizeString("InformationText", "Aktualny");

                        if (!op.UseValue)
                        {
                            // Uses the same "id:label" form that MakeParamValue produces, for
                            // example "42:" followed by the label.
                            op.DeserializeValue(sc.DataSet.CurrentId.ToString() + ":" + focusedName);
                            op.UseValue = true;
                            op.OmitOnLoad = true;
                        }

                        // The focused record goes first in the list already given to a
                        // MultipleBoParamOperator, ahead of the checked selection.
                        if (selectionAdded)
                            potentialValues.Insert(0, MakeParamValue(sc.DataSet.CurrentId.ToString(), focusedName));
                    }
                }
            }
        }

        /// <summary>
        /// Returns the checked uids joined by commas, with their count. If the data set supports
        /// checking but nothing is checked, the result is empty with count 0 and there is no
        /// fallback. Without check support, the current record counts as the selection only when
        /// the binding does not also use the focused record, so the same id is not offered twice.
        /// </summary>
        string CollectSelectedUids(Scope sc, ParamBinding binding, out int count)
        {
            StringBuilder uids = new StringBuilder();
            count = 0;

            ICheckProvider checkProvider = sc.DataSet as ICheckProvider;
            if (checkProvider != null)
            {
                foreach (object uid in checkProvider.CheckedUids)
                {
                    if (uids.Length != 0) uids.Append(",");
                    uids.Append(uid.ToString());
                    count++;
                }
            }
            else if (!binding.UseFocusedUid && sc.DataSet.Current != null)
            {
                uids.Append(sc.DataSet.CurrentId.ToString());
                count++;
            }

            return uids.ToString();
        }

        /// <summary>
        /// A count of 1 picks the singular key "Wybrany"; any other count picks the plural key
        /// "Wybrane".
        /// </summary>
        string SelectedLabel(int count)
        {
            return Cops.Localization.LocalizeString("InformationText", count == 1 ? "Wybrany" : "Wybrane");
        }

        /// <summary>
        /// The serialized form is the raw value, a colon, then the label, so value "7" with label
        /// "X" gives "7:X". Name holds the label alone.
        /// </summary>
        SerializedParamValue MakeParamValue(string value, string label)
        {
            return new SerializedParamValue()
            {
                Name = label,
                Value = value + ":" + label,
                Use = true
            };
        }

        #region Reporting

        /// <summary>
        /// Rejestruje endżin drukowania.
        /// </summary>
        /// <param name="engine"></param>
        public void RegisterEngine(IReportingEngine engine)
        {
            _engines.Add(engine.Name, engine);
        }
        

        /// <summary>
        /// Starts executing report.
        /// </summary>
        /// <param name="report">Report configuration</param>
        /// <param name="items">Node for which the report is executed</param>
        /// <param name="finished">Called when all parts of report has been printed</param>
        public void BeginExecuteReport(
            IReport report
            , ReportExecutionItems items
            , AsyncHandler<ReportExecutionResult> finished)
        {
            // Same as the overload below, with no CommandExecuted subscriber.
            BeginExecuteReport(report, items, finished, null);
        }

        public void BeginExecuteReport(
            IReport report
            , ReportExecutionItems items
            , AsyncHandler<ReportExecutionResult> finished
            , EventHandler<EventArgs<IReportingCommandExecution>> commandExecuted)
        {
            // An unknown engine name throws before any manager is created, so finished is not
            // called.
            IReportingEngine engine = _engines.GetOrDefault(report.EngineName);
            if (engine == null)
            {
                throw new Exception("NoSuchReportEngine");
            }

                // RegisterReportExecutionManager must have been called first, because trem
                // supplies the type. A new manager is created for each execution.
                IReportExecutionManager executionManager = (IReportExecutionManager)Activator.CreateInstance(trem);
                executionManager.Report = report;
                executionManager.Engine = engine;
                String contextName = null;
                // ContextName is the scope's runtime type name, or null when there are no items or
                // no scope.
                if (items != null && items.scope != null) contextName = items.scope.GetType().Name;
                executionManager.ContextName = contextName;
                executionManager.executionItems = items;

                if (commandExecuted != null) executionManager.CommandExecuted += commandExecuted;

                // The manager passes the chosen command execution as e.Key. The report and the
                // manager's current execution items are attached to it before it runs. When e.Key
                // is null, finished receives the manager's error.
                executionManager.BeginManage(
                    (o, e) =>
                     {
                         if (e.Key != null)
                         {
                             e.Key.report = report;
                             e.Key.items = executionManager.executionItems;
                             // The after-print event fires only when a command ran without error
                             // and was not cancelled; finished is called in every case, with the
                             // manager's error (none when no command was chosen) when none ran.
                             e.Key.BeginExecute((o2, e2) =>
                             {
                                 if ((e2.Error == null) && (!e.Key.Cancelled))
                                 {
                                     if (fh != null)
                                         fh(this, new AsyncArgs<PrintArgs>()
                                         {
                                             Key = new PrintArgs()
                                             {
                                                 Report = report
                                                 ,
                                                 CommandName = e.Key.Command.NameKey
                                                 ,
                                                 SubCommandName = e.Key.Argument
                                                 ,
                                                 Items = executionManager.executionItems
                                             }
                                         });
                                 }
                                 finished(this, e2);
                             });
                         }
                         else finished(this, new AsyncArgs<ReportExecutionResult> { Error = e.Error });
                     });
        }
        #endregion

        /// <summary>
        /// Execution manager type set by RegisterReportExecutionManager. BeginExecuteReport creates
        /// a fresh instance from it on every call.
        /// </summary>
        Type trem;


        /// <summary>
        /// Registers type of the properly report executions. 
        /// </summary>
        /// <typeparam name="T">Report execution manager type</typeparam>        
        public void RegisterReportExecutionManager<T>()
            where T : IReportExecutionManager
        {
            trem = typeof(T);
        }
        

        /// <summary>
        /// Supplied from outside. BeginGetReport leaves loading entirely to this delegate, so it
        /// must be assigned before any report is requested.
        /// </summary>
        public Action<string, EventHandler<EventArgs<IReport>>> ReportGetter { get; set; }

        public void BeginGetReport(String reportKey, EventHandler<EventArgs<IReport>> finished)
        {
            ReportGetter(reportKey, finished);
        }

        public ExtendedDictionary<string, IReportAccessor> ReportAccessors
        {
            get { return reportAccessors; }
        }

        public ExtendedDictionary<String, IReportingEngine> Engines
        {
            get { return _engines; }
        }


        /// <summary>
        /// Result of BeginGetScopeReportItems: the view-bound and document-bound report items that
        /// match one scope.
        /// </summary>
        public class ReportIds
        {
            public List<ViewReportItem> reports;
            public List<DocumentReportItem> documents;
        }

        
        #region PolaczeniaWykonan
        
        #region Load
        
        public void LoadConfiguration()
        {
        }

        /// <summary>
        /// Returns the named attribute's value, or null when the node lacks that attribute.
        /// </summary>
        public String GetAttributeValue(XmlNode node, string attributeName)
        {
            XmlAttribute a = node.Attributes[attributeName];
            if (a != null)
                return a.Value;
            return null;
        }

        #endregion

        #region Zdobywanie raportów, powiązań itp.

        /// <summary>
        /// Copies the matching items into lists so the caller gets a fixed result. Document items
        /// are taken without the current-record check and without action-context filtering.
        /// </summary>
        private ReportIds GiveReportItems(Scope scope)
        {
            // Both binding lists are built together, so checking the view list also covers the
            // document list.
            if (viewReportItems == null)
            {
                MakeKonfiguracjeWykonania();
            }

            List<ViewReportItem> lvri = new List<ViewReportItem>();
            
            foreach(ViewReportItem vri in GetScopeReportItems(scope))
                lvri.Add(vri);
            
            List<DocumentReportItem> lvdi = new List<DocumentReportItem>();

            foreach (DocumentReportItem dri in GetScopeDocumentItems(scope, false, null))
                lvdi.Add(dri);

            return new ReportIds() { reports = lvri, documents = lvdi };
        }

        /// <summary>
        /// The business type comes from IBusinessScope.ScopedType, or else from the current
        /// record's runtime type. Unlike GetScopeReportItems, this method does not build
        /// documentReportItems, so the list must already exist.
        /// </summary>
        public IEnumerable<DocumentReportItem> GetScopeDocumentItems(Scope scope, bool checkCurrent, string ActionContext)
        {
            IBusinessScope bscope = scope as IBusinessScope;
            Type scopedType = null;
            if (bscope != null)
                scopedType = bscope.ScopedType;

            if (scopedType == null && scope.DataSet != null && scope.DataSet.Current != null)
                scopedType = scope.DataSet.Current.GetType();

            foreach (DocumentReportItem dri in documentReportItems)
            {
                // Because && binds tighter than ||, either condition alone admits an item.
                // ScopeName is a substring test, so "Fak" matches a root name "Faktury.Lista".
                if (dri.ScopeName != null && scope.RootConfigurationName.Contains(dri.ScopeName)
                    || scopedType != null && dri.TypeName == scopedType.FullName)
                {
                    // ActionContexts is a comma-separated list matched exactly, without trimming,
                    // so "A,B" admits "B" but not " B". Items without ActionContexts match any
                    // context, and a null ActionContext skips this filter.
                    if (ActionContext != null && dri.ActionContexts != null)
                    {
                        string[] ActionsNames = dri.ActionContexts.Split(',');
                        if (!ActionsNames.Contains(ActionContext)) continue;
                    }

                    // With checkCurrent, an item naming a CheckPropertyName is kept only when the
                    // current record has that property and its ToString value equals
                    // CheckPropertyValue. This path reads the current record without checking for
                    // null.
                    if (checkCurrent)
                    {
                        if (!dri.CheckPropertyName.IsNullOrEmpty())
                        {
                            if (scope.DataSet.Current.HasProperty(dri.CheckPropertyName))
                            {
                                var v = scope.DataSet.Current.GetPropertyValue(dri.CheckPropertyName);
                                if (v.ToString() == dri.CheckPropertyValue)
                                {
                                    yield return dri;
                                }
                            }
                        }
                        else
                        {
                            yield return dri;
                        }
                    }
                    else
                    {
                        yield return dri;
                    }
                }
            }
        }

        /// <summary>
        /// Yields the view bindings for the scope's ConfigurationName, building the lists first if
        /// needed. With ContainsViewNameQuery set, the view name must be a prefix, so ViewName
        /// "Faktury" matches "Faktury.Lista". Otherwise the names must be equal.
        /// </summary>
        IEnumerable<ViewReportItem> GetScopeReportItems(Scope scope)
        {
            if (viewReportItems == null)
            {
                MakeKonfiguracjeWykonania();
            }

            foreach (ViewReportItem vri in viewReportItems)
            {
                if (vri.ContainsViewNameQuery)
                {
                    if (scope.ConfigurationName.IndexOf(vri.ViewName) == 0)
                    {
                        yield return vri;
                    }
                }
                else if (scope.ConfigurationName == vri.ViewName)
                {
                    yield return vri;
                }
            }
        }
        
        /// <summary>
        /// Starts executing selected report to print using the view from the scope.
        /// </summary>
        /// <param name="idRaportu">Report configuration</param>
        /// <param name="scope">Scope for which the report ahs to be executed</param>        
        /// <param name="finished">Called when report has been printed</param>
        public void BeginExecuteReportForScope(int idRaportu, Scope scope, AsyncHandler finished)
        {
            // The report id is searched among the scope's view bindings first, and among its
            // document bindings only when no view binding matched. At most one binding is
            // therefore applied. Without a scope, the report runs with no bound values.
            ViewReportItem localVri = null;
            DocumentReportItem localDri = null;

            if (scope != null)
            {
                foreach (ViewReportItem vri in GetScopeReportItems(scope))
                {
                    if (vri.Id == idRaportu)
                    {
                        localVri = vri;
                        break;
                    }
                }

                if (localVri == null)
                {
                    foreach (DocumentReportItem dri in GetScopeDocumentItems(scope, false, null))
                    {
                        if (dri.Id == idRaportu)
                        {
                            localDri = dri;
                            break;
                        }
                    }
                }

                // PreserveDispose stays true during the asynchronous work. It is reset both on a
                // load error and when execution finishes.
                scope.PreserveDispose = true;
            }

            BO.rapRaport.RaportDoWykonaniaCriteria criteria
                = new BO.rapRaport.RaportDoWykonaniaCriteria(idRaportu);
            
            BO.rapRaport.BeginGet(criteria,
                (o2, e2) =>
                {
                    if (e2.Error != null)
                    {
                        if (scope != null) scope.PreserveDispose = false;
                        finished(this, new AsyncArgs() { Error = e2.Error });
                        return;
                    }

                    ReportExecutionItems exItems = new ReportExecutionItems() { scope = scope };

                    // When the current record has a Numer property, it labels the focused value
                    // and is used to name the exported document.
                    object current = scope != null ? scope.DataSet.Current : null;
                    string nrTxt = null;
                    PropertyAccessor epa = null;

                    if (current != null)
                    {
                        epa = current.GetPropertyValueAccessor();
                        if (epa.HasProperty("Numer"))
                        {
                            nrTxt = epa["Numer"].ToString();
                        }
                    }

                    if (scope != null)
                    {
                        if (localVri != null)
                            ApplyBoundParams(scope, e2.Object, new List<ParamBinding>() { localVri.ParamBinding }, exItems, nrTxt, false);
                        if (localDri != null)
                            ApplyBoundParams(scope, e2.Object, new List<ParamBinding>() { localDri.ParamBinding }, exItems, nrTxt, true);
                    }

                    // For document bindings, the export file name part is set only when the record
                    // has a Numer property.
                    if (localDri != null)
                    {                                                 

                        if(epa!=null)
                            if(epa.HasProperty("Numer"))
                            {
                                string txt = epa["Numer"].ToString();

                                // With a bound parameter, the name is computed later by a
                                // delegate. It uses the report's ExportTemplateName parameter (its
                                // value, else its default, else "{ReportName}") resolved by
                                // ResolveTemplate. Without that parameter, it uses the bound
                                // operator's ValueString. Without a bound parameter, the Numer
                                // text is passed through FormatForFileNamePart instead.
                                if (exItems.BoundParamOperator != null)
                                {
                                    exItems.documentFileNameAdditionFunc = () =>
                                    {
                                        IParamOperator nameOp;
                                        if (e2.Object.ParamOperators.TryGetValue("ExportTemplateName", out nameOp))
                                        {
                                            string value = (string)nameOp.Value;
                                            if (value == null)
                                            {
                                                if (nameOp.DefaultSerializedValue != null)
                                                {
                                                    nameOp.DeserializeValue(nameOp.DefaultSerializedValue);
                                                    value = (string)nameOp.Value;
                                                }
                                                else value = "{ReportName}";
                                            }
                                            return ResolveTemplate(value, e2.Object, scope);
                                        }
                                        else return exItems.BoundParamOperator.ValueString;
                                    };
                                }
                                else exItems.documentFileNameAddition = FormatForFileNamePart(txt);
                            }

                        // BusinessType comes from the binding's TypeName via Ops.BoTypes, or else
                        // from the current record's runtime type. The record itself is stored as
                        // data.
                        if (!localDri.TypeName.IsNullOrEmpty())
                            exItems.printedObjectData.BusinessType = Ops.BoTypes[localDri.TypeName];
                        else if (current != null)
                            exItems.printedObjectData.BusinessType = current.GetType();
                        exItems.printedObjectData.data = current;
                        // Any exception while reading CurrentId is swallowed, leaving Id as
                        // ReportExecutionItems initialized it.
                        try
                        {
                            exItems.printedObjectData.Id = scope.DataSet.CurrentId ;
                        }
                        catch (Exception) { }
                        
                    }

                    // Whatever the outcome, the scope's PreserveDispose flag is reset before the
                    // execution result is forwarded to finished.
                    BeginExecuteReport(e2.Object, exItems,
                        (o3, e3) =>
                        {
                            if (scope != null) scope.PreserveDispose = false;

                            finished(this, e3);
                        });
                });
        }

        /// <summary>
        /// Resolves an export name template. Functions run first, then static fields, then
        /// object properties. With no current record only static fields are filled and any remaining
        /// {…} placeholders are removed. On any exception the partially resolved text is returned.
        /// </summary>
        string ResolveTemplate(string value, SELTENIX.ERP.Report.BO.rapRaport raport, Scope scope)
        {
            try
            {
                // Example: template "{ReportName} {Numer}" for report "Faktura" and a record with
                // Numer "FV/1". There are no functions; the static step gives "Faktura {Numer}",
                // the object step gives "Faktura FV/1", and the result is then trimmed.
                var current = scope.DataSet.Current;

                if (current != null) 
                {
                    value = ProcessFunctions(current, value, raport);
                    value = InjectStaticData(value, raport);
                    value = InjectObjectParams(value, current, raport);
                }
                else
                {
                    value = InjectStaticData(value, raport);

                    // Leftover placeholders are removed, so "{ReportName} {Numer}" becomes
                    // "Faktura ", and then "Faktura" after trimming.
                    var mt = Regex.Matches(value, "{([^}]*)}");

                    if (mt.Count > 0)
                    {
                        foreach (Match m in mt)
                        {
                            value = value.Replace(m.Value, "");
                        }
                    }
                }

                return value.Trim();
            }
            catch (Exception)
            {
                // Returns the text as far as it was resolved before the exception, untrimmed.
                return value;
            }
        }

        /// <summary>
        /// Matches calls written as Name[args], with an alphanumeric name and arguments from a
        /// limited character set that includes braces. Placeholders may therefore appear inside
        /// arguments, and MakeParams resolves them per argument. For "F[{Numer}, x]", the name is
        /// "F" and the params are "{Numer}, x". Each call is replaced by
        /// ExportTemplateFunctions.ExecTemplateFunction's result, and Replace changes every
        /// identical call text at once.
        /// </summary>
        string ProcessFunctions(object current, string value, SELTENIX.ERP.Report.BO.rapRaport raport)
        {
            MatchCollection funcs = Regex.Matches(value, @"([a-zA-Z0-9]+)\[([ ,.a-zA-Z0-9\{\}\-\""?'/:]+)\]");
            if (funcs.Count > 0)
            {
                string funcWhole, funcName, funcParams;
                string newValue;

                foreach (Match m in funcs)
                {
                    funcWhole = m.Value;
                    funcName = m.Groups[1].Value;
                    funcParams = m.Groups[2].Value;

                    newValue =
                        ExportTemplateFunctions.ExecTemplateFunction(
                            funcName,
                            MakeParams(funcParams, current, raport));

                    value = value.Replace(funcWhole, newValue);
                }
            }
            return value;
        }

        /// <summary>
        /// Replaces fixed placeholders such as the report name, the date as "yyyy-MM-dd", the
        /// session user and the company name. Each source is read only when its placeholder appears
        /// in the text.
        /// </summary>
        string InjectStaticData(string value, SELTENIX.ERP.Report.BO.rapRaport raport)
        {
            if (value.Contains("{ReportName}"))
            {
                value = value.Replace("{ReportName}", raport.Nazwa);
            }
            if (value.Contains("{CurrentDate}"))
            {
                value = value.Replace("{CurrentDate}", DateTime.Now.ToString("yyyy-MM-dd"));
            }
            if (value.Contains("{CurrentTime}"))
            {
                value = value.Replace("{CurrentTime}", DateTime.Now.ToString("hh:mm:ss"));
            }
            if (value.Contains("{CurrentUserName}"))
            {
                value = value.Replace("{CurrentUserName}", Ops.CurrentSession.User.UserName);
            }
            if (value.Contains("{CurrentUserLogin}"))
            {
                value = value.Replace("{CurrentUserLogin}", Ops.CurrentSession.User.UserLogin);
            }
            if (value.Contains("{CompanyName}"))
            {
                value = value.Replace("{CompanyName}", Ops.DaneFirmy.Nazwa);
            }
            return value;
        }

        /// <summary>
        /// Every {Name} becomes the current object's property value, or an empty string when the
        /// property is missing or null. Static placeholders are therefore cleared here unless the
        /// object has properties with those names, which is why static data is filled before
        /// this runs.
        /// </summary>
        string InjectObjectParams(string value, object current, SELTENIX.ERP.Report.BO.rapRaport raport)
        {
            // Example: "{Numer}-{Brak}" on a record with Numer "7" and no Brak property gives
            // "7-". Replace changes every occurrence, so a repeated placeholder is resolved at its
            // first match.
            MatchCollection mc = Regex.Matches(value, @"{([^}]*)}");
            if (mc.Count > 0)
            {
                string notTempName, tempName;

                foreach (Match m in mc)
                {
                    notTempName = m.Value;

                    tempName = m.Value.Replace("{", "").Replace("}", "");

                    if (current.HasProperty(tempName))
                    {
                        value = value.Replace(notTempName, (current.GetPropertyValue(tempName) ?? "").ToString());
                    }
                    else
                    {
                        value = value.Replace(notTempName, "");
                    }

                }
            }
            return value;
        }

        /// <summary>
        /// Splits on commas before filling placeholders, so a property value that contains a comma
        /// stays one argument. Each part is trimmed, then filled with static and object values, so
        /// "{Numer}, x" gives the Numer value and "x".
        /// </summary>
        List<string> MakeParams(string paramsFuncParams, object current, SELTENIX.ERP.Report.BO.rapRaport raport)
        {
            List<String> ret = new List<string>();

            string[] parts = paramsFuncParams.Split(',');

            foreach (string s in parts)
            {
                var trimmed = s.Trim();
                trimmed = InjectStaticData(trimmed, raport);
                trimmed = InjectObjectParams(trimmed, current, raport);
                ret.Add(trimmed);
            }

            return ret;
        }

        /// <summary>
        /// Letters and digits are kept, any whitespace becomes a plain space, and every other
        /// character becomes a hyphen. For example, "FV/1 A" becomes "FV-1 A", and empty input
        /// gives an empty result.
        /// </summary>
        string FormatForFileNamePart(string p)
        {
            StringBuilder ret = new StringBuilder();
            
            foreach(char c in p)
            {
                if(char.IsLetterOrDigit(c)) ret.Append(c);
                else if(char.IsWhiteSpace(c)) ret.Append(' ');
                else ret.Append('-');
            }

            return ret.ToString();
        }

        /// <summary>
        /// Rebuilds both binding lists from reportsTable, which BeginGetReports must have loaded. A
        /// row may carry view bindings, document bindings or both, and each binding gets the row's
        /// IdRaportu and Nazwa.
        /// </summary>
        void MakeKonfiguracjeWykonania()
        {                 
            viewReportItems = new List<ViewReportItem>();
            documentReportItems = new List<DocumentReportItem>();

            XmlDocument doc = new XmlDocument();
            // One detached element is reused as the parsing container. Assigning InnerXml parses
            // each configuration as its children, so a configuration may hold several top-level
            // nodes.
            XmlElement el = doc.CreateElement("View");

            foreach (DataRow row in reportsTable.Rows)
            {
                var configurationText = row["KonfiguracjaWywolania"].ToString();

                if (!configurationText.IsNullOrEmpty())
                {

                    int idRaportu = (int)Convert.ChangeType(row["IdRaportu"], typeof(int));
                    string nazwaRaportu = row["Nazwa"].ToString();

                    // Parse errors in view configurations are not caught here. They end the
                    // rebuild and leave the lists as filled so far.
                    el.InnerXml = configurationText;

                    foreach (XmlNode n in el.ChildNodes)
                    {
                        // Nodes that IsDataNode rejects, and nodes not named "View", are skipped.
                        if (!n.IsDataNode()) continue;

                        if (n.Name != "View") continue;

                        ViewReportItem item = new ViewReportItem();

                        item.FromXmlNode(idRaportu, nazwaRaportu, n);

                        viewReportItems.Add(item);
                    }
                }

                var documentsConfigurationText = row["KonfiguracjaPowiazanDokumentow"].ToString();
                if (!documentsConfigurationText.IsNullOrEmpty())
                {
                    int idRaportu = (int)Convert.ChangeType(row["IdRaportu"], typeof(int));

                    string nazwaRaportu = row["Nazwa"].ToString();
                    string klucz = row["Klucz"].ToString();

                    // A faulty document configuration is reported through Ui.MsgException with the
                    // report name. Items from that row added before the error remain, and the
                    // remaining rows are still processed.
                    try
                    {
                        el.InnerXml = documentsConfigurationText;
                        foreach (XmlNode n in el.ChildNodes)
                        {
                            if (!n.IsDataNode()) continue;

                            // Every data node becomes a document item, whatever its name, and
                            // carries the row's Klucz.
                            DocumentReportItem item = new DocumentReportItem();
                            item.Key = klucz;
                            item.FromXmlNode(idRaportu, nazwaRaportu, n);
                            documentReportItems.Add(item);
                        }
                    }
                    catch (Exception ex)
                    {
                        Ui.MsgException(new Exception("Error in report: " + nazwaRaportu + ":" + "\r\n" + ex.Message));
                    }                    
                }
            }
        }

        #endregion

        #region Zaciąganie raportów i wyniknięć

        /// <summary>
        /// True while BeginGetReports is running. BeginGetScopeReportItems checks it so that a
        /// second load is not started.
        /// </summary>
        bool reportsQueryInProgress = false;
        /// <summary>
        /// The {0} slot receives the where clause built in BeginGetReports, and results are ordered
        /// by Nazwa.
        /// </summary>
        public static TestableFormattedQueryString reportsQuery = new TestableFormattedQueryString()
        {
            Format = "select IdRaportu, Nazwa, Klucz, KonfiguracjaWywolania, KonfiguracjaPowiazanDokumentow from rapRaport where {0} order by Nazwa",
            TestArgsValues = new List<object[]>() { new object[] { "systemowy = 1" } }
        };
        /// <summary>
        /// Static, so a loaded table is shared by all instances. It stays null until a load
        /// succeeds.
        /// </summary>
        internal static DataTable reportsTable;
        
        /// <summary>
        /// The filter requires CzyAktywny=1. Variants other than Developer and Staff add
        /// systemowy=1, and the permission service may add a read condition. On success the first
        /// result table replaces reportsTable; on error it is left as it was. The in-progress flag
        /// is cleared in both cases.
        /// </summary>
        public void BeginGetReports(AsyncHandler finished)
        {
            string queryString = null;

            reportsQueryInProgress = true;
            IQueryItem permissionQueryItem = 
                Ps.Reference.GetPermissionsQueryItem(typeof(SELTENIX.ERP.Report.BO.rapRaport).FullName, "IdRaportu", "Read", null, true, false); 
            SqlWhereBuilder wb = new SqlWhereBuilder();
            
            wb.AddWhere("CzyAktywny=1");
            if(Ops.VersionInfo.ApplicationVariant == AppVariantEnum.Developer || Ops.VersionInfo.ApplicationVariant == AppVariantEnum.Staff){
            }
            else wb.AddWhere("systemowy=1");
         
            if (permissionQueryItem != null)
            {
                wb.AddWhere(permissionQueryItem.Where);
            }

            // fydybanie po funkcjonalnościach
            SqlWhereBuilder funWb = new SqlWhereBuilder();
            // For each functionality whose effective state is Off, reports that name it in double
            // quotes in Funkcjonalnosci are excluded. Single quotes in the name are doubled for
            // the SQL literal, so functionality A gives Funkcjonalnosci not like '%"A"%'. Reports
            // with a null Funkcjonalnosci are kept.
            var fs = Cops.Core.GetService<IFunctionalityService>();
            foreach (var item in fs.GetFunctionalities())
            {
                var state = fs.GetFunctionalityState(item.Name);
                if (state.Effective == FunctionalityStatus.Off)
                {
                    funWb.AddWhere("Funkcjonalnosci not like '%\"" + (item.Name ?? "").Replace("'", "''") + "\"%'");
                }
            }

            if (funWb.Wheres.Count > 0) wb.AddWhere("Funkcjonalnosci is null or (" + funWb.MakeAnds() + ")");

            queryString = reportsQuery.Make(wb.MakeAnds());

            ExecuteDataSetQuery edsq = new ExecuteDataSetQuery(queryString);

            DataPortal.BeginExecute<ExecuteDataSetQuery>(
                edsq,
                (o, e) =>
                {
                    reportsQueryInProgress = false;

                    if (e.Error != null)
                    {
                        finished(this, new AsyncArgs() { Error = e.Error }); 
                        return;
                    }
                    reportsTable = e.Object.DataSet.Tables[0];
                    finished(this, AsyncArgs.Empty);
                });
        }

        public void BeginGetScopeReportItems(Scope scope, EventHandler<EventArgs<ReportIds>> finished)
        {            
            // A load starts only when no table is cached and none is running. After a failed load
            // the table is still null and the flag is cleared, so the next call tries again.
            if (reportsTable == null && !reportsQueryInProgress)
            {
                BeginGetReports(
                    (o, e) =>
                    {
                        if (e.Error != null)
                        {
                            finished(this, new EventArgs<ReportIds>() { Error = e.Error });
                            return;
                        }
                        finished(this, new EventArgs<ReportIds>()
                        {
                            Key = GiveReportItems(scope)
                        });
                    });
            }
            else
            {
                if (reportsQueryInProgress)
                {
                    // Waits on a thread-pool thread, polling the flag every 100 ms, then switches
                    // through Sync.Synchronize before reading reportsTable. A table that is still
                    // null means the other load failed.
                    ThreadPool.QueueUserWorkItem((o) =>
                        {
                            while (reportsQueryInProgress)
                            {
                                Thread.Sleep(100);
                            }
                            Sync.Synchronize(() =>
                                {
                                    if (reportsTable == null)
                                    {
                                        finished(this, new EventArgs<ReportIds>()
                                        {
                                            Error = new Exception("ReportsGettingError")
                                        });
                                    }
                                    else
                                    {
                                        finished(this, new EventArgs<ReportIds>()
                                        {
                                            Key = GiveReportItems(scope)
                                        });
                                    }
                                });
                        });
                }
                else
                {
                    // Even when the table is already loaded, finished is queued through
                    // Sync.SynchronizeDelayed with a zero delay instead of being called directly.
                    Sync.SynchronizeDelayed(0, () =>
                        {
                            finished(this, new EventArgs<ReportIds>()
                            {
                                Key = GiveReportItems(scope)
                            });                            
                        });
                }
            }
        }

        #endregion

        #region Do refaktoringu

        private void LoadViewReportsConfiguration()
        {
        }

        private void LoadDocumentReports()
        {
            string[] files = Directory.GetFiles(Application.StartupPath + @"\ReportBindings", "DocumentReports*.xml");

            foreach (string s in files)
            {
                FileStream stream;
                try
                {
                    stream = new FileStream(s, FileMode.Open, FileAccess.Read);
                }
                catch (Exception)
                {
                    return;
                }

                XmlDocument doc = new XmlDocument();
                doc.Load(stream);

                XmlNodeList ckn = doc.GetElementsByTagName("Document");
            }
        }

        List<ViewReportItem> viewReportItems;
        List<DocumentReportItem> documentReportItems;

        #endregion

        #endregion

        /// <summary>
        /// Forwards to the engine registered as "Internal". That engine must already be registered
        /// and must implement IInternalEngine.
        /// </summary>
        public void RegisterInternalReport(SELTENIX.Core.Client.Interfaces.IInternalReport report)
        {
            ((_engines.GetOrDefault("Internal") as SELTENIX.Core.Client.Interfaces.IInternalEngine))
                .RegisterInternalReport(report);
        }



        /// <summary>
        /// Becomes true only after BeginLoadConfiguration has loaded the reports and built the
        /// bindings.
        /// </summary>
        public bool Initiated { get; private set; }

        /// <summary>
        /// Loads the report table and rebuilds the bindings eagerly. On error, finished receives
        /// the load's arguments unchanged and Initiated stays false.
        /// </summary>
        public void BeginLoadConfiguration(AsyncHandler finished)
        {
            BeginGetReports(
                (o, e) =>
                {
                    if (e.Error != null) { finished(this, e); return; }
                    MakeKonfiguracjeWykonania();
                    Initiated = true;
                    finished(this, AsyncArgs.Empty);
                });
        }



        /// <summary>
        /// Lists the permission and functionality services, which BeginGetReports reads while
        /// building its filter.
        /// </summary>
        public IEnumerable<Type> NeedServicesInitiated
        {
            get
            {
                yield return typeof(IPermissionsService);
                yield return typeof(IFunctionalityService);
            }
        }
    }
}
