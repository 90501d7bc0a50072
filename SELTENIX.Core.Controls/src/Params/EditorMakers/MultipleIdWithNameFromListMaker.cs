/*
 * Supplies a popup editor for parameters that take several ids from a fixed list of id-name pairs.
 * The popup holds a checked list built on first open from the operator's PotentialValues; each
 * time it opens, the checks are reset to match the current wrapper's list of ids. When the editor
 * asks for its result, the checked keys become the operator's value, its value string becomes the
 * edit value, and the editor is closed.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using System.Collections.Generic;
using System;

namespace SELTENIX.Core.Controls.Params.EditorMakers
{
  class MultipleIdWithNameFromListMaker : IParamEditorMaker
  {
		public bool FitsWrapper(ParEditWrapper wrapper)
		{
			return wrapper.Operator is MultipleIdWithNameFromListParamOperator;
		}

		public RepositoryItem MakeParEditor(ParEditWrapper wrapper, IParentOperations parentOperations, SELTENIX.Core.Client.Interfaces.Scope parentScope)
		{
			RepositoryItem ri = null;
			ri = MakeIdWithNameFromListEditor((MultipleIdWithNameFromListParamOperator)wrapper.Operator, parentOperations);
			wrapper.Behavior = new OperatorEditorBehavior() { EditType = EditType.ValueString };
			return ri;
		}


		private static RepositoryItem MakeIdWithNameFromListEditor(Interfaces.Params.MultipleIdWithNameFromListParamOperator idWithNameListOperator, IParentOperations parentOperations)
		{
			RepositoryItemPopupContainerEdit rpce = new RepositoryItemPopupContainerEdit(); ;
			var popupContainerControl = new PopupContainerControl();
			popupContainerControl.Width = SELTENIX.Core.Client.Helpers.UiHelper.ScaleSize(250);
			rpce.PopupControl = popupContainerControl;
			CheckedListBoxControl clb = null;
			// The list control lives in this closure and is created only on the first open, so
			// later opens reuse it with the same data source.
			rpce.Popup += (o, e) =>
			{
				var wrapper = parentOperations.GetCurrentWrapper();
				List<int> checkedValues = wrapper.Operator.Value as List<int>;

				if (clb == null)
				{
					clb = new CheckedListBoxControl();
					clb.DataSource = idWithNameListOperator.PotentialValues;
					clb.DisplayMember = "Value";
					clb.Dock = System.Windows.Forms.DockStyle.Fill;
					clb.HotTrackItems = true;
					clb.HotTrackSelectMode = HotTrackSelectMode.SelectItemOnHotTrack;
					popupContainerControl.Controls.Add(clb);
				}

				// Checks are set by position in PotentialValues: for keys 1, 3, 5 and a value of
				// [3], only the second row is checked. A null or empty value unchecks every row.
				int i = 0;
				foreach (var item in idWithNameListOperator.PotentialValues)
				{

					if (checkedValues != null && checkedValues.Count > 0)
					{
						clb.SetItemChecked(i, checkedValues.Contains(item.Key));
					}
					else
						clb.SetItemChecked(i, false);

					i++;
				}

			};

            // Makes a nested call that arrives while the handler is still running return at once
            // without changing the value.
            bool isQuerying = false;
			rpce.QueryResultValue += (o, e) =>
            {
                if (isQuerying) return;
                isQuerying = true;

                var wrapper = parentOperations.GetCurrentWrapper();

                List<int> keys = new List<int>();
                // Only checked items that are IdWithName contribute keys, in the order the list
                // reports them.
                foreach (var item in clb.CheckedItems)
				{
                    IdWithName iwn = item as IdWithName;
                    if (iwn != null)
                        keys.Add(iwn.Key);
				}

                wrapper.Operator.Value = keys;
				e.Value = wrapper.Operator.ValueString;
				parentOperations.CloseEditor();
                isQuerying = false;
			};

			rpce.ShowPopupCloseButton = true;
			rpce.PopupSizeable = false;
			// Outer clicks and focus loss leave the popup open.
			rpce.CloseOnOuterMouseClick = false;
			rpce.CloseOnLostFocus = false;
			return rpce;

		}

	}
}
