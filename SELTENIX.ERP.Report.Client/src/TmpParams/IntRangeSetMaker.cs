/*
 * Builds the popup editor for IntRangeSetParamOperator parameters, an ordered chain of integer
 * ranges. The first row holds a From spin, a To spin and an ∞ button. Each further row holds a
 * checkbox, a label showing its derived lower bound, a To spin and an ∞ button. Event handlers in
 * closures share the rows list and the first-row controls. They keep each row's lower bound at the
 * previous To plus one, keep the checked rows a contiguous prefix, and hide the rows after any
 * open-ended range. Popup loads the operator's current value into the controls, and
 * QueryResultValue writes the controls back into the operator.
 */
using System.Collections.Generic;
using SELTENIX.Core.Controls.Params;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using SELTENIX.ERP.Report.BO.Params;
using DevExpress.XtraEditors;
using SELTENIX.Core.Interfaces.Params;
using DevExpress.XtraEditors.Controls;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Controls.Params.EditorMakers;
using System.Drawing;

namespace SELTENIX.ERP.Report.Client.TmpParams
{
    class IntRangeSetMaker : IParamEditorMaker
    {
        #region IParamEditorMaker Members

        public bool FitsWrapper(ParEditWrapper wrapper)
        {
            // The editor maker is chosen purely by operator type.
            return
                wrapper.Operator is IntRangeSetParamOperator;
        }

        public RepositoryItem MakeParEditor(ParEditWrapper wrapper, IParentOperations parentOperations, SELTENIX.Core.Client.Interfaces.Scope parentScope)
        {
            var res = IntRangeSetMaker.MakeIntRangeEditor(wrapper);
            // Behavior is set on the wrapper after the editor is built; the editor itself does not
            // read it.
            wrapper.Behavior = new OperatorEditorBehavior()
            {
                EditType = EditType.NOBUTU
            };
            return res;
        }

        private static int rightEdge(Control cont)
        {
            // Gives the x position just past a control, including its horizontal margin and
            // padding. For example, Left 0, Width 25, margin 6 and padding 0 give 31.
            return cont.Left + cont.Margin.Horizontal + cont.Padding.Horizontal + cont.Width;
        }

        /// <summary>
        /// A list is valid only if every range has a lower bound, only the last may be open-ended,
        /// each From &lt;= To, and ranges are strictly increasing without overlap. Example: [1-5,
        /// 6-9, 10-∞] passes; [1-5, 5-9] fails. An empty list passes, and the Popup handler then
        /// skips it.
        /// </summary>
        private static bool verify(List<IntRange> list)
        {
            // A null list is rejected, unlike an empty one.
            if (list == null) return false;
            int? last = null;
            for (int i = 0; i < list.Count; i++)
            {
                if (!list[i].From.HasValue) return false;
                if (!list[i].To.HasValue)
                {
                    // An open upper bound ends validation successfully only on the last element.
                    if (i == list.Count - 1) return true;
                    return false;
                }
                if (list[i].From > list[i].To) return false;
                // The previous To must be strictly below the next From, so touching ranges fail,
                // while gaps such as [1-5, 8-9] pass even though the editor itself never produces
                // a gap.
                if (last.HasValue && last >= list[i].From) return false;
                last = list[i].To;
            }
            return true;
        }

