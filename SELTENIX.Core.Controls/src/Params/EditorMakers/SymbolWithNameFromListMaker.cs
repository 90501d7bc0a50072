/*
 * Builds the parameter editor for SymbolWithNameFromList operators. FitsWrapper picks such
 * wrappers. MakeParEditor returns an autocomplete editor filled with the operator's potential
 * values and sets the wrapper to edit string values. A chosen item writes its Key into the
 * operator of whichever wrapper is current at that moment.
 */
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;

namespace SELTENIX.Core.Controls.Params.EditorMakers
{
    class SymbolWithNameFromListMaker : IParamEditorMaker
    {
        public bool FitsWrapper(ParEditWrapper wrapper)
        {
            return wrapper.Operator is SymbolWithNameFromListParamOperator;
        }

        public DevExpress.XtraEditors.Repository.RepositoryItem MakeParEditor(ParEditWrapper wrapper, IParentOperations parentOperations, Scope parentScope)
        {
            DevExpress.XtraEditors.Repository.RepositoryItem re = null;
            re = SymbolWithNameFromListMaker.MakeSymbolWithNameFromListEditor((SymbolWithNameFromListParamOperator)wrapper.Operator, parentOperations);
            wrapper.Behavior = new OperatorEditorBehavior { EditType = EditType.ValueString };
            return re;
        }

        private static RepositoryItem MakeSymbolWithNameFromListEditor(SymbolWithNameFromListParamOperator idWithNameListOperator, IParentOperations parentOperations)
        {
            AutoCompleteRepositoryItem newEdit = new AutoCompleteRepositoryItem();

            LookupConfigurator.MakeSelectFromSymbolsWithNames(newEdit, idWithNameListOperator.PotentialValues);
            if (idWithNameListOperator.ActLikePopupLink)
                newEdit.ActLikePopupLink = true;
            if (idWithNameListOperator.AutoSizeResults)
                (newEdit.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;

            // Re-shows the editor, then reads the wrapper from parentOperations at apply time. No
            // found object clears the value, and a SymbolWithName sets its Key; any other object
            // leaves the value unchanged.
            newEdit.BusinessBindingOperator.OnApplyData += (o, e) =>
                {
                    parentOperations.ShowEditor();
                    ParEditWrapper wrapper = parentOperations.GetCurrentWrapper();
                    if (e.FoundObject == null)
                        wrapper.Operator.Value = null;
                    SELTENIX.Core.Interfaces.SymbolWithName symFoundObj = e.FoundObject as SELTENIX.Core.Interfaces.SymbolWithName;
                    if (symFoundObj != null)
                    {
                        wrapper.Operator.Value = symFoundObj.Key;
                    }
                };

            // Always reports success after re-showing the editor.
            newEdit.TryShowAgain = c =>
                {
                    parentOperations.ShowEditor();
                    return true;
                };
            return newEdit;
        }

    }
}
