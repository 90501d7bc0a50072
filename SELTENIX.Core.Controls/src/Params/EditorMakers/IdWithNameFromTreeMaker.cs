/*
 * Builds the editor for tree id-with-name parameters. FitsWrapper selects this maker when the
 * wrapper's operator is an IdWithNameFromTreeParamOperator. MakeParEditor returns an autocomplete
 * item filled from the operator's potential values and marks the wrapper as edited through its
 * value string. When a choice is applied, the handler writes it back to whichever wrapper is
 * current at that moment.
 */
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using System.Windows.Forms;

namespace SELTENIX.Core.Controls.Params.EditorMakers
{
    internal class IdWithNameFromTreeMaker : IParamEditorMaker
    {
        public bool FitsWrapper(ParEditWrapper wrapper)
        {
            return (wrapper.Operator is IdWithNameFromTreeParamOperator);
        }

        /// <summary>
        /// The wrapper's operator is cast without a check, so FitsWrapper must have accepted this
        /// wrapper first.
        /// </summary>
        public RepositoryItem MakeParEditor(ParEditWrapper wrapper, IParentOperations parentOperations, Scope parentScope)
        {
            RepositoryItem re = null;
            re = MakeIdWithNameFromTreeEditor((IdWithNameFromTreeParamOperator)wrapper.Operator, parentOperations);
            wrapper.Behavior = new OperatorEditorBehavior() { EditType = EditType.ValueString };
            return re;
        }

        static RepositoryItem MakeIdWithNameFromTreeEditor(IdWithNameFromTreeParamOperator idWithNameTreeOperator, IParentOperations parentOperations)
        {
            AutoCompleteRepositoryItem re = new AutoCompleteRepositoryItem();
            LookupConfigurator.MakeSelectFromIdsWithNamesForTree(re, idWithNameTreeOperator.PotentialValues);
            re.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                // The target is looked up at apply time, not taken from the wrapper passed to
                // MakeParEditor, so one repository item can serve several rows.
                parentOperations.ShowEditor();
                var now = parentOperations.GetCurrentWrapper();
                // An empty result clears the value. A found object that is not an
                // IdWithNameForTree leaves the value unchanged.
                if (e.FoundObject == null) now.Operator.Value = (object)null;
                IdWithNameForTree ie = e.FoundObject as IdWithNameForTree;
                if (ie != null)
                {
                    // Only the key is stored in the operator; the displayed name comes from the
                    // potential values.
                    var key = ((IdWithName)e.FoundObject).Key;
                    now.Operator.Value = key;
                }
            };
            // Reopens the editor on request and always reports success.
            re.TryShowAgain = (c) =>
                {
                    parentOperations.ShowEditor();
                    return true;
                };
            return re;
        }

    }
}
