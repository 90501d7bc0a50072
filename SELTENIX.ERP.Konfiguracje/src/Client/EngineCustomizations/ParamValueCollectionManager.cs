/*
 * Manages named sets of stored parameter values for one configuration key. It loads list headers
 * (konfListaWartosciParametrows), filtered by the key and the current user, copies their saved
 * values into IParamOperator items and serializes operator values back into rows. Init supplies
 * the key, the operator collection and the parent scope that the header and dialog methods read,
 * so it must run before them. Headers are fetched once and cached in listaWartosci. The load, save
 * and header-update dialogs are FormScope instances built lazily, given this manager as their
 * "Manager" element, and cleared again when their Close command runs. Values reach operators
 * through ApplyWartosci and leave them through BeginSetValuesTo followed by a list or collection
 * save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.ERP.Konfiguracje.BO;
using Csla;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Controls.Params;
using SELTENIX.ERP.Konfiguracje.BO.Procedures;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SqlQueryCriteria = SELTENIX.ERP.Konfiguracje.BO.SqlQueryCriteria;

namespace SELTENIX.ERP.Konfiguracje.Client.EngineCustomizations
{
    public class ParamValueCollectionManager : IParamValueCollectionManager, IDisposable
    {
        /// <summary>
        /// Matched against MiejsceWSystemie when headers are queried, and written onto new headers
        /// in BeginSetValuesTo.
        /// </summary>
        private string configurationKey;
        /// <summary>
        /// Operators that values are applied to and serialized from; items that are not
        /// IParamOperator are skipped wherever it is walked. BeginSaveValues replaces it with its
        /// own argument.
        /// </summary>
        private ICollection paramsCollection;
        /// <summary>
        /// Given as parent to each dialog scope built here; also read and written through
        /// ParentScope.
        /// </summary>
        private Scope parentScope;

        /// <summary>
        /// Each dialog scope stays null while its dialog is not built. The Init methods reuse a
        /// non-null scope, and each Close handler resets the field so the next call builds a fresh
        /// one.
        /// </summary>
        private FormScope valueLoadManagerScope;
        private FormScope valueSaveManagerScope;
        private FormScope valueSaveNewScope;
        private FormScope valueSaveExistingScope;


        /// <summary>
        /// Query template for BeginCheckIfValuesExist; {0} receives the escaped configuration key,
        /// and only whether any row comes back is used.
        /// </summary>
        public static TestableFormattedQueryString tfqs = new TestableFormattedQueryString { Format = " select top 1 IdListyWartosci from konfListaWartosciParametrow where miejsceWSystemie = '{0}'", TestArgsValues = new List<object[]> { new object[]{"JakisRaport" } } };

        /// <summary>
        /// Copied into each dialog scope and appended to the scope name when the localized header
        /// text is built.
        /// </summary>
        public string DistinctName { get; set; }

        /// <summary>
        /// Starts true; pushed into the save-new and update-header dialogs as the "CanForAll"
        /// element, read only at the moment those scopes are built.
        /// </summary>
        private bool _CanForAll = true;
        public bool CanForAll 
        {
            get { return _CanForAll; }
            set { _CanForAll = value; }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. it's becomes
        /// it''s. Null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void BeginLoad(string name, EventHandler finished)
        {
        }

        /// <summary>
        /// Cached header list for the current key and user. It is null until the first query
        /// succeeds; after that, header listing and the dialogs reuse it instead of querying again.
        /// BeginSaveList replaces it with the saved copy.
        /// </summary>
        public SELTENIX.ERP.Konfiguracje.BO.konfListaWartosciParametrows listaWartosci;

        /// <summary>
        /// Fetches the stored values of the given header asynchronously and applies them to the
        /// operators from Init. On error the handler gets the error and ValuesModified is not
        /// raised; on success ValuesModified fires before the handler gets AsyncArgs.Empty. current
        /// must be a konfListaWartosciParametrow, because the cast result is dereferenced directly.
        /// </summary>
        public void BeginLoadValues(IParamValueHeader current, AsyncHandler finishedAsyncHandler)
        {
            var item = current as konfListaWartosciParametrow;
            item.BeginGetkonfWartoscParametrus((so, se) => {
                if (se.Error != null)
                {
                    if (finishedAsyncHandler != null) finishedAsyncHandler(this, new AsyncArgs { Error = se.Error });
                    return;
                }

                var wartosci = se.Object;
                var pc = paramsCollection;
                ApplyWartosci(wartosci, pc);
                if (ValuesModified != null) ValuesModified(this, EventArgs.Empty);
                if (finishedAsyncHandler != null) finishedAsyncHandler(this, AsyncArgs.Empty);
            });
        }

        public void BeginSave(string name, EventHandler finished)
        {
        }

        public Control GiveControl()
        {
            return null;
        }

        public bool GivesControl
        {
            get { return false; }
        }

        public ICollection Params
        {
            get { return paramsCollection; }
        }

        /// <summary>
        /// Only stores the context; nothing is loaded. Calling it again replaces the three values
        /// and leaves the cached headers and any built scopes as they are.
        /// </summary>
        public void Init(string configurationKey, ICollection paramsCollection, Scope parentScope)
        {
            this.parentScope = parentScope;
            this.paramsCollection = paramsCollection;
            this.configurationKey = configurationKey;
        }

        /// <summary>
        /// Builds the load dialog scope once, with this manager as "Manager", ModalTarget.Main as
        /// UI target and the stored parent scope.
        /// </summary>
        void InitLoadForm()
        {
            if (valueLoadManagerScope != null) return;
            valueLoadManagerScope = new FormScope(null, "ParamValuesLoad");
            valueLoadManagerScope.DistinctName = DistinctName;
            valueLoadManagerScope.Elements["Manager"] = this;
            valueLoadManagerScope.UiTarget = ModalTarget.Main;
            valueLoadManagerScope.ParentScope = parentScope;
            valueLoadManagerScope.CustomUiInfo = new CustomScopeInfo(valueSaveManagerScope) { HeaderTextFunc = () => Cops.Localization.LocalizeString("ScopeHeader", valueLoadManagerScope.Name + DistinctName) };

            // Runs after the dialog's own Close handling. Without this reset, the early return
            // above would keep reusing a closed scope.
            valueLoadManagerScope.AddCommandHandler(ExecutionStage.After, "Close", (o, e) => valueLoadManagerScope = null);
        }

        /// <summary>
        /// Same pattern as InitLoadForm, for the save-as-new dialog. This dialog also receives
        /// CanForAll, so a later change to CanForAll only reaches the next scope that is built.
        /// </summary>
        void InitSaveNewForm()
        {
            if (valueSaveNewScope != null) return;
            valueSaveNewScope = new FormScope(null, "ParamValuesSaveNew");
            valueSaveNewScope.DistinctName = DistinctName;
            valueSaveNewScope.Elements["Manager"] = this;
            valueSaveNewScope.UiTarget = ModalTarget.Main;
            valueSaveNewScope.ParentScope = parentScope;
            valueSaveNewScope.CustomUiInfo = new CustomScopeInfo(valueSaveNewScope) { HeaderTextFunc = () => Cops.Localization.LocalizeString("ScopeHeader", valueSaveNewScope.Name + DistinctName) };

            valueSaveNewScope.AddCommandHandler(ExecutionStage.After, "Close", (o, e) => valueSaveNewScope = null);

            valueSaveNewScope.Elements["CanForAll"] = CanForAll;
        }

        /// <summary>
        /// Same pattern, for the composite save dialog that writes either into a selected set or
        /// into a new one.
        /// </summary>
        void InitSaveCompositeForm()
        {
            if (valueSaveManagerScope != null) return;
            valueSaveManagerScope = new FormScope(null, "ParamValuesSave");
            valueSaveManagerScope.DistinctName = DistinctName;
            valueSaveManagerScope.Elements["Manager"] = this;
            valueSaveManagerScope.UiTarget = ModalTarget.Main;
            valueSaveManagerScope.ParentScope = parentScope;
            valueSaveManagerScope.CustomUiInfo = new CustomScopeInfo(valueSaveManagerScope) { HeaderTextFunc = () => Cops.Localization.LocalizeString("ScopeHeader", valueSaveManagerScope.Name + DistinctName) };

            valueSaveManagerScope.AddCommandHandler(ExecutionStage.After, "Close", (o, e) => valueSaveManagerScope = null);
        }


        /// <summary>
        /// Returns the headers as IParamValueHeader and queries only while listaWartosci is null.
        /// The filter matches MiejsceWSystemie to the escaped key and IdUzytkownika to null, 0 or
        /// the session user, so shared and own sets both appear: for user 7 the criterion ends in
        /// in (0,7). A new list is built on each call, so a caller that changes it leaves the cache
        /// untouched.
        /// </summary>
        public void BeginLoadListHeaders(AsyncHandler<List<IParamValueHeader>> finished)
        {
            if (this.listaWartosci == null)
            {
                var crit = new SqlQueryCriteria(String.Format(" MiejsceWSystemie='{0}' and isnull(IdUzytkownika,0) in (0,{1})", EscapeSql(configurationKey), SELTENIX.Core.Interfaces.Ops.CurrentSession.UserIdInt));
                konfListaWartosciParametrows.BeginGet(crit,
                    (o, e) =>
                    {
                        if (e.Error != null)
                        {
                            // finished is invoked without a null check, so callers must supply it.
                            finished(this, new AsyncArgs<List<IParamValueHeader>> { Error = e.Error });
                            return;
                        }

                        // The cache is set only on success, so a failed query is tried again on
                        // the next call.
                        this.listaWartosci = e.Object;
                        var list = new List<IParamValueHeader>();
                        foreach (var item in this.listaWartosci) list.Add(item);
                 
                        finished(this, new AsyncArgs<List<IParamValueHeader>> { Key = list });
                    }
                );
            }
            else
            {
                var list = new List<IParamValueHeader>();
                foreach (var item in this.listaWartosci) list.Add(item);
                finished(this, new AsyncArgs<List<IParamValueHeader>> { Key = list });
            }
        }

        /// <summary>
        /// Opens the load dialog, first filling the header cache when it is empty, using the same
        /// filter as BeginLoadListHeaders. The scope is built before the query starts because the
        /// callback runs it.
        /// </summary>
        public void ShowLoad()
        {
            InitLoadForm();

            if (this.listaWartosci == null)
            {
                var crit = new SqlQueryCriteria(String.Format(" MiejsceWSystemie='{0}' and isnull(IdUzytkownika,0) in (0,{1})", EscapeSql(configurationKey), SELTENIX.Core.Interfaces.Ops.CurrentSession.UserIdInt));
                konfListaWartosciParametrows.BeginGet(crit,
                    (o, e) =>
                    {
                        // On a query error the dialog is not run.
                        if (e.WhenErrorThenShow()) return;
                        this.listaWartosci = e.Object;
                        valueLoadManagerScope.BeginRun((o2, e2) => e2.Process());
                    } 
                );
            }
            else
            {
                valueLoadManagerScope.BeginRun((o2, e2) => e2.Process());
            }
        }

        /// <summary>
        /// Opens one of two save dialogs. asNew true uses the save-new form; false or null uses the
        /// composite form. finished receives the saved header when the dialog closes, or null if
        /// nothing was saved, and it receives the error instead if the scope fails to run.
        /// </summary>
        public void BeginShowSave(bool? asNew, IParamValueHeader current, AsyncHandler<IParamValueHeader> finished)
        {
            if (asNew == true)
            {
                InitSaveNewForm();
            }
            else
            {
                InitSaveCompositeForm();
            }

            if (asNew == true)
            {
                IParamValueHeader saved = null;
                // AddedItem is read after SaveAndClose so it holds the header the form just
                // created. The captured variable reaches finished only on Close.
                valueSaveNewScope.AddCommandHandler(ExecutionStage.After, "SaveAndClose", (o, e) => {
                    saved = (IParamValueHeader)valueSaveNewScope.Elements["AddedItem"]; 
                });
                valueSaveNewScope.AddCommandHandler(ExecutionStage.After, "Close", (o, e) => {
                    // A Close with no SaveAndClose before it reports null.
                    finished(this, new AsyncArgs<IParamValueHeader> { Key = saved });
                });
                valueSaveNewScope.BeginRun((o2, e2) => {
                    if (e2.Error != null)
                    {
                        finished(this, new AsyncArgs<IParamValueHeader> { Error = e2.Error });
                        return;
                    }
                });
            }
            else
            {
                IParamValueHeader saved = null;

                // The composite form saves through its own commands; the set saved last is kept and
                // reported on Close, so finished receives null when nothing was saved.
                valueSaveManagerScope.AddCommandHandler(ExecutionStage.After, "SaveAsNewValueSet", (o, e) => {
                    saved = (IParamValueHeader)valueSaveManagerScope.Elements["AddedItem"];
                });
                valueSaveManagerScope.AddCommandHandler(ExecutionStage.After, "SaveToSelectedValueSet", (o, e) => {
                    // For an existing set, the result is whichever row is current in the scope's
                    // data set when the command completes.
                    saved = (IParamValueHeader)valueSaveManagerScope.DataSet.Current;
                });
                valueSaveManagerScope.AddCommandHandler(ExecutionStage.After, "Close", (o, e) => {
                    finished(this, new AsyncArgs<IParamValueHeader> { Key = saved });
                });

                // The caller's current header is handed to the form as ToSelect before the scope
                // runs, on both the cached and the query path.
                valueSaveManagerScope.Elements["ToSelect"] = current;
                // The composite form works on the header cache, so the cache is filled first when
                // empty, using the same filter as BeginLoadListHeaders.
                if (this.listaWartosci == null)
                {
                    var crit = new SqlQueryCriteria(String.Format(" MiejsceWSystemie='{0}' and isnull(IdUzytkownika,0) in (0,{1})", EscapeSql(configurationKey), SELTENIX.Core.Interfaces.Ops.CurrentSession.UserIdInt));
                    konfListaWartosciParametrows.BeginGet(crit,
                        (o, e) =>
                        {
                            if (e.WhenErrorThenShow()) return;
                            this.listaWartosci = e.Object;
                            valueSaveManagerScope.BeginRun((o2, e2) =>
                            {
                                if (e2.Error != null)
                                {
                                    finished(this, new AsyncArgs<IParamValueHeader> { Error = e2.Error });
                                    return;
                                }
                            }); 
                        }
                    );
                }
                else
                {
                    valueSaveManagerScope.BeginRun((o2, e2) =>
                    {
                        if (e2.Error != null)
                        {
                            finished(this, new AsyncArgs<IParamValueHeader> { Error = e2.Error });
                            return;
                        }
                    }); 
                }
            }
        }

        /// <summary>
        /// Raised after values have been written into the operators, whether from a stored set or
        /// by RestoreDefaultValues; at that point nothing has been persisted.
        /// </summary>
        public event EventHandler ValuesModified;
        /// <summary>
        /// Does the same work as BeginLoadValues(IParamValueHeader, ...) for a header passed as
        /// object, but has no completion callback and leaves error display to WhenErrorThenShow.
        /// </summary>
        internal void LoadValues(object current)
        {
            var item = current as konfListaWartosciParametrow;
            item.BeginGetkonfWartoscParametrus((o, e) =>
            {
                if (e.WhenErrorThenShow()) return;

                var wartosci = e.Object;
                var pc = paramsCollection;
                ApplyWartosci(wartosci, pc);
               
                // nic nie zapisujemy, jedynie wyskakuje informacja, że wartosci z listy sa ustawione w elementach
                if (ValuesModified != null) ValuesModified(this, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Copies stored values into operators by name. First, each operator not flagged OmitOnLoad
        /// gets UseValue false, so an operator with no stored value ends up unused. Then, for each
        /// stored value, the first matching operator takes it. An operator with
        /// InitialSerializedValue set takes that value instead of the stored one, and the
        /// [:nullvalue:] marker becomes null. Otherwise a stored empty string becomes null. The
        /// stored UseValue is copied in both cases.
        /// </summary>
        private void ApplyWartosci(SELTENIX.ERP.Konfiguracje.BO.konfWartoscParametrus wartosci, IEnumerable pc)
        {
            foreach (var item in pc)
            {
                var po = item as IParamOperator;
                if (po != null && po.OmitOnLoad == false)
                {
                    po.UseValue = false;
                }
            }

            // The nested scan costs stored values times operators, e.g. 20 values over 30
            // operators is up to 600 checks; the break stops the inner scan at the first match.
            foreach (var item in wartosci)
            {
                foreach (var intemP in pc)
                {
                    var po = intemP as IParamOperator;
                    try
                    {
                        if (po != null && po.OmitOnLoad == false)
                        {
                            // string.Equals compares ordinally, so the case must match exactly.
                            if (po.Name.Equals(item.Nazwa))
                            {
                                if (po.InitialSerializedValue != null)
                                {
                                    var val = po.InitialSerializedValue;
                                    if (val == "[:nullvalue:]") val = null;
                                    po.DeserializeValue(val);
                                    po.UseValue = item.UseValue;
                                    break;
                                }

                                var val2 = item.Wartosc;
                                if (val2 == "") val2 = null;
                                po.DeserializeValue(val2);
                                po.UseValue = item.UseValue;
                                break;
                            }
                        }
                    }
                    catch(Exception exc)
                    {
                        // A failure on one operator is shown and the inner scan moves on to the
                        // next operator, so one bad value does not stop the rest.
                        Cops.Ui.MsgException(exc);
                    }
                    
                }
            }
        }

        /// <summary>
        /// Raised after a list save, carrying the saved instance matching the caller's current
        /// header, or null.
        /// </summary>
        public event AsyncHandler<IParamValueHeader> HeadersChanged;

        /// <summary>
        /// Saves the whole cached header list, which must already be loaded. Before saving, each
        /// new or changed header with Domyslna true clears Domyslna on every other header with the
        /// same DlaWszystkich. Among headers sharing that value, the first changed one keeps the
        /// flag. After the save, the cache is replaced by the returned object and current is looked
        /// up in it, so HeadersChanged carries the saved instance.
        /// </summary>
        public void BeginSaveList(IParamValueHeader current, AsyncHandler finishedAsyncHandler)
        {
            foreach (var item in listaWartosci)
            {
                if (item.IsNew || item.IsSelfDirty)
                {
                    if (item.Domyslna == true)
                    {
                        foreach (var item2 in listaWartosci)
                        {
                            if (item != item2 && item2.Domyslna == true && item2.DlaWszystkich == item.DlaWszystkich)
                                item2.Domyslna = false;
                        }
                    }
                }            
            }

            listaWartosci.BeginSave((o, e) =>
            {
                if (e.Error != null)
                {
                    finishedAsyncHandler(this, AsyncArgs.MakeErrorArgs(e.Error));
                    return; 
                }

                // The saved list comes back as a new object, so references to headers taken before
                // the save no longer belong to the cache.
                listaWartosci = (konfListaWartosciParametrows)e.NewObject;
                // powiadomienie, że mozna utrwalic nazwe
                if (valueSaveManagerScope != null) valueSaveManagerScope.BeginTriggerEvent("UpdateData", finishedAsyncHandler);
                
                //zwracamy zatwierdzony headerValue
                var headValue = (konfListaWartosciParametrow)current;
                // Headers that carry newItemTemporaryGuid are matched on it and the others on Id.
                // If nothing matches, the caller's own instance is reported.
                if (headValue != null)
                {
                    konfListaWartosciParametrow item;
                    if (headValue.newItemTemporaryGuid != null)
                    {
                        foreach (var item1 in listaWartosci)
                        {
                            item = item1;
                            if (item.newItemTemporaryGuid == headValue.newItemTemporaryGuid) { headValue = item; break; }
                        }
                    }
                    else
                    {
                        foreach (var item1 in listaWartosci)
                        {
                            item = item1;
                            if (item.Id == headValue.Id) { headValue = item; break; }
                        }
                    }
                    
                }

                if (HeadersChanged != null) HeadersChanged(this, new AsyncArgs<IParamValueHeader> { Key = headValue });
                
                // When the composite dialog exists, completion is reported through its UpdateData
                // trigger, which receives finishedAsyncHandler, so it is not called here as well.
                if (valueSaveManagerScope == null) finishedAsyncHandler(this, AsyncArgs.Empty);
            });
        }

        /// <summary>
        /// Rebuilds a header's value rows from the current operators. The child collection is
        /// cleared and one row is added per IParamOperator, with name, serialized value, header id
        /// and UseValue. Unlike ApplyWartosci, OmitOnLoad is not consulted. New headers in the
        /// cache also get the configuration key. Nothing is saved here.
        /// </summary>
        internal void BeginSetValuesTo(object current, AsyncHandler finished)
        {
            konfListaWartosciParametrow clwp;
            var item = current as konfListaWartosciParametrow;
            clwp = item;
            Action makeWartosci = () =>
            {
                clwp.konfWartoscParametrus.Clear();
                foreach (var op in paramsCollection)
                {
                    var po = op as IParamOperator;
                    if (po != null)
                    {
                        var x = clwp.konfWartoscParametrus.AddNew();
                        x.Nazwa = po.Name;
                        x.Wartosc = po.SerializeValue();
                        x.IdListyWartosci = clwp.IdListyWartosci;
                        x.UseValue = po.UseValue;
                    }
                }

                if (listaWartosci != null)
                {
                    foreach (var item3 in listaWartosci)
                    {
                        if (item3.IsNew) item3.MiejsceWSystemie = configurationKey;
                    }
                }
            };

            // A null child collection means the rows were never fetched, so they are loaded first.
            // On a fetch error the rows stay untouched and finished gets the error.
            if (item.konfWartoscParametrus == null)
            {
                item.BeginGetkonfWartoscParametrus((o, e) =>
                {
                    if (e.Error == null) makeWartosci();
                    if (finished != null) finished(this, new AsyncArgs { Error = e.Error });
                });
            }
            else
            {
                makeWartosci();

                if (finished != null) finished(this, AsyncArgs.Empty);
            }
        }

        /// <summary>
        /// Removes the header from the cached list only; nothing is saved here.
        /// </summary>
        internal void Delete(object p)
        {
            this.listaWartosci.Remove((konfListaWartosciParametrow)p);
        }

        /// <summary>
        /// Reports through finished whether any header exists for the given key: true when the
        /// query returns at least one row. It uses its own key argument, not the one from Init.
        /// </summary>
        public void BeginCheckIfValuesExist(string configurationKey, AsyncHandler<bool> finished)
        {
            var q = new ExecuteDataSetQuery(tfqs.Make(EscapeSql(configurationKey)));
            DataPortal.BeginExecute(q, (o, e) => {
                if (e.Error != null) finished.Exec(this, e.Error); else
                {
                    finished.Exec(this, e.Object.DataSet.Tables[0].Rows.Count > 0);
                }
            });
        }

        /// <summary>
        /// Loads a named set directly from value rows without touching the header cache.
        /// userContext selects the current user's set; otherwise only the set with IdUzytkownika
        /// null or 0 is used. finished gets false when no rows match, leaving the operators
        /// unchanged, and true after ApplyWartosci ran. ValuesModified is not raised.
        /// </summary>
        public void BeginLoadValues(string configurationKey, ICollection<IParamOperator> paramsCollection, string name, bool userContext, AsyncHandler<bool> finished)
        {
            string q=null, sql;

            if (userContext) q = " and IdUzytkownika=" + Cops.Permissions.CurrentUserId; else q = " and isnull(IdUzytkownika,0)=0";
            // E.g. key Orders, name Last, user 5 gives IdListyWartosci in (select IdListyWartosci
            // ... where MiejsceWSystemie='Orders' and Nazwa = 'Last' and IdUzytkownika=5).
            sql = "IdListyWartosci in (select IdListyWartosci from konfListaWartosciParametrow where MiejsceWSystemie='" + EscapeSql(configurationKey) + "' and Nazwa = '" + EscapeSql(name) + "'" + q + ")";
             
            konfWartoscParametrus.BeginGet(new SqlQueryCriteria(sql), (o, e) => {
                if (e.Error == null)
                {
                    if (e.Object.Count == 0) {
                        finished(this, new AsyncArgs<bool> { Key = false }); return; }
                ApplyWartosci(e.Object, paramsCollection);
                    finished(this, new AsyncArgs<bool> { Key = true }); return;
                }

                finished(this, new AsyncArgs<bool> { Error = e.Error });
            });
        }

        /// <summary>
        /// Saves the operators under a named set. When no header matches the key, the name and the
        /// user or shared scope, one is created, and Domyslna and IdUzytkownika are set only on
        /// that new header. The operators then become this.paramsCollection, BeginSetValuesTo
        /// rebuilds the header's rows, and the fetched collection is saved as a whole.
        /// </summary>
        public void BeginSaveValues(string configurationKey, ICollection<IParamOperator> paramsCollection, string name, bool userContext, bool isDefault, AsyncHandler finished)
        {
            string sql = "MiejsceWSystemie='" + EscapeSql(configurationKey) + "' and Nazwa = '" + EscapeSql(name) + "'";
            if (userContext) sql += " and IdUzytkownika = " + Cops.Permissions.CurrentUserId; else sql += " and isnull(IdUzytkownika,0)=0";

            konfListaWartosciParametrows.BeginGet(new SqlQueryCriteria(sql), (o, e) =>
                {
                    if (e.Error != null)
                    {
                        finished(this, new AsyncArgs { Error = e.Error });
                        return;
                    }

                    konfListaWartosciParametrow clwp = null;

                    if(e.Object.Count == 0)
                    {
                        clwp = e.Object.AddNew();
                        clwp.MiejsceWSystemie = configurationKey;
                        clwp.Nazwa = name;
                        clwp.Domyslna = isDefault;
                        // CurrentUserId is a string here and has to parse as an int, or int.Parse
                        // throws inside the callback.
                        if (userContext) clwp.IdUzytkownika = int.Parse(Cops.Permissions.CurrentUserId);
                    }
                    else
                    {
                        // With several matching headers the first one is used.
                        clwp = e.Object[0];
                    }

                    // BeginSetValuesTo reads the instance field, so the argument is stored first;
                    // this also changes which collection later instance calls use.
                    this.paramsCollection = (ICollection)paramsCollection;
                    BeginSetValuesTo(clwp, (so, se) =>
                    {
                        if (se.Error == null)
                        {
                            var cl = e.Object;
                            cl.BeginSave((o2, e2)=> {
                                finished(this, new AsyncArgs { Error = e2.Error });
                            });
                        }
                        else finished(this, se);
                    });
                         
                });
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// A new value reaches only scopes built afterwards; scopes already built keep the parent
        /// they were given.
        /// </summary>
        public Scope ParentScope
        {
            get { return parentScope; }
            set { parentScope = value; }
        }

        /// <summary>
        /// Resets each operator not flagged OmitOnLoad. One with DefaultSerializedValue gets it
        /// deserialized and UseValue true; the others get Value null and UseValue false. Only
        /// memory changes, then ValuesModified fires once.
        /// </summary>
        public void RestoreDefaultValues()
        {
            foreach (var op in paramsCollection)
            {
                var po = op as IParamOperator;
                if (po != null && po.OmitOnLoad == false)
                {
                    if (po.DefaultSerializedValue != null)
                    {
                        po.DeserializeValue(po.DefaultSerializedValue);
                        po.UseValue = true;
                    }
                    else
                    {
                        po.Value = null;
                        po.UseValue = false;
                    }
                }
            }
            if (ValuesModified != null) ValuesModified(this, EventArgs.Empty);
        }

        /// <summary>
        /// Removes the header from the cache and saves the list at once. null is passed as current,
        /// so HeadersChanged reports null.
        /// </summary>
        public void BeginRemove(IParamValueHeader current, AsyncHandler finished)
        {
            this.listaWartosci.Remove((konfListaWartosciParametrow)current);
            BeginSaveList(null, finished);
        }

        /// <summary>
        /// Sets Domyslna on the header. When it is true, Domyslna is also cleared on other headers
        /// whose DlaWszystkich equals current.ForAll. The list is then saved with this header, so
        /// HeadersChanged reports its saved instance. current must be a
        /// konfListaWartosciParametrow.
        /// </summary>
        public void BeginSetDefault(IParamValueHeader current, bool isDefault, AsyncHandler finished)
        {
            var item = current as konfListaWartosciParametrow;
            item.Domyslna = isDefault;
            if (item.Domyslna == true)
            {
                foreach (var item2 in listaWartosci)
                {
                    if (item2 != current && item2.Domyslna == true && item2.DlaWszystkich == current.ForAll)
                        item2.Domyslna = false;
                }
            }
          
            BeginSaveList(item, finished);
        }

        /// <summary>
        /// Opens the header-update dialog with the given header as ItemToUpdate. If that scope
        /// still exists it returns without calling finished. Otherwise finished receives
        /// UpdatedItem, read after SaveAndClose, or null if the dialog closed without it, or the
        /// run error.
        /// </summary>
        public void BeginUpdateHeader(IParamValueHeader current, AsyncHandler<IParamValueHeader> finished)
        {
            if (valueSaveExistingScope != null) return;
            valueSaveExistingScope = new FormScope(null, "ParamValuesUpdateHeader");
            valueSaveExistingScope.DistinctName = DistinctName;
            valueSaveExistingScope.Elements["Manager"] = this;
            valueSaveExistingScope.UiTarget = ModalTarget.Main;
            valueSaveExistingScope.ParentScope = parentScope;
            valueSaveExistingScope.CustomUiInfo = new CustomScopeInfo(valueSaveExistingScope) { HeaderTextFunc = () => Cops.Localization.LocalizeString("ScopeHeader", valueSaveExistingScope.Name + DistinctName) };
            valueSaveExistingScope.AddCommandHandler(ExecutionStage.After, "Close", (o, e) => valueSaveExistingScope = null);
            // CanForAll is read at build time, like in the save-new dialog.
            valueSaveExistingScope.Elements["CanForAll"] = CanForAll;
            valueSaveExistingScope.Elements["ItemToUpdate"] = current;

            IParamValueHeader saved = null;
            valueSaveExistingScope.AddCommandHandler(ExecutionStage.After, "SaveAndClose", (o, e) => {
                saved = (IParamValueHeader)valueSaveExistingScope.Elements["UpdatedItem"];
            });
            valueSaveExistingScope.AddCommandHandler(ExecutionStage.After, "Close", (o, e) => {
                finished(this, new AsyncArgs<IParamValueHeader> { Key = saved });
            });
            valueSaveExistingScope.BeginRun((o2, e2) => 
            {
                if (e2.Error != null)
                {
                    finished(this, new AsyncArgs<IParamValueHeader> { Error = e2.Error });
                    return;
                }
            });
        }
    }
}