        private static RepositoryItemPopupContainerEdit MakeIntRangeEditor(ParEditWrapper wrapper)
        {
            var oper = wrapper.Operator as IntRangeSetParamOperator;
            var count = oper.Count;
            var res = new RepositoryItemPopupContainerEdit();
            var popup = new PopupContainerControl();
            res.PopupControl = popup;
            var pan = new PanelControl() { Dock = DockStyle.Fill };
            // With a count of 0 the popup holds only an empty panel, and no Popup or
            // QueryResultValue handlers are attached.
            if (count > 0)
            {
                //first row
                var odLab1 = new Label() { Width = 25, Text = "Od:", TextAlign = ContentAlignment.TopRight };
                var odSpin1 = new SpinEdit() { Left = rightEdge(odLab1), Width = 50 };
                odSpin1.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
                var doLab1 = new Label() { Left = rightEdge(odSpin1), Width = 25, Text = "Do:", TextAlign = ContentAlignment.TopRight };
                var doSpin1 = new SpinEdit() { Left = rightEdge(doLab1), Width = 50 };
                doSpin1.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
                var infBut1 = new Button() { Left = rightEdge(doSpin1), Width = 20, Text = "∞" };
                var inf1 = new Label() { Left = doSpin1.Left, Width = 50, Visible = false, Text = "∞", TextAlign = ContentAlignment.TopCenter };
                pan.Controls.AddRange(new Control[] { odLab1, odSpin1, doLab1, doSpin1, infBut1, inf1 });
                FormattingHelper.ApplyFormat(null, "n0", odSpin1, doSpin1);
                //all other rows
                var hght = odLab1.Height;
                // The spin of every later row is aligned under doSpin1, so the To columns line up.
                var edge = doSpin1.Left;
                var rows = new List<ControlRow>();
                for (int i = 1; i < count; i++)
                {
                    var chk = new CheckEdit() { Width = 20, Top = i * hght };
                    chk.Text = "";
                    chk.Properties.AutoWidth = true;
                    // Row i on screen is stored at rows[i - 1], which is why every control of the
                    // row is tagged i - 1. The "Od: x Do:" text is only a placeholder until the
                    // previous To is propagated.
                    var odLab = new Label() { Left = rightEdge(chk), Width = edge - rightEdge(chk), Top = i * hght, Text = "Od: x Do:", TextAlign = ContentAlignment.TopRight };
                    // Subtracting the label's own margin and padding makes its rightEdge land
                    // exactly on edge.
                    odLab.Width -= odLab.Margin.Horizontal + odLab.Padding.Horizontal;
                    var spin = new SpinEdit() { Left = edge, Width = 50, Top = i * hght };
                    spin.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
                    var but = new Button() { Left = rightEdge(doSpin1), Width = 20, Top = i * hght, Text = "∞" };
                    var infLab = new Label() { Left = edge, Width = 50, Top = i * hght, Visible = false, Text = "∞", TextAlign = ContentAlignment.TopCenter };
                    pan.Controls.AddRange(new Control[] { chk, odLab, spin, but, infLab });
                    FormattingHelper.ApplyFormat(null, "n0", spin);
                    chk.Tag = i - 1;
                    odLab.Tag = i - 1;
                    spin.Tag = i - 1;
                    but.Tag = i - 1;
                    infLab.Tag = i - 1;
                    rows.Add(new ControlRow() { check = chk, odDoLabel = odLab, spin = spin, button = but, infLabel = infLab });
                }

                //event handlers
                odSpin1.ValueChanged += (o, e) =>
                {
                    var spin = o as SpinEdit;
                    if (spin != null)
                    {
                        // Raises To to at least From, then makes From the To spin's minimum. For
                        // example, From 7 and To 3 become To 7 with a minimum of 7.
                        if (doSpin1.Value < spin.Value)
                            doSpin1.Value = spin.Value;
                        doSpin1.Properties.MinValue = spin.Value;
                        doSpin1.Properties.MaxValue = int.MaxValue;
                    }
                };
                doSpin1.ValueChanged += (o, e) =>
                {
                    var spin = o as SpinEdit;
                    if (spin != null)
                    {
                        if (spin != null)
                        {
                            if (rows.Count > 0)
                            {
                                // The second range starts at the first To plus one. For example,
                                // To 10 gives the label "Od: 11 Do:" and a minimum of 11 for
                                // rows[0].
                                rows[0].odDoLabel.Text = "Od: " + (spin.Value + 1).ToString() + " Do:";
                                if (rows[0].spin.Value <= spin.Value)
                                    rows[0].spin.Value = spin.Value + 1;
                                rows[0].spin.Properties.MinValue = spin.Value + 1;
                                rows[0].spin.Properties.MaxValue = int.MaxValue;
                            }
                        }
                    }
                };
                infBut1.Click += (o, e) =>
                {
                    if (doSpin1.Visible)
                    {
                        doSpin1.Visible = false;
                        inf1.Visible = true;
                        // Unchecking rows[0] cascades through the CheckedChanged handlers and
                        // unchecks every later row.
                        if (rows.Count > 0)
                            rows[0].check.Checked = false;
                        for (int i = 0; i < count - 1; i++)
                        {
                            // A row in ∞ mode is returned to its spin so it reappears as a finite
                            // row if it is shown again.
                            if (rows[i].infLabel.Visible)
                            {
                                rows[i].infLabel.Visible = false;
                                rows[i].spin.Visible = true;
                            }
                            rows[i].Visible(false);
                        }
                    }
                    else
                    {
                        doSpin1.Visible = true;
                        inf1.Visible = false;
                        for (int i = 0; i < count - 1; i++)
                        {
                            rows[i].Visible(true);
                        }
                    }
                };
                for (int i = 0; i < count - 1; i++)
                {
                    // Checking row n also checks n - 1, and unchecking it also unchecks n + 1, so
                    // the checked rows always form a prefix that QueryResultValue can read until
                    // the first unchecked row. With count 4, checking rows[2] checks rows[1] and
                    // then rows[0].
                    rows[i].check.CheckedChanged +=  (o, e) =>
                    {
                        var check = o as CheckEdit;
                        int n = (int)check.Tag;
                        if (o != null)
                            if (check.Checked)
                            {
                                if (n > 0)
                                    rows[n - 1].check.Checked = true;
                                rows[n].Enabled(true);
                            }
                            else
                            {
                                if (n < count - 2)
                                    rows[n + 1].check.Checked = false;
                                rows[n].Enabled(false);
                            }
                    };
                    rows[i].spin.ValueChanged += (o, e) =>
                    {
                        var spin = o as SpinEdit;
                        int n = (int)spin.Tag;
                        if (spin != null)
                           if (n < count - 2)
                           {
                               // Same propagation as doSpin1 to rows[0]: the next row starts at
                               // this To plus one.
                               rows[n + 1].odDoLabel.Text = "Od: " + (spin.Value + 1).ToString() + " Do:";
                               if (rows[n + 1].spin.Value <= spin.Value)
                                   rows[n + 1].spin.Value = spin.Value + 1;
                               rows[n + 1].spin.Properties.MinValue = spin.Value + 1;
                               rows[n + 1].spin.Properties.MaxValue = int.MaxValue;
                           }
                    };
                    rows[i].button.Click += (o, e) =>
                    {
                        var but = o as Button;
                        int n = (int)but.Tag;
                        if (but != null)
                        {
                            if (rows[n].spin.Visible)
                            {
                                rows[n].spin.Visible = false;
                                rows[n].infLabel.Visible = true;
                                // Making row n open-ended unchecks the next row, which cascades
                                // downward, and hides every later row because nothing can follow
                                // an infinite range.
                                if (n < count - 2)
                                    rows[n + 1].check.Checked = false;
                                for (int j = n + 1; j < count - 1; j++)
                                {
                                    if (rows[j].infLabel.Visible)
                                    {
                                        rows[j].infLabel.Visible = false;
                                        rows[j].spin.Visible = true;
                                    }
                                    rows[j].Visible(false);
                                }
                            }
                            else
                            {
                                // Leaving ∞ mode reveals the later rows again, each in finite mode
                                // because ControlRow.Visible always hides infLabel.
                                rows[n].spin.Visible = true;
                                rows[n].infLabel.Visible = false;
                                for (int j = n + 1; j < count - 1; j++)
                                {
                                    rows[j].Visible(true);
                                }
                            }
                        }
                    };
                }
                if (rows.Count > 0)
                {
                    // Checking the last row cascades checks up to rows[0], and unchecking rows[0]
                    // then cascades back down. Each row therefore passes through Enabled(false)
                    // and starts disabled, which setting false on an already unchecked box would
                    // not trigger.
                    rows[rows.Count - 1].check.Checked = true;
                    rows[0].check.Checked = false;
                }
                // Stepping each value down and back up fires ValueChanged, so the row labels,
                // successor values and MinValue limits are derived from the starting values before
                // the first popup.
                odSpin1.Value--;
                doSpin1.Value--;
                doSpin1.Value++;
                odSpin1.Value++;
                res.Popup += (o, e) =>
                {
                    var rangeSet = oper.Value as IntRangeSet;
                    // Only a non-empty list that passes verify is loaded; otherwise the controls
                    // keep their previous state.
                    if (rangeSet != null && rangeSet.List.Count > 0 && verify(rangeSet.List))
                    {
                        odSpin1.Value = rangeSet.List[0].From.Value;
                        if (rangeSet.List[0].To.HasValue)
                        {
                            // A finite first range forces finite mode by toggling through infBut1
                            // if needed, then unchecks rows[0] to clear the earlier ranges before
                            // they are rebuilt.
                            doSpin1.Value = rangeSet.List[0].To.Value;
                            if (!doSpin1.Visible)
                                infBut1.PerformClick();
                            if (rows.Count > 0)
                                rows[0].check.Checked = false;
                            for (int i = 1; i < rangeSet.List.Count; i++)
                            {
                                int n = i - 1;
                                // Ranges beyond the available rows are ignored. Only the To values
                                // are loaded, because each lower bound is derived from the
                                // previous To. For example, [1-5, 6-9, 10-∞] with count 3 sets
                                // From 1 and To 5, sets rows[0] to 9, and switches rows[1] to ∞.
                                if (n < count - 1)
                                {
                                    rows[n].check.Checked = true;
                                    if (rangeSet.List[i].To.HasValue)
                                    {
                                        if (!rows[n].spin.Visible)
                                            rows[n].button.PerformClick();
                                        rows[n].spin.Value = rangeSet.List[i].To.Value;
                                    }
                                    else if (rows[n].spin.Visible)
                                        rows[n].button.PerformClick();
                                }
                            }
                        }
                        else
                        {
                            // An open-ended first range switches the first row to ∞ mode unless it
                            // is already there.
                            if (doSpin1.Visible)
                                infBut1.PerformClick();
                        }
                    }

                };
                res.QueryResultValue += (o, e) =>
                    {
                        var rangeSet = new IntRangeSet();
                        // When the first row is in ∞ mode the result is a single open range and
                        // the other rows are ignored.
                        if (inf1.Visible)
                            rangeSet.List.Add(new IntRange() { From = (int)odSpin1.Value, To = null });
                        else
                        {
                            rangeSet.List.Add(new IntRange() { From = (int)odSpin1.Value, To = (int)doSpin1.Value });
                            var fromLast = (int)doSpin1.Value;
                            // Rows are read until the first unchecked row or the first ∞ row. Each
                            // range starts one past the previous To. For example, Od 1, Do 5, row
                            // 0 at 9 and row 1 at ∞ give [1-5, 6-9, 10-∞].
                            for (int i = 0; i < count - 1; i++)
                            {
                                if (!rows[i].check.Checked) break;
                                if (rows[i].infLabel.Visible)
                                {
                                    rangeSet.List.Add(new IntRange() { From = fromLast + 1, To = null });
                                    break;
                                }
                                rangeSet.List.Add(new IntRange() { From = fromLast + 1, To = (int)rows[i].spin.Value });
                                fromLast = (int)rows[i].spin.Value;
                            }
                        }
                        // The operator is updated first, so the text returned for display is its
                        // ValueString for the new set.
                        oper.Value = rangeSet;
                        e.Value = oper.ValueString;
                    };
            }
            // The built-in close button is hidden; the panel and the action bar from
            // ParamEditorsHelper are added to the popup instead.
            res.ShowPopupCloseButton = false;
            popup.Controls.Add(pan);
            popup.Controls.Add(ParamEditorsHelper.MakePopupControlActionsBar(popup, res));
            return res;
        }

        /// <summary>
        /// Groups the controls of one additional row so the handlers can enable, disable, show or
        /// hide them together.
        /// </summary>
        class ControlRow
        {
            internal CheckEdit check;
            internal Label odDoLabel;
            internal SpinEdit spin;
            internal Button button;
            internal Label infLabel;

            /// <summary>
            /// The checkbox is left out so a disabled row can still be checked again.
            /// </summary>
            internal void Enabled(bool b)
            {
                odDoLabel.Enabled = b;
                spin.Enabled = b;
                button.Enabled = b;
                infLabel.Enabled = b;
            }

            /// <summary>
            /// infLabel is always hidden, even when b is true, so a shown row comes back in finite
            /// mode; callers restore ∞ mode through the button.
            /// </summary>
            internal void Visible(bool b)
            {
                check.Visible = b;
                odDoLabel.Visible = b;
                spin.Visible = b;
                button.Visible = b;
                infLabel.Visible = false;
            }
        }

        #endregion
    }
}
