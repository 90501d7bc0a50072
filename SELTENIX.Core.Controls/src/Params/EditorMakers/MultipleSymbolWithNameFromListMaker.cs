/*
 * Builds a checkbox popup editor for parameters that take several keys from a fixed list. The
 * checked list inside the popup is created on the first open and bound to the operator's potential
 * values, and each open re-checks the items from the current wrapper's value. When the popup
 * returns a result, the checked items' keys are stored as a List<string> on the current wrapper's
 * operator. The editor shows the operator's value string and is then closed.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SELTENIX.Core.Controls.Params.EditorMakers
{
    internal class MultipleSymbolWithNameFromListMaker : IParamEditorMaker
    {
        public bool FitsWrapper(ParEditWrapper wrapper)
        {
            return (wrapper.Operator is MultipleSymbolWithNameFromListParamOperator);
        }

        public DevExpress.XtraEditors.Repository.RepositoryItem MakeParEditor(ParEditWrapper wrapper, IParentOperations parentOperations, Scope parentScope)
        {
            RepositoryItem re = null;
            // The cast is unchecked, so FitsWrapper must accept the wrapper first.
            re = MakeSymbolWithNameFromListEditor((MultipleSymbolWithNameFromListParamOperator)wrapper.Operator, parentOperations);
            wrapper.Behavior = new OperatorEditorBehavior() { EditType = EditType.ValueString };
            return re;
        }


        static RepositoryItem MakeSymbolWithNameFromListEditor(MultipleSymbolWithNameFromListParamOperator symbolWithNameListOperator, IParentOperations parentOperations)
        {
            var popupEditorControl = new RepositoryItemPopupContainerEdit();
            var popupContainerControl = new PopupContainerControl();
            // The popup's base width of 250 is scaled through UiHelper.
            popupContainerControl.Width = UiHelper.ScaleSize(250);
            popupEditorControl.PopupControl = popupContainerControl;

            // Shared by the Popup and QueryResultValue handlers. It stays null until the popup
            // first opens.
            CheckedListBoxControl clb = null;
            popupEditorControl.Popup += (o, e) =>
                {
                    var wr = parentOperations.GetCurrentWrapper();
                    var oldValueNonTyped = wr.Operator.Value;
                    var oldValue = oldValueNonTyped as List<string>;
                    // Built once; on later opens the same list and actions bar are reused and only
                    // the check states are reset.
                    if (clb == null)
                    {
                        clb = new CheckedListBoxControl();
                        clb.DataSource = symbolWithNameListOperator.PotentialValues;
                        clb.DisplayMember = "Value";
                        clb.Dock = DockStyle.Fill;
                        clb.HotTrackItems = true;
                        clb.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnHotTrack;
                        popupContainerControl.Controls.Add(clb);
                        var bar = ParamEditorsHelper.MakePopupControlActionsBar(popupContainerControl, popupEditorControl);
                        popupContainerControl.Controls.Add(bar);
                    }
                    // The index i assumes the list shows the items in the same order in which
                    // PotentialValues enumerates them, which holds because the list is bound to
                    // that collection.
                    int i = 0;
                    foreach (var v in symbolWithNameListOperator.PotentialValues)
                    {
                        // With keys A, B and C and a current value of ["C"], items 0 and 1 are
                        // unchecked and item 2 is checked. If the value is not a List<string>, or
                        // the list is empty, every item is unchecked.
                        if (oldValue != null && oldValue.Count > 0)
                        {
                            clb.SetItemChecked(i, oldValue.Contains(v.Key));
                        }
                        else clb.SetItemChecked(i, false);
                        i++;
                    }
                };
            // Shared between calls of the result handler to stop re-entry.
            bool isQuerying = false;
            popupEditorControl.QueryResultValue += (o, e) =>
            {
                // If the event is raised again while the handler is still running, for example
                // from inside CloseEditor, the nested call returns at once without overwriting the
                // value.
                if (isQuerying) return;
                isQuerying = true;
                var wr = parentOperations.GetCurrentWrapper();
                var selectedItems = new List<string>();
                // Only checked items that are SymbolWithName contribute their Key; other item
                // types are skipped.
                foreach (var v in clb.CheckedItems)
                {
                    var swn = v as SymbolWithName;
                    if (swn != null) selectedItems.Add(swn.Key);
                }
                wr.Operator.Value = selectedItems;
                // The editor shows the operator's formatted text, not the raw list.
                e.Value = wr.Operator.ValueString;
                parentOperations.CloseEditor();
          
                isQuerying = false;
            };
            // The popup has no close button and stays open when the user clicks outside it or
            // focus moves away, so it closes only through its own controls.
            popupEditorControl.ShowPopupCloseButton = false;
            popupEditorControl.PopupSizeable = true;
            popupEditorControl.CloseOnOuterMouseClick = false;
            popupEditorControl.CloseOnLostFocus = false;
            return popupEditorControl;
        }


    }
}
