/*
 * Supplies the editor for parameters whose operator is a CustomParamOperator: a button-only edit
 * with its text box hidden, whose button click hands editing to the operator's own EditValue.
 * MakeParEditor also sets the wrapper's behaviour to value editing, and FitsWrapper is the check
 * that selects this maker.
 */
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace SELTENIX.Core.Controls.Params.EditorMakers
{
	class CustomParamEditorMaker : IParamEditorMaker
	{
		public bool FitsWrapper(ParEditWrapper wrapper)
		{
			return wrapper.Operator is CustomParamOperator;
		}

		public RepositoryItem MakeParEditor(ParEditWrapper wrapper, IParentOperations parentOperations, Scope parentScope)
		{
			RepositoryItemButtonEdit bi = new RepositoryItemButtonEdit();
			bi.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			wrapper.Behavior = new OperatorEditorBehavior() { EditType = EditType.Value };
			bi.ButtonClick += (o, e) =>
			{
				var cpo = wrapper.Operator as CustomParamOperator;
				cpo.EditValue();


			};


			return bi;

		}
	}
}
