/*
 * Builds the editor for parameters whose operator is a StringFromListParamOperator. It creates an
 * auto-complete editor that offers the operator's potential values, and the operator's flags
 * decide whether other text is accepted, whether the editor acts like a popup link and whether the
 * results height adjusts.
 */
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraEditors.Repository;

namespace SELTENIX.Core.Controls.Params.EditorMakers
{
    internal class StringFromListMaker : IParamEditorMaker
    {
        #region IParamEditorMaker Members

        public bool FitsWrapper(ParEditWrapper wrapper)
        {
            // MakeParEditor casts the operator directly, so it should only get wrappers for which
            // this returns true; any other operator makes it throw InvalidCastException.
            return wrapper.Operator is StringFromListParamOperator;
        }

        #endregion

        public RepositoryItem MakeParEditor(ParEditWrapper wrapper, IParentOperations parentOperations, Scope parentScope)
        {
            RepositoryItem result = MakeStringFromListEditor((StringFromListParamOperator)wrapper.Operator, parentOperations);

            wrapper.Behavior = new OperatorEditorBehavior() { EditType = EditType.Value };

            return result;
        }

        private static RepositoryItem MakeStringFromListEditor(StringFromListParamOperator stringFromListOperator, IParentOperations parentOperations)
        {
            AutoCompleteRepositoryItem result = new AutoCompleteRepositoryItem()
            {
                TryShowAgain = c =>
                    {
                        // TryShowAgain reopens the editor through the parent operations and always
                        // returns true.
                        parentOperations.ShowEditor();
                        return true;
                    }
            };

            // The third argument is true exactly when RestrictToPotentialValues is false.
            LookupConfigurator.MakeSelectFromStrings(result, stringFromListOperator.PotentialValues, !stringFromListOperator.RestrictToPotentialValues);

            if ( stringFromListOperator.ActLikePopupLink )
                result.ActLikePopupLink = true;

            // The results view operator is cast to GridResultsViewOperator to turn on height
            // adjustment.
            if ( stringFromListOperator.AutoSizeResults )
                (result.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;

            return result;
        }
    }
}
