/*
 * Holds an autocomplete editor's extra actions keyed by their localization key and runs them from
 * a context menu or from an editor button. Each run path assigns the operator's Editor to the
 * action before use. A run is skipped while the editor is in filter mode or while the action
 * reports it is unavailable. ExecuteByButton also lets OnBeforeExecuteAction subscribers cancel a
 * run.
 */
using System;

namespace SELTENIX.Core.Controls.AutoComplete {
    public class ExtraActionsOperator {
        public AutoCompleteTextEditor Editor;

        /// <summary>
        /// Keys come from each action's LocalizationKey.Key, so two actions with the same key
        /// cannot both be added.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, ExtraActions.IExtraAction> extraActions = new System.Collections.Generic.Dictionary<string, ExtraActions.IExtraAction>();
        public ExtraActionsOperator() {
        }

        public ExtraActionsOperator(StandardExtraActions standardExtraActions) {
        }

        public System.Collections.Generic.Dictionary<string, ExtraActions.IExtraAction> ExtraActions {
            get {
                return extraActions;
            }
        }

        /// <summary>
        /// Built on the first ShowMenu call that finds actions and reused afterwards, so actions
        /// added later get no menu item.
        /// </summary>
        System.Windows.Forms.ContextMenu cm;
        internal void ShowMenu() {
            // With no actions the menu stays null and nothing is shown; the next call tries again.
            if (cm == null) {
                if (this.ExtraActions.Count > 0) {
                    cm = new System.Windows.Forms.ContextMenu();
                    foreach (var beh in this.ExtraActions.Values) {
                        // A separate local per loop pass keeps each Click and Popup handler bound
                        // to its own action.
                        var myBeh = beh;
                        var item = cm.MenuItems.Add(myBeh.LocalizationKey.Localize());
                        item.Click += (o, e) => {
                            Execute(myBeh);
                        };
                        // One Popup handler per action refreshes that item's Enabled state each
                        // time the menu opens.
                        cm.Popup += (o, e) => {
                            myBeh.Editor = Editor;
                            item.Enabled = myBeh.IsAvailable;
                        };
                    }
                }
            }
            // Shown at the editor's right edge.
            if (cm != null) cm.Show(Editor, new System.Drawing.Point(Editor.Width, 0));
        }

        public void Execute(ExtraActions.IExtraAction beh) {
            beh.Editor = Editor;
            // Editor is assigned even when the filter-mode check then skips the run.
            if (beh.Editor.IsFilterMode) return;
            if (beh.IsAvailable) {
                // Holding Ctrl+Shift with a debugger attached breaks just before the action runs.
                if (System.Diagnostics.Debugger.IsAttached) if (System.Windows.Forms.Control.ModifierKeys == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)) System.Diagnostics.Debugger.Break();
                beh.Execute();
            }
        }

        public event Interfaces.AsyncHandler<CancelAction> OnBeforeExecuteAction;
        internal void ExecuteByButton(ExtraActionButtons button) {
            ExtraActions.IExtraAction beh = null;
            // The first action in dictionary order whose Button matches is used; no match does
            // nothing.
            foreach (var item in this.ExtraActions.Values) {
                if (item.Button == button) {
                    beh = item;
                    break;
                }
            }
            if (beh != null) {
                if (OnBeforeExecuteAction != null) {
                    var ca = new CancelAction() { Action = beh };
                    OnBeforeExecuteAction(this, new Interfaces.AsyncArgs<CancelAction>() { Key = ca });
                    // Any subscriber setting Cancel stops the run.
                    if (ca.Cancel) return;
                }
                this.Execute(beh);
            }
        }

        public void Add(ExtraActions.IExtraAction ExtraAction) {
            // Dictionary.Add throws ArgumentException on a duplicate key, e.g. two SelectInBrowser
            // instances both left on the default key "SelectInBrowser".
            this.ExtraActions.Add(ExtraAction.LocalizationKey.Key, ExtraAction);
        }

        internal System.Collections.Generic.IEnumerable<ExtraActions.IExtraAction> GetActionsByButton(ExtraActionButtons eab) {
            foreach (System.Collections.Generic.KeyValuePair<string, ExtraActions.IExtraAction> item in this.ExtraActions) {
                if (item.Value.Button == eab) yield return item.Value;
            }
        }

    }

    public class CancelAction {
        public ExtraActions.IExtraAction Action;
        public bool Cancel;
    }
}
