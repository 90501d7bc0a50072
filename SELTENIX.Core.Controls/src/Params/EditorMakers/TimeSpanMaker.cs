/*
 * Supplies the parameter editor for time-span operators: a popup holding a number box and a
 * minutes, hours or days choice. Opening the popup builds its controls the first time and loads
 * the current operator value, showing it in the largest unit that divides it exactly. Confirming
 * turns the number and unit back into a TimeSpan and stores it on the current wrapper's operator.
 * It then marks the value as used and closes the editor.
 */
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using System;

namespace SELTENIX.Core.Controls.Params.EditorMakers {
    class TimeSpanMaker: IParamEditorMaker {

        /// <summary>
        /// Chosen only when the wrapper's operator is a TimeSpanParamOperator, which MakeParEditor
        /// then casts to without a further check.
        /// </summary>
        public bool FitsWrapper(ParEditWrapper wrapper) {
            return wrapper.Operator is TimeSpanParamOperator;
        }//method: FitsWrapper

        public RepositoryItem MakeParEditor(ParEditWrapper wrapper, IParentOperations parentOperations, Client.Interfaces.Scope parentScope) {

            RepositoryItem editObject = null;

            editObject = MakeEditor((TimeSpanParamOperator)wrapper.Operator, parentOperations);

            wrapper.Behavior = new OperatorEditorBehavior {
                EditType = EditType.ValueString
            };

            return editObject;
        }//method: MakeParEditor

        private static RepositoryItem MakeEditor(TimeSpanParamOperator idWithNameListOperator, IParentOperations parentOperations) {

            var popupEditorControl = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            var popupContainerControl = new DevExpress.XtraEditors.PopupContainerControl();

            popupContainerControl.Width = UiHelper.ScaleSize(250);
            popupContainerControl.Height = UiHelper.ScaleSize(70);

            popupEditorControl.ShowPopupCloseButton = false;
            popupEditorControl.PopupControl = popupContainerControl;

            // Shared by the Popup and QueryResultValue handlers; they stay null until the first
            // popup creates them, so QueryResultValue relies on a popup having been shown.
            DevExpress.XtraEditors.SpinEdit d1 = null;
            DevExpress.XtraEditors.ComboBoxEdit typ = null;
            var createControls = new Action(() => {
                d1 = new DevExpress.XtraEditors.SpinEdit {
                    Left = UiHelper.ScaleSize(37),
                    Width = UiHelper.ScaleSize(100)
                };
                d1.Properties.MinValue = 0;
                d1.Properties.MaxValue = 99999;
                // Accepts whole numbers from 0 to 99999, shown without decimals.
                d1.Properties.EditMask = "n0";


                typ = new DevExpress.XtraEditors.ComboBoxEdit {
                    Left = UiHelper.ScaleSize(150)
                };
                typ.Properties.Items.Add(TimeSpanParamOperator.lkMinut.Localize());
                typ.Properties.Items.Add(TimeSpanParamOperator.lkGodzin.Localize());
                typ.Properties.Items.Add(TimeSpanParamOperator.lkDni.Localize());
                // Item order fixes the indexes used below: 0 minutes, 1 hours, 2 days, with days
                // preselected.
                typ.SelectedItem = typ.Properties.Items[2];

                popupContainerControl.Controls.Add(d1);
                popupContainerControl.Controls.Add(typ);
                popupContainerControl.Controls.Add(ParamEditorsHelper.MakePopupControlActionsBar(popupContainerControl, popupEditorControl));
            });

            // Captured flag that makes createControls run once for the lifetime of this repository
            // item.
            bool first = true;
            popupEditorControl.Popup += (o, e) => {
                if (first) {
                    first = false;
                    createControls();
                }//if: first

                var curWrap = parentOperations.GetCurrentWrapper();
                var val = curWrap.Operator.Value;

                // A null value shows 0 and leaves the unit as it was, which is days on the first
                // opening.
                if (val == null)
                    d1.Value = 0;
                else {
                    var tSpan = (TimeSpan)val;
                    // Picks the largest whole unit, e.g. 36 hours is 1.5 days, not whole, so it
                    // shows 36 hours; 90 minutes is 1.5 hours, so it shows 90 minutes.
                    if (Math.Floor(tSpan.TotalDays) == tSpan.TotalDays) {
                        d1.Value = Convert.ToDecimal(tSpan.TotalDays);
                        typ.SelectedItem = typ.Properties.Items[2];
                    } else if (Math.Floor(tSpan.TotalHours) == tSpan.TotalHours) {
                        d1.Value = Convert.ToDecimal(tSpan.TotalHours);
                        typ.SelectedItem = typ.Properties.Items[1];
                    } else {
                        d1.Value = Convert.ToDecimal(tSpan.TotalMinutes);
                        typ.SelectedItem = typ.Properties.Items[0];
                    }//if-else
                }//if-else
            };//event: Popup

            popupEditorControl.QueryResultValue += (o, e) => {
                TimeSpan ts = new TimeSpan();
                // Builds the span from ticks: 3 with hours selected is 3 × TicksPerHour; the spin
                // value is truncated to long first, and no matching item leaves a zero span.
                if (typ.SelectedItem == typ.Properties.Items[0])
                    ts = new TimeSpan(TimeSpan.TicksPerMinute * (long)d1.Value);
                else if (typ.SelectedItem == typ.Properties.Items[1])
                    ts = new TimeSpan(TimeSpan.TicksPerHour * (long)d1.Value);
                else if (typ.SelectedItem == typ.Properties.Items[2])
                    ts = new TimeSpan(TimeSpan.TicksPerDay * (long)d1.Value);

                var curWrap = parentOperations.GetCurrentWrapper();
                curWrap.Operator.Value = ts;
                // Display text comes from GetStrForTimeSpan while the operator receives the
                // TimeSpan itself.
                e.Value = TimeSpanParamOperator.GetStrForTimeSpan(ts);
                curWrap.UseValue = true;
                parentOperations.CloseEditor();
            };

            popupEditorControl.ShowPopupCloseButton = false;
            // The popup cannot be resized and does not close on outside clicks or focus loss, so
            // it stays open until closed explicitly.
            popupEditorControl.PopupSizeable = false;
            popupEditorControl.CloseOnOuterMouseClick = false;
            popupEditorControl.CloseOnLostFocus = false;

            return popupEditorControl;
        }//method: MakeEditor

    }//class
}//ns
