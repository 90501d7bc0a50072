/*
 * Edits an integration definition whose settings are stored as name/value child positions and
 * shown through a set of parameter operators. On the first change of the current record the
 * operators are built, bound to the view and filtered by the definition's type. After a delay, the
 * stored positions are deserialized into them. Edits flow back as serialized strings into existing
 * or newly added positions, on each operator change and again just before Save, which is cancelled
 * while a required parameter is empty. Asynchronous commands fetch order statuses and
 * delivery/payment lists from the shop using the access data already held in those positions, and
 * lookups fill the payment and status mapping rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Text;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.ERP.Int.ShoperLib;
using Csla;
using SELTENIX.ERP.Int.BO;
using SELTENIX.ERP.Mag.BO;
using Scopes = SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business;
using System.Timers;
using System.Linq.Expressions;
using StaStatus = SELTENIX.ERP.Sta.BO.staStatus;
using StaStatuss = SELTENIX.ERP.Sta.BO.staStatuss;
using BO = SELTENIX.ERP.Sta.BO;
using SELTENIX.ERP.Sta.BO;
namespace SELTENIX.ERP.Int.WinForms
{
    /// <summary>
    /// Presenter for the definition editor view. It holds the view cast to its concrete type, the
    /// view scope and the operator set, and most members assume Scope.DataSet.Current is an
    /// intDefinicja.
    /// </summary>
    class intDefinicjaEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {

        #region Other Declarations

        /// <summary>
        /// Lookup query for the cash point picker; the attribute ties it to read permission on
        /// finKasa.
        /// </summary>
        [PermissionsBusiness(BoType = typeof(finKasa), ActionEnum = PermissionBusinessActionEnum.Read)]
        public class finKasaFullQuery : FullTextQuerySettings
        {
            public finKasaFullQuery()
            {
                // Only IdKasy, Symbol and Nazwa are selected. StaticWhere is added to every
                // search, typed text is matched against Symbol and Nazwa, and IdKasy identifies
                // each row for permission checks.
                MainSelectString = "select IdKasy,Symbol, Nazwa from [dbo].[finKasa]";
                StaticWhere = "idtypuKasy=2";
                WhereColumnNames = new string[] { "Symbol", "Nazwa" };
                PermissionObjectUidColumnName = "IdKasy";
            }
        }

        public static LocalizationKey lkWypelnijWymaganeWartosciParametrow = new LocalizationKey("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.Msg, Key = "WypelnijWymaganeWartosciParametrow", PL = "Wypełnij wymagane wartości parametrów" };
        /// <summary>
        /// Pattern message whose single argument is the shop type; it is used both in the scope
        /// message bar and as the validation result.
        /// </summary>
        public static LocalizationPattern1 lkNieWlaczonoModuluIntegracji = new LocalizationPattern1("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Msg, Pattern = "NieWlaczonoModuluIntegracji.{0}", PL = "Nie włączono modułu integracji ze sklepem {0}" };
        /// <summary>
        /// Null until InitParams runs; the Save handlers, AssignParamValues, SendParamValuesToBo
        /// and UpdateParamsVisibility all read it.
        /// </summary>
        ShopParamDefinitions intParams;

        /// <summary>
        /// Holds the list from the last successful BeginPobierzStatusyMag call.
        /// </summary>
        List<SymbolWithName> _statusyMag;

        public static LocalizationKey lkNalezyPodacDaneDostepowe = new LocalizationKey("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.Msg, Key = "NalezyPodacDaneDostepowe", PL = "Należy podać dane dostępowe" };
        public static LocalizationKey lkTrwaPobieranieStatusow = new LocalizationKey("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.Msg, Key = "TrwaPobieranieStatusow", PL = "Trwa pobieranie statusów ze sklepu internetowego" };
        public static LocalizationKey lkStatusyZeSklepuInternetowegoZostalyPobrane = new LocalizationKey("SELTENIX.ERP.Int") { PurposeEnum = LocalizationPurposeEnum.Msg, Key = "StatusyZeSklepuInternetowegoZostalyPobrane", PL = "Statusy ze sklepu internetowego zostały wybrane." };
        #endregion
        System.Timers.Timer timer;
        int _count;
        static object lockObject = new object();

        intDefinicjaEditorControl _view;
        public intDefinicjaEditorPresenter(IView view)
        {
            _view = (intDefinicjaEditorControl)view;
        }

        #region IPresenter Members

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (intDefinicjaEditorControl)value;
            }
        }

        ViewScope aq;
        public ViewScope Scope
        {
            get
            {
                return aq;
            }
            set
            {
                aq = value;
            }
        }

        /// <summary>
        /// Set while AssignParamValues loads stored values, so ValueChanged events raised by
        /// deserializing do not write those values straight back into the positions.
        /// </summary>
        bool isLoadingParams = false;
        bool IsRuning = false;
        public void Created()
        {
        }

        public void BeforeShow()
        {
            // The hook is static on intDefinicja, so setting it replaces any earlier hook and ties
            // its messages to this presenter's Scope. It returns the error text, or null when the
            // type is accepted. Types beginning with "Inny" skip the module check; for example
            // type "X" checks module "IntegracjaX".
            intDefinicja.CzyModulAktywnyClientInjectionValidation = (p) =>
            {
                // The named message is removed first, so a type change clears a stale warning
                // before it may be added again.
                if (Scope != null && !Scope.IsDisposing)
                    Scope.Messages.Remove("NieWlaczonoIntegracji");
                if (!p.StartsWith("Inny"))
                {
                    var s = Cops.Core.GetService<IExtrasService>();
                    var isModuleAvailableForCurrentUser = s.IsModuleAvailableForCurrentUser("Integracja" + p);
                    if (!isModuleAvailableForCurrentUser)
                    {
                        if (Scope != null && !Scope.IsDisposing)
                            Scope.Messages.Add(new ExtendedGinaMessage
                    {
                        Name = "NieWlaczonoIntegracji",
                        Message = lkNieWlaczonoModuluIntegracji.Localize(p),
                        ImageName = "error"
                    });
                        return lkNieWlaczonoModuluIntegracji.Localize(p);
                    }
                }
                return null;
            };
            // Validating again lets the hook just installed report on a record that is already
            // loaded.
            if (Scope.DataSet.Current != null)
                (Scope.DataSet.Current as intDefinicja).Validate();
            #region Handel przycisku Save
            //jeżeli jest wywoływana komenda Save
            //sprawdź dane parametrów tak czy wszystko jest wporządku
            Scope.Commands["Save"].BeforeExecute += ((o, e) =>
            {
                // Required operators are checked before anything is written. The first empty one
                // shows a stop box and cancels Save, so no positions are updated.
                var wszystkie = intParams.EnumaratedOperators.ToList();
                foreach (var p in wszystkie)
                {
                    if (p.IsRequired && !p.HasValue)
                    {
                        new MsgBox() { MessageText = lkWypelnijWymaganeWartosciParametrow.Localize(), BoxType=MsgBoxType.Stop }.Show();
                        (o as CommandExecutionContext).CancelIt = true;
                        return;
                    }
                }
                // Copies operator values into positions so they match the operators when Save
                // runs.
                SendParamValuesToBo();
            });

            //po komendzie Save
            //sprawdź wszystkie parametry 
            //ustaw flagę isDirty na false
            Scope.AddCommandHandler(ExecutionStage.After, "Save", (o, e) =>
                                                                      {
                // After saving, every operator is marked clean and its UseValue flag is reset.
                // SendParamValuesToBo then rewrites existing positions only for values changed
                // later.
                var wszystkie = intParams.EnumaratedOperators.ToList();
                foreach(var p in wszystkie)
                {
                    p.MarkClean();
                    p.UseValue = false;
                }
                _view.RefreshPars();
            });
            #endregion
        }


        void InitParams()
        {
            // The second argument passes developer mode to the definitions. Only non-group
            // operators get a ValueChanged handler, which matches SendParamValuesToBo never
            // storing group operators.
            intParams = new ShopParamDefinitions(true, Cops.Core.IsDeveloperMode);
            foreach (var pop in intParams.EnumaratedOperators)
            {
                var gpop = pop as Core.Interfaces.Params.GroupParamOperator;
                if (gpop == null)
                    pop.ValueChanged += pop_ValueChanged;
            }
            _view.SetParams(intParams.StructuredOperators);
            // Statuses are fetched automatically only when an existing definition is being edited.
            // Any error here, including missing access data, is ignored.
            if (Scope is Core.Client.Business.Scopes.UpdateScope)
                this.BeginPobierzStatusySklep((o, e) =>
                {
                    if (e.Error == null)
                    {
                        var statusy = e.Argument as List<SymbolWithName>;

                        // The lookup update is handed to Sync.SyncDelayed rather than called
                        // directly from the completion callback.
                        SELTENIX.Core.Interfaces.Sync.SyncDelayed = () => _view.InitStatusSklepuLookup(statusy);
                        var wszystkie = intParams.EnumaratedOperators.ToList();
                        // The fetched statuses also become the choices of the
                        // ImportujZamowieniaTylkoZeStatusami multi-select parameter.
                        var opImptylkozeStatusami = wszystkie.Where(p => p.Name == "ImportujZamowieniaTylkoZeStatusami").FirstOrDefault();
                        if (opImptylkozeStatusami != null)
                        {
                            var popts = opImptylkozeStatusami as MultipleSymbolWithNameFromListParamOperator;
                            popts.PotentialValues = statusy;
                        }
                    }
                });
        }

        /// <summary>
        /// Keeps positions in step with the operators on every edit made outside loading. Code that
        /// reads positions, such as the status fetch, therefore sees the current access data.
        /// </summary>
        void pop_ValueChanged(object sender, EventArgs e)
        {
            if (isLoadingParams)
                return;
            SendParamValuesToBo();
        }

        /// <summary>
        /// Copies stored positions into operators by name. Each matched operator deserializes its
        /// string and is taken off the working list; operators left over have no position and are
        /// cleared. Example: positions ShopUrl and ApiUserName against operators ShopUrl,
        /// ApiUserName and X leave only X to be cleared.
        /// </summary>
        void AssignParamValues()
        {
            isLoadingParams = true;
            try
            {

                //załaduj wszystkie operatory do listy
                var wszystkie = intParams.EnumaratedOperators.ToList();
                foreach (var poz in intDefinicjaCurrent.intPozycjaDefinicjis)
                {
                    var pop = wszystkie.FirstOrDefault(o => o.Name == poz.Nazwa);
                    if (pop != null)
                    {
                        try
                        {
                            // A value that fails to deserialize is reported and the loop goes on.
                            // That operator is still removed from the list, so it is not cleared
                            // either.
                            pop.DeserializeValue(poz.Wartosc);
                        }
                        catch (Exception ex)
                        {
                            Cops.Ui.MsgException(ex);
                        }
                        wszystkie.Remove(pop);
                    }
                }
                foreach (var p in wszystkie)
                {
                    p.ClearValue();
                }


                // In an insert scope, the ImportujZamowieniaOdDaty parameter is set to today's
                // date.
                if (Scope is InsertScope)
                {
                    var popData = wszystkie.FirstOrDefault(o => o.Name == "ImportujZamowieniaOdDaty");
                    popData.Value = DateTime.Today;
                }


                SELTENIX.Core.Interfaces.Sync.SyncDelayed = () => _view.RefreshPars();
            }
            finally
            {
                // Runs in finally, so the loading flag and the UseValue flags on top-level
                // operators are reset even if a step above throws.
                foreach (var p in intParams.StructuredOperators)
                    p.UseValue = false;
                isLoadingParams = false;
            }
        }

        /// <summary>
        /// Writes operator values into positions, matching them by name. An existing position is
        /// overwritten only when its operator is dirty. Every non-group operator without a position
        /// gets a new one holding its serialized value, dirty or not. Example: operators A (dirty),
        /// B (clean) and C, with positions A and B, update A, leave B and add C.
        /// </summary>
        void SendParamValuesToBo()
        {
            var wszystkie = intParams.EnumaratedOperators.ToList();
            var pozycji = intDefinicjaCurrent.intPozycjaDefinicjis.ToList();
            foreach (var poz in intDefinicjaCurrent.intPozycjaDefinicjis)
            {
                var pop = wszystkie.FirstOrDefault(o => o.Name == poz.Nazwa);
                if (pop != null)
                {
                    if (pop.IsDirty)
                        poz.Wartosc = pop.SerializeValue();
                    wszystkie.Remove(pop);
                    pozycji.Remove(poz);
                }
            }
            foreach (var op in wszystkie)
            {
                // Group operators are skipped, so they never get a position of their own.
                var gop = op as GroupParamOperator;
                if (gop == null)
                {
                    var nowy = intDefinicjaCurrent.intPozycjaDefinicjis.AddNew();
                    nowy.Nazwa = op.Name;
                    nowy.Wartosc = op.SerializeValue();
                }
            }
        }

        public void AfterShow()
        {
        }

        /// <summary>
        /// Returns null when nothing is current; the cast throws if the current object is of
        /// another type.
        /// </summary>
        intDefinicja intDefinicjaCurrent
        {
            get
            {
                return (intDefinicja)Scope.DataSet.Current;
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region ISubScopesProvider Members

        public System.Collections.Generic.List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion

        /// <summary>
        /// A parameter with an "Engines" entry is shown only when that text contains the type in
        /// brackets, e.g. type Belbenia matches "[Shoper][Belbenia]". Parameters without the entry are
        /// always visible. Status mapping is enabled only for Shoper and ClickShop.
        /// </summary>
        void UpdateParamsVisibility()
        {

            if (Scope.DataSet.Current == null)
                return;
            var silnik = (Scope.DataSet.Current as intDefinicja).Typ;
            var pattern = "[" + silnik + "]";
            foreach (var p in intParams.EnumaratedOperators)
            {
                string engines = null;
                if (p.OperatorParams != null && p.OperatorParams.TryGetValue("Engines", out engines))
                {
                    p.Visible = engines.Contains(pattern);
                }
                else
                    p.Visible = true;
            }
            
            if (silnik=="Shoper" || silnik=="ClickShop")
            {
                _view.EnableIntegracjaStatusow(true);
            }
            else
            {
                _view.EnableIntegracjaStatusow(false);

            }
            _view.RefreshPars();
        }

        #region ICurrentChangedSubscriber Members

        /// <summary>
        /// Called on each change of the current record. First-call setup runs once, while
        /// validation, delayed value loading and the new-record default run every time.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                // Before any operators are built, the business controller registered for the
                // scoped type, if there is one, is initialised with this scope.
                var sbiscope = (Scope as SingleBusinessViewScope);
                var pr = Cops.Business.Controllers[sbiscope.ScopedType];
                if (pr != null)
                    pr.Init(sbiscope);
                // Parameters must exist before visibility filtering, because
                // UpdateParamsVisibility reads intParams.
                InitParams();
                UpdateParamsVisibility();

                //jeżeli zmieni się typ, to zaktualizuj
                (((IEditorDataSet)Scope.DataSet)).EditedObjectPropertyChanged += (object o, System.ComponentModel.PropertyChangedEventArgs e) =>
                {
                    // Only a change of Typ re-filters the parameters; other property edits are
                    // ignored by this handler.
                    if (e.PropertyName == "Typ")
                    {
                        UpdateParamsVisibility();
                    }
                };
            }

            if (Scope.DataSet.Current != null)
                (Scope.DataSet.Current as intDefinicja).Validate();

            // AssignParamValues is queued through Sync.SynchronizeDelayed, so the operators are
            // filled after this method has returned.
            SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed(50, () =>
            {
                AssignParamValues();
            });

            // New definitions default to active.
            if (intDefinicjaCurrent.IsNew)
                intDefinicjaCurrent.CzyAktywna = true;

        }

        #endregion

        public void BreakPlace()
        {
        }

        /// <summary>
        /// Loads statuses matching the fixed SQL criteria and passes them to finished as key/name
        /// pairs. An error is passed on without a list; on success the list is also kept in
        /// _statusyMag.
        /// </summary>
        public void BeginPobierzStatusyMag(EventHandler<AsyncArgs> finished)
        {
            SELTENIX.ERP.Sta.BO.staStatuss.BeginGet(new SELTENIX.ERP.Sta.BO.SqlQueryCriteria("IdTabeli=6 or IdTabeli is null"), (o, e) =>
            {
                if (e.Error != null)
                {
                    finished(null, new AsyncArgs { Error = e.Error });
                }
                else
                {
                    var lista = new List<SymbolWithName>();
                    foreach (var s in e.Object)
                    {
                        // Key is the status id as text and Value is its name.
                        lista.Add(new SymbolWithName
                        {
                            Key = s.IdStatusu.ToString(),
                            Value = s.Nazwa,
                        });
                    }
                    _statusyMag = lista;
                    finished(null, new AsyncArgs { Argument = lista });

                }

            });
        }

        /// <summary>
        /// Shop type lookup with four fixed choices. The key is what Typ stores, and "Inny" is the
        /// key the module check skips.
        /// </summary>
        internal void InitLookupTypSklepu(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;
            lookupItem.ActLikePopupLink = true;
            var sts = new List<SymbolWithName>() {
                
                new SymbolWithName { Key = "Shoper", Value = "Shoper" },
                new SymbolWithName { Key = "ClickShop", Value = "ClickShop" },
                new SymbolWithName { Key = "Belbenia", Value = "Belbenia" },
                new SymbolWithName { Key = "Inny", Value = "Inny (bez integracji)" },
};
            LookupConfigurator.MakeSelectFromSymbolsWithNames(lookupItem, sts);
        }

        internal void InitLookupTypIntegracji(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;
            lookupItem.ActLikePopupLink = true;
            var sts = intMapowaniePlatnosci.GetIdsWithNames();
            lookupItem.MakeSelectFromStringsWithIds(sts, true);
            // Picking an entry writes its Key into IdTypuIntegracji of the current payment mapping
            // row. Nothing happens when no entry was found or no row is current.
            lookupItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                var slk = e.FoundObject as Core.Interfaces.IdWithName;
                var currentChild = _view.MapowaniaPlatnosci.Current;
                if (slk == null || currentChild == null)
                    return;
                currentChild.IdTypuIntegracji = slk.Key;
            };
        }

        internal void InitLookupTypIntegracjiStatusow(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;
            lookupItem.ActLikePopupLink = true;
            var sts = intMapowanieStatusow.GetIdsWithNames();
            lookupItem.MakeSelectFromStringsWithIds(sts, true);
            // Same as the payment lookup, but the Key goes to the current row of the status
            // mapping list.
            lookupItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                var slk = e.FoundObject as Core.Interfaces.IdWithName;
                var currentChild = _view.MapowanieStatusow.Current;
                if (slk == null || currentChild == null)
                    return;
                currentChild.IdTypuIntegracji = slk.Key;
            };
        }

        /// <summary>
        /// Sets up the cash point picker for payment mapping rows using finKasaFullQuery. It shows
        /// Symbol and Nazwa in a popup without a header, with select-in-browser and clear actions.
        /// </summary>
        internal void InitLookupPunkFinansowy(AutoCompleteRepositoryItem kasaRepositoryItem)
        {
            var afin = new StandardLookupAdapter<finKasa>();
            afin.QuerySettings = new finKasaFullQuery();
            afin.ResultViewColumnNames = new string[] { "Symbol", "Nazwa" };
            afin.TextColumnName = "Nazwa";
            afin.ResultViewColumns = new List<ColumnSettings>() {
                                                    new ColumnSettings ()
                                                                {Name = "Symbol", FormatType="html", Width=100},
                                                    new ColumnSettings ()
                                                                {Name="Nazwa", FormatType="html", Width=300}
                                                };
            var stops = afin.Make(kasaRepositoryItem);
            stops.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                var currentChild = _view.MapowaniaPlatnosci.Current;
                if (currentChild == null)
                    return;
                // Clearing the lookup empties the row's IdKasy and NazwaPunktuFinansowego and the
                // editor text. A found row stores its IdKasy, cast to long.
                if (e.FoundObject == null)
                {
                    currentChild.IdKasy = null;
                    currentChild.NazwaPunktuFinansowego = null;
                    (o as DevExpress.XtraEditors.BaseEdit).Text = null;
                }
                else
                {
                    var idKasy = e.FoundObject.GetPropertyValue("IdKasy");
                    currentChild.IdKasy = (long)idKasy;
                }
            };
            // The query delay and the minimum number of typed characters come from the shared
            // small-lookup configuration entries.
            kasaRepositoryItem.QueryDelay = (int)SELTENIX.Core.Interfaces.Ops.Configurations["Lookups.Small.Delay"];
            kasaRepositoryItem.MinimumQueryTextLength = (int)SELTENIX.Core.Interfaces.Ops.Configurations["Lookups.Small.MinSigns"];
            // The popup width is fixed at 400, while the results grid adjusts its own height.
            stops.ResultsViewOperator.PopupSize = new System.Drawing.Size(400, 0);
            ((kasaRepositoryItem.ResultsViewOperator as GridResultsViewOperator)).AdjustResultsHeight = true;
            stops.ResultsViewOperator.ShowHeader = false;
            stops.ExtraActionsOperator.Add(new SelectInBrowser());
            stops.ExtraActionsOperator.Add(new ClearValue());
            kasaRepositoryItem.MakeActionButtons(ExtraActionButtons.Clear, false);
            kasaRepositoryItem.MakeActionButtons(ExtraActionButtons.Browse, false);
        }

        #region Events


        /// <summary>
        /// Fetches the shop's delivery and payment methods for the current definition and shows
        /// them as text; an error finishes the command with that exception.
        /// </summary>
        [GinaCommandAttribute]
        public void cmdPobierzIPokazDostawyPlatnosciZeSklepu(CommandExecutionContext cec)
        {
            var command = new IntegracjaPobierzDostawyIPlatnosci();
            command.definicja = this.intDefinicjaCurrent;
            command.BeginExecute(((o, e) =>
            {
                if (e.Error != null)
                {
                    cec.Finished(e.Error);
                    return;
                }
                // Payments are listed under "[Płatności]" with a two-space indent. Each delivery
                // under "[Dostawy]" is followed by its linked payments, indented four spaces.
                var sb = new StringBuilder();
                sb.AppendLine("[Płatności]");
                foreach (var p in e.Object.platnosci)
                {
                    sb.AppendLine("  " + p.Id + "-" + p.Name);
                }
                sb.AppendLine();
                sb.AppendLine("[Dostawy]");
                foreach (var d in e.Object.dostawy)
                {
                    sb.AppendLine(d.Id + "-" + d.Name);
                    sb.AppendLine("    : Powiązane płatności");
                    foreach (var p in d.platnosci)
                    {
                        sb.AppendLine("    " + p.Id + "-" + p.Name);
                    }
                }
                Core.Client.Interfaces.ObjectExtensions.ShowIt(sb.ToString());
                cec.Finished();
            }));


        }

        /// <summary>
        /// Runs as an iterator: it registers the finish handler, freezes the UI with a progress
        /// message, starts the fetch and yields once. The command ends only when the executor's
        /// OnFinished handler runs.
        /// </summary>
        [GinaCommandAttribute]
        public System.Collections.Generic.IEnumerable<int> cmdPobierzStatusyZeSklepu(CommandExecutionContext cec)
        {
            // The UI is unfrozen whatever the outcome. The executor's first error, if any, ends
            // the command as failed.
            cec.AsyncProcessingExecutor.OnFinished += (o, e) =>
            {
                Cops.Ui.UnFreeze();
                var ex = cec.AsyncProcessingExecutor.GetFirstError();
                if (ex != null)
                    cec.Finished(ex);
                else
                    cec.Finished();
            };
            SELTENIX.Core.Interfaces.Sync.Synchronize(() => Cops.Ui.Freeze(lkTrwaPobieranieStatusow));


            BeginPobierzStatusySklep((o, e) =>
            {
                if (e.Error == null)
                {
                    var statusy = e.Argument as List<SymbolWithName>;

                    // Unlike in InitParams, the lookup is updated directly inside the callback.
                    _view.InitStatusSklepuLookup(statusy);
                    var wszystkie = intParams.EnumaratedOperators.ToList();
                    var opImptylkozeStatusami = wszystkie.Where(p => p.Name == "ImportujZamowieniaTylkoZeStatusami").FirstOrDefault();
                    if (opImptylkozeStatusami != null)
                    {
                        var popts = opImptylkozeStatusami as MultipleSymbolWithNameFromListParamOperator;
                        popts.PotentialValues = statusy;
                    }
                    // The confirmation appears only when at least one status came back.
                    if (statusy != null&&statusy.Count>0)
                        new MsgBox()
                        {
                            BoxType = MsgBoxType.Information,
                            Buttons = MsgBoxButtons.OK,
                            MessageText = lkStatusyZeSklepuInternetowegoZostalyPobrane.Localize()
                        }.Show();
                }
                // Passes the outcome, including any error, to the async executor.
                cec.AsyncProcessingExecutor.AssignResultBreakOnError(e);
            });
            yield return 1;

        }

        /// <summary>
        /// Access data is read from the stored positions, not from the operators, so edited values
        /// must already have been sent to the business object. With no current definition, finished
        /// gets a null Argument and no error. A missing or empty ShopUrl or ApiUserName gives a
        /// localized error without contacting the shop.
        /// </summary>
        public void BeginPobierzStatusySklep(EventHandler<AsyncArgs> finished)
        {
            if (intDefinicjaCurrent == null)
            {
                finished(null, new AsyncArgs { Argument = null });
                return;
            }
            var popAdres = intDefinicjaCurrent.intPozycjaDefinicjis.Where(p => p.Nazwa == "ShopUrl").FirstOrDefault();
            var popUser = intDefinicjaCurrent.intPozycjaDefinicjis.Where(p => p.Nazwa == "ApiUserName").FirstOrDefault();
            if (popAdres == null || string.IsNullOrEmpty(popAdres.Wartosc) || popUser == null || string.IsNullOrEmpty(popUser.Wartosc))
            {
                finished(null, new AsyncArgs { Error = new Exception(lkNalezyPodacDaneDostepowe.Localize()) });
                return;
            }
            // The command is created and started inside Sync.Synchronize. On success, the shop's
            // StatusyWSklepie list is passed on as Argument.
            SELTENIX.Core.Interfaces.Sync.Synchronize(() =>
            {
                var commmand = new IntegracjaPobierzStatusyDlaZamowien();
                commmand.definicja = this.intDefinicjaCurrent;
                commmand.BeginExecute((o, e) =>
                {
                    if (e.Error != null)
                    {
                        finished(this, new AsyncArgs { Error = e.Error });
                        return;
                    }
                    finished(null, new AsyncArgs { Argument = e.Object.StatusyWSklepie });
                }
                );
            });
        }

        #endregion
    }
}
