/*
 * Lets an autocomplete editor open its currently selected business object for editing and feed the
 * saved result back into the editor. IsAvailable decides from the bound operator's current uid
 * whether there is anything to edit. Execute raises the global processing counter, fetches the
 * object through the factory for the bound business type, and runs a modal edit scope. Each path
 * out of Execute or its fetch callback must release that counter once. The public delegate fields
 * let callers adjust the scope and the displayed text.
 */
using System;
using System.Windows.Forms;
using Csla;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete.ExtraActions
{
    public class EditSelected : ExtraActions.IExtraAction
    {
        /// <summary>
        /// The field is static, so assigning LocalizationKey through any instance changes the title
        /// for every instance.
        /// </summary>
        public static LocalizationKey lkEditSelected = new LocalizationKey("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.ControlTitle,
            Key = "EditSelected",
            PL = "Edytuj wybrany"
        };

        private AutoCompleteTextEditor editor;

        #region IExtraKey

        public AutoCompleteTextEditor Editor
        {
            get { return editor; }
            set { editor = value; }
        }

        public LocalizationKey LocalizationKey
        {
            get { return lkEditSelected; }
            set { lkEditSelected = value; }
        }

        public bool IsAvailable
        {
            get
            {
                // With no binding operator the action counts as available; Execute still refuses
                // to run in that case.
                if (Editor.BusinessBindingOperator != null)
                {
                    object uid = Editor.BusinessBindingOperator.GetCurrentUid();
                    // A null, DBNull, "-1" or "0" uid means nothing is selected, so the action is
                    // unavailable.
                    if (uid == null || uid is DBNull || uid.ToString() == "-1" || uid.ToString() == "0")
                        return false;
                }
                return true;
            }
        }

        public void Execute()
        {
            Type type;
            UpdateScope scope;

            ProcessingController.Global.AddProcessing();

            Editor.HideAll();

            scope = new UpdateScope(null);

            // The counter raised above is released before returning, or the global processing
            // state would stay raised.
            if (Editor.BusinessBindingOperator == null || !IsAvailable)
            {
                ProcessingController.Global.RemoveProcessing();
                return;
            }

            type = Editor.BusinessBindingOperator.BusinessType;

            object uid = Editor.BusinessBindingOperator.GetCurrentUid();
            var factory = Cops.Business.Factories[type];
            // The fetch is asynchronous; everything after it runs in the callback.
            factory.BeginFetch(uid,
                               (o, e) =>
                                   {
                                       // When the fetch reports an error, the counter is released
                                       // and no edit window opens.
                                       if (e.WhenErrorThenShow())
                                       {
                                           ProcessingController.Global.RemoveProcessing();
                                           return;
                                       }

                                       scope.ObjectToEdit = e.Object;
                                       scope.UiTarget = ModalTarget.Main;
                                       scope.ScopedType = type;
                                       scope.AddCommandHandler(ExecutionStage.After, "Save",
                                                               (o2, e2) =>
                                                                   {
                                                                       // The object is read from the scope when Save
                                                                       // completes, not taken from the fetch result, so
                                                                       // whatever the scope holds after saving reaches the
                                                                       // editor.
                                                                       var obj = scope.ObjectToEdit;
                                                                       string text = null;
                                                                       // A caller-supplied OnGetLookupText takes precedence
                                                                       // over the object's own LookupText.
                                                                       if (OnGetLookupText != null)
                                                                       {
                                                                           text = OnGetLookupText(obj);
                                                                       }
                                                                       else
                                                                       {
                                                                           text = (obj as IBusinessElement).LookupText;
                                                                       }
                                                                       Editor.AcceptObjectWithText(obj, text);
                                                                   });
                                       // CustomizeScope runs after the defaults are set, so it can
                                       // override them; OnBeforeShowEdit runs after it.
                                       if (CustomizeScope != null)
                                           CustomizeScope(scope);

                                       if (OnBeforeShowEdit != null)
                                           OnBeforeShowEdit(Editor, scope);
                                       // The counter is released when the scope run finishes,
                                       // whether or not it reported an error.
                                       scope.BeginRun((oo, ee) =>
                                           {
                                               ProcessingController.Global.RemoveProcessing();
                                               ee.WhenErrorThenShow();
                                           });
                                   }
                );
        }

        #endregion

        #region IExtraAction

        public ExtraActionButtons Button
        {
            get { return ExtraActionButtons.Edit; }
        }

        /// <summary>
        /// These hooks are optional; when null they are skipped.
        /// </summary>
        public Action<SingleBusinessViewScope> CustomizeScope;
        public Func<object, string> OnGetLookupText;
        public Action<AutoCompleteTextEditor, Scope> OnBeforeShowEdit;

        #endregion
    }
}
