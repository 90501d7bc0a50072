/*
 * Runs the lookup button's "show list" action for an autocomplete editor: it opens a select scope
 * for a business type and waits for the user to pick a row. When the scope's "Select" command
 * finishes, the chosen id is fetched, either through CustomBeginFetchAction or the type's factory.
 * The loaded element and its text are then handed back to the editor. Editor, and ParentScope when
 * used, must be set before Execute, since Execute reads both directly.
 */
using System;

namespace SELTENIX.Core.Controls.AutoComplete.ExtraActions
{
    public class SelectInBrowser : IExtraAction {
        /// <summary>
        /// Optional target type; when null, Execute falls back to the editor binding's
        /// BusinessType.
        /// </summary>
        Type _type;
        /// <summary>
        /// Copied into the scope only when non-null, so the scope keeps its own value otherwise.
        /// </summary>
        public string PermissionActionName;

        private Interfaces.LocalizationKey lk;
        public SelectInBrowser() {
        }

        public SelectInBrowser(Type type, Interfaces.LocalizationKey lk) {
            LocalizationKey = lk;
            _type = type;
        }

        public SELTENIX.Core.Client.Interfaces.Scope ParentScope {
            get; set;
        }

        public AutoCompleteTextEditor Editor { get; set; }

        /// <summary>
        /// Returns lkSelectInBrowser until a key is assigned, so every instance without its own key
        /// reports the same Key "SelectInBrowser" to ExtraActionsOperator.Add.
        /// </summary>
        public SELTENIX.Core.Interfaces.LocalizationKey LocalizationKey {
            get {
                if (lk != null)
                    return lk;
                else
                    return lkSelectInBrowser;
            }
            set {
                lk = value;
            }
        }

        public bool IsAvailable {
            get {
                return true;
            }
        }

        public virtual void Execute() {
            // Paired with RemoveProcessing in the BeginRun callback below.
            Client.Interfaces.ProcessingController.Global.AddProcessing();

            Editor.HideAll();
            var type = _type ?? Editor.BusinessBindingOperator.BusinessType;
            var selectScope = new Client.Business.Scopes.SelectScope(ParentScope);
            selectScope.SelectMode = Client.Business.Scopes.SelectModeEnum.OnDoubleClick;
            var v = Editor.BusinessBindingOperator.GetCurrentUid();
            // Preselection is skipped for both null and DBNull, so an empty binding opens the list
            // with no row chosen.
            if (v != null && !System.DBNull.Value.Equals(v)) selectScope.UidToSelect = v;
            selectScope.UiTarget = Client.UiTargets.ModalTarget.Main;
            selectScope.ScopedType = type;
            if (PermissionActionName != null) selectScope.PermissionActionName = PermissionActionName;

            // Runs after the scope's own "Select" handling, when DataSet.CurrentId holds the
            // picked row's id.
            selectScope.AddCommandHandler(Client.Interfaces.ExecutionStage.PostExecution, "Select", (o, e) => {
                Interfaces.IBusinessObjectFactory factory;
                // Shared completion for both fetch paths; on error it only unfreezes and leaves
                // the editor's value as it was.
                Action<Interfaces.IBusinessElement, Exception> handleLoaded = (be, ex) => {
                    if (ex != null) {
                        Cops.Ui.UnFreeze();
                        return;
                    }
                    string customText = null;
                    // OnGetLookupText, when set, replaces the element's own LookupText.
                    if (OnGetLookupText != null) customText = OnGetLookupText.Invoke(be); else customText = be.LookupText;
                    // Focus is queued first and acceptance is queued from inside that callback, so
                    // AcceptObjectWithText runs only after Focus has run.
                    Interfaces.Sync.SynchronizeDelayed(0, () => {
                        Editor.Focus();
                        Interfaces.Sync.SynchronizeDelayed(0, () => {
                            Editor.AcceptObjectWithText(be, customText);
                            Cops.Ui.UnFreeze();
                        });
                    });
                };
                // A custom fetch receives its result in e2.Key, while the factory path receives it
                // in e2.Object.
                if (CustomBeginFetchAction != null) {
                    CustomBeginFetchAction(selectScope.DataSet.CurrentId, (o2, e2) => {
                        handleLoaded(e2.Key, e2.Error);
                    });
                } else {
                    factory = Cops.Business.Factories[type];
                    factory.BeginFetch(selectScope.DataSet.CurrentId, (o2, e2) => {
                        handleLoaded(e2.Object, e2.Error);
                    });
                }
                // Called after the fetch is started; the matching UnFreeze is in handleLoaded.
                Cops.Ui.Freeze(lkPobieranieDanych);
            });
            // Runs after the Select handler is attached and before BeginRun, so callers can still
            // change any scope setting.
            if (CustomizeScope != null) CustomizeScope.Invoke(selectScope);
            // The callback removes the processing mark added at the top and shows any error it was
            // passed.
            selectScope.BeginRun((o, e) => {
                Client.Interfaces.ProcessingController.Global.RemoveProcessing();
                Interfaces.Extenders.WhenErrorThenShow(e);
            });
        }

        public ExtraActionButtons Button {
            get {
                return ExtraActionButtons.Lookup;
            }
        }
        /// <summary>
        /// Receives the SelectScope built in Execute.
        /// </summary>
        public Action<Client.Business.Scopes.MultipleBusinessViewScope> CustomizeScope;
        public Action<object, Interfaces.AsyncHandler<Interfaces.IBusinessElement>> CustomBeginFetchAction;
        public Func<object, string> OnGetLookupText;

        public static SELTENIX.Core.Interfaces.LocalizationKey lkSelectInBrowser = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = Interfaces.LocalizationPurposeEnum.Button, Key = "SelectInBrowser", PL = "Pokaż listę" };
        public static SELTENIX.Core.Interfaces.LocalizationKey lkPobieranieDanych = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = Interfaces.LocalizationPurposeEnum.WaitWindow, Key = "PobieranieDanych", PL = "Pobieranie danych" };

    }
}
