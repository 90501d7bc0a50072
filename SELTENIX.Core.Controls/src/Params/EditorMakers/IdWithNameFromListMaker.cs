/*
 * Builds the autocomplete editor for parameters whose operator is an
 * IdWithNameFromListParamOperator. It fills the list from a query string or from the operator's
 * fixed values. It then writes the user's choice back into the current parameter wrapper's Value
 * and ValueString.
 */
namespace SELTENIX.Core.Controls.Params.EditorMakers {

    internal class IdWithNameFromListMaker : IParamEditorMaker {

        /// <summary>
        /// The operator type alone decides whether this maker handles the wrapper; MakeParEditor
        /// relies on that for its cast.
        /// </summary>
        public bool FitsWrapper(ParEditWrapper wrapper) {
            return wrapper.Operator is Interfaces.Params.IdWithNameFromListParamOperator;
        }

        public DevExpress.XtraEditors.Repository.RepositoryItem MakeParEditor(ParEditWrapper wrapper, IParentOperations parentOperations, Client.Interfaces.Scope parentScope) {
            DevExpress.XtraEditors.Repository.RepositoryItem ret = null;
            ret = MakeIdWithNameFromListEditor((Interfaces.Params.IdWithNameFromListParamOperator)wrapper.Operator, parentOperations);
            // Marks the wrapper as edited through its ValueString.
            wrapper.Behavior = new OperatorEditorBehavior() { EditType = EditType.ValueString };
            return ret;
        }

        private static DevExpress.XtraEditors.Repository.RepositoryItem MakeIdWithNameFromListEditor(Interfaces.Params.IdWithNameFromListParamOperator idWithNameListOperator, IParentOperations parentOperations) {
            var autoComplete = new AutoComplete.AutoCompleteRepositoryItem();
            // A query string takes priority; PotentialValues are used only when it is null.
            if (idWithNameListOperator.PotentialValuesQueryString != null)
                AutoComplete.LookupConfigurator.MakeSelectFromIdsWithNames(autoComplete, idWithNameListOperator.PotentialValuesQueryString, idWithNameListOperator.ScopedType, idWithNameListOperator.SearchColumnName);
            else
                AutoComplete.LookupConfigurator.MakeSelectFromIdsWithNames(autoComplete, idWithNameListOperator.PotentialValues);
            if (idWithNameListOperator.ActLikePopupLink) autoComplete.ActLikePopupLink = true;
            // Requires the results view operator to be a GridResultsViewOperator.
            if (idWithNameListOperator.AutoSizeResults) ((AutoComplete.GridResultsViewOperator)autoComplete.ResultsViewOperator).AdjustResultsHeight = true;
            autoComplete.BusinessBindingOperator.OnApplyData += (object o, AutoComplete.ApplyDataArgs e) => {
                parentOperations.ShowEditor();
                var p = parentOperations.GetCurrentWrapper();
                // Clears the value when nothing was found; a found object of any other type leaves
                // the value unchanged.
                if (e.FoundObject == null) p.Operator.Value = null;
                var foundIwn = e.FoundObject as Interfaces.IdWithName;
                if (foundIwn != null) {
                    p.Operator.Value = foundIwn.Key;
                } else if (e.FoundObject is System.Data.DataRow) {
                    var dr = (System.Data.DataRow)e.FoundObject;
                    p.Operator.Value = int.Parse(dr[0].ToString());
                    p.Operator.ValueString = dr[1].ToString();
                }
            };
            // Reopens the parent's editor and always answers true.
            autoComplete.TryShowAgain = (c) => {
                parentOperations.ShowEditor();
                return true;
            };
            return autoComplete;
        }
    }
}
