/*
 * Builds DevExpress repository editors for parameters whose value is one or more business-object
 * ids. MakeParEditor picks the single or the multiple editor by operator type, sets ValueString
 * editing, and hooks CustHintProvider to the multiple editor's glyph button. A click on either
 * editor opens a SelectScope in the main modal target. Its PostExecute "Select" handler writes the
 * chosen id or ids and quoted Guids back into the operator, then calls ApplyLookupText.
 * ApplyLookupText freezes the UI while it fetches display text and unfreezes it in the fetch
 * callback. The multiple editor stores a comma-separated id list, with a trailing '&' for all-of
 * mode that the glyph button toggles. It can also offer preset values in a popup list.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Modules;

namespace SELTENIX.Core.Controls.Params.EditorMakers
{
    /// <summary>
    /// FitsWrapper gates MakeParEditor, which assumes the operator is one of the two
    /// business-object operator types.
    /// </summary>
    class SelectBoEditorMaker : IParamEditorMaker
    {
        public bool FitsWrapper(ParEditWrapper wrapper)
        {

            // Any operator that is not a SingleBoParamOperator is treated as multiple by
            // MakeParEditor, so the two type checks must stay in step.
            return (wrapper.Operator is SingleBoParamOperator) || (wrapper.Operator is MultipleBoParamOperator);
        }

        /// <summary>
        /// Image name for any-of mode; CustHintProvider uses the same name, so the glyph and its
        /// hint match.
        /// </summary>
        internal static string anyOfChoosenImageName = "dodaj";

        internal static string allOfChoosenImageName = "usun";


        /// <summary>
        /// Text shown while the UI is frozen during the asynchronous lookup fetches in
        /// ApplyLookupText.
        /// </summary>
        public static LocalizationKey lkPobieranieDanych = new LocalizationKey("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.InformationText,
            Key = "PobieranieDanych",
            PL = "Trwa pobieranie danych"
        };
        
        public RepositoryItem MakeParEditor(ParEditWrapper wrapper, IParentOperations parentOperations, Scope parentScope)
        {
            RepositoryItem result = null;

            var oper = wrapper.Operator;

            // The else branch relies on FitsWrapper having accepted the wrapper; any other
            // operator type would pass null here.
            if (oper is SingleBoParamOperator)
                result = MakeSingleBoEditor(oper as SingleBoParamOperator, parentOperations, parentScope);
            else                
                result = MakeMultipleBoEditor(oper as MultipleBoParamOperator, parentOperations, parentScope);

            wrapper.Behavior = new OperatorEditorBehavior()
            {
                EditType = EditType.ValueString
            };


            // Only the multiple editor is a popup container edit, so single editors get no hint
            // provider.
            if (result is RepositoryItemPopupContainerEdit)
            {
                var pce = result as RepositoryItemPopupContainerEdit;

                foreach (EditorButton eb in pce.Buttons)
                {
                    // A Glyph button exists only when AllowAnd is set; the first one found becomes
                    // the hint target.
                    if (eb.Kind == ButtonPredefines.Glyph)
                    {
                        CustHintProvider chp = new CustHintProvider() { Button = eb, Wrapper = wrapper };
                        wrapper.HintProvider = chp;
                        break;
                    }
                }

            }
            
            return result;
        }


        /// <summary>
        /// The text area is hidden, and both Click and ButtonClick are routed through a
        /// LatencyController, which either clears the value or opens the selection view.
        /// </summary>
        private static RepositoryItem MakeSingleBoEditor(SingleBoParamOperator po, IParentOperations parentOperations, Scope parentScope)
        {
            var valType = po.ValueType;

            Type lookedType = po.BoType;            
            var editor = new RepositoryItemButtonEdit() { TextEditStyle = TextEditStyles.HideTextEditor };

            // Handler that opens the selection view, shared by every route through the latency
            // controller.
            EventHandler cl = new EventHandler((object o, EventArgs e) =>
            {
                // Without update permission the click is ignored silently.
                if (po.PermissionsForUpdate != null && (!Cops.Permissions.CanAccess(po.PermissionsForUpdate).Can)) return;

                // The wrapper is fetched when the click happens, not captured when the editor is
                // built.
                var wrapper = parentOperations.GetCurrentWrapper();

                var be = (ButtonEdit)o;

                var bc = be.DataBindings.BindableComponent;

                // UidToSelect positions the selection view on the parameter's current value.
                var scope = new SelectScope(parentScope) { ScopedType = lookedType, UiTarget = ModalTarget.Main, DistinctName = po.SelectViewDistinctName, SelectMode = SelectModeEnum.Inherit};
                scope.UidToSelect = wrapper.Operator.Value;

                // Filters are ANDed, each in parentheses; e.g. "A=1" and "B=2" become "(A=1) and
                // (B=2)", stored under the "OperatorFilters" context key.
                if(po.Filters.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();

                    foreach(var sFilter in po.Filters)
                    {
                        if (sb.Length > 0) sb.Append(" and ");
                        sb.Append("(" + sFilter + ")");
                    }

                    scope.DataContext["OperatorFilters"] = new SimpleQueryAndContextItem() { Where = sb.ToString() };

                }

                // Runs after the Select command completes, writing the chosen row back to the
                // parameter.
                scope.AddCommandHandler(ExecutionStage.PostExecute, "Select", (object o2, EventArgs e2) =>
                {
                    var factory = Cops.Business.GetBusinessObjectFactory(lookedType);


                    wrapper.UseValue = true;
                    wrapper.Operator.Value = scope.DataSet.CurrentId;

                    var pa = scope.DataSet.Current.GetPropertyValueAccessor();

                    if (pa != null)
                    {

                        // Guids becomes the row's Guid in single quotes, or null when the row has
                        // no Guid property.
                        var iGuidsSupport = wrapper.Operator as IGuidsSupport;

                        if (pa.HasProperty("Guid"))
                            iGuidsSupport.Guids = "'" + pa["Guid"].ToString() + "'";
                        else
                            iGuidsSupport.Guids = null;
                    }

                    // The display text is filled in asynchronously by ApplyLookupText.
                    ApplyLookupText(po, factory, scope.DataSet.CurrentId, parentOperations, be);


                });

                // The selection view runs asynchronously; errors are shown to the user.
                scope.BeginRun(new AsyncHandler((object o2, AsyncArgs e2) => e2.WhenErrorThenShow()));


            });


            // Click and ButtonClick only record their sender (and button args) in the controller
            // and call Schedule; ToExecute acts on them later.
            var lc = new LatencyController() { Latency = 50 };

            lc.ToExecute = () =>
            {
                // ContextObject2 stays null when the Click handler scheduled the run, since that
                // handler sets only ContextObject.
                var e = ((ButtonPressedEventArgs)lc.ContextObject2);

                if (e != null)
                {
                    // The Close button clears the value, the displayed text and the Guids without
                    // opening the selection view.
                    if (e.Button.Kind == ButtonPredefines.Close)
                    {
                        po.Value = null;
                        ((BaseEdit)lc.ContextObject).EditValue = null;
                        po.Guids = null;
                    }
                    else
                    {
                        cl(lc.ContextObject, EventArgs.Empty);
                    }
                }
                else
                {
                    cl(lc.ContextObject, EventArgs.Empty);
                }

                // Both contexts are reset so a later plain Click is not mistaken for a Close
                // button press.
                lc.ContextObject = null;
                lc.ContextObject2 = null;
            };

            
            // Only the presence of the "AllowClearValue" key matters, not its value. Without it
            // there is no Close button and no ButtonClick handler, so only Click opens the
            // selection view.
            if (po.OperatorParams != null && po.OperatorParams.ContainsKey("AllowClearValue"))
            {
                editor.Buttons.Add(new EditorButton() { Kind = ButtonPredefines.Close });

                editor.ButtonClick +=
                    new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler((o, e) => { 
                        lc.ContextObject = o;
                        lc.ContextObject2 = e;
                        lc.Schedule();
                    });
            }


            editor.Click += new EventHandler((o, e) => {
                lc.ContextObject = o;
                lc.Schedule();
            });


            return editor ;

        }

        /// <summary>
        /// The value is a comma-separated id list, with '&amp;' appended for all-of mode.
        /// Buttons[0] is the Combo button, and a Glyph toggle button follows when AllowAnd is set.
        /// </summary>
        private static RepositoryItem MakeMultipleBoEditor(MultipleBoParamOperator iParamOperator, IParentOperations parentOperations, Scope parentScope)
        {
            var valType = iParamOperator.ValueType;


            Type lookedType = iParamOperator.BoType;



            var editor = new RepositoryItemPopupContainerEdit();

            var eb = new EditorButton(ButtonPredefines.Combo);
            // The Combo button width of 12 is multiplied by the image scale factor.
            eb.Width = 12 * (UiHelper.GetImagesScaleFactor());
            editor.Buttons.Add(eb);

            EditorButton kindButton = null;

            // The toggle's initial image reflects the current value: all-of if it contains '&',
            // any-of otherwise.
            if (iParamOperator.AllowAnd) 
            {
                var sizedImage = UiHelper.ScaleImage(8);

                kindButton = new EditorButton(ButtonPredefines.Glyph);
                editor.Buttons.Add(kindButton);


                {
                    var val = iParamOperator.Value;

                    if (val != null && val.ToString().Contains('&'))
                    {
                        kindButton.Image = Cops.Ui.GetSizedImage(allOfChoosenImageName, sizedImage);
                    }
                    else
                        kindButton.Image = Cops.Ui.GetSizedImage(anyOfChoosenImageName, sizedImage);
                }
            }

            editor.TextEditStyle = TextEditStyles.HideTextEditor;

            // With fewer than two potential values the Combo button is hidden and no popup list is
            // built.
            if (iParamOperator.PotentialValues.Count < 2)
            {
                editor.Buttons[0].Visible = false;
            }
            else
            {
                // The popup list shows each potential value's Name and is bound to
                // PotentialValues, so SelectedIndex maps straight into that list.
                var popupControl = new PopupContainerControl();
                editor.PopupControl = popupControl;

                var lb = new ListBoxControl();
                lb.Dock = DockStyle.Fill;
                popupControl.Controls.Add(lb);
                lb.DisplayMember = "Name";
                lb.DataSource = iParamOperator.PotentialValues;

                lb.Click += new EventHandler((oo, ee) =>
                {
                    // The editor is closed before the preset value and its Use flag are applied,
                    // then the data is refreshed.
                    SerializedParamValue spv = iParamOperator.PotentialValues[lb.SelectedIndex];

                    var pw = parentOperations.GetCurrentWrapper();

                    parentOperations.CloseEditor();

                    pw.Operator.DeserializeValue(spv.Value);
                    pw.Operator.UseValue = spv.Use;

                    parentOperations.RefreshData();
                });
            }

            // This one handler serves both the glyph toggle and opening the selection view.
            editor.ButtonClick +=
                new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler((o, e) =>
                {
                    if (iParamOperator.PermissionsForUpdate != null && (!Cops.Permissions.CanAccess(iParamOperator.PermissionsForUpdate).Can)) return;

                    var wrapper = parentOperations.GetCurrentWrapper();

                    var be = (ButtonEdit)o;

                    var bc = be.DataBindings.BindableComponent;


                    // Matching is by button Kind, so any Glyph button acts as the toggle.
                    if (kindButton != null && e.Button.Kind == kindButton.Kind)
                    {
                        var sizedImage = UiHelper.ScaleImage(8);


                        // The toggle rewrites the value: null becomes "&", "5,7" becomes "5,7&",
                        // "5,7&" becomes "5,7", and "&" becomes "" and then null.
                        var val = wrapper.Operator.Value;

                        string s2 = null;

                        if (val == null)
                        {
                            wrapper.Operator.Value = "&";
                            e.Button.Image = kindButton.Image = Cops.Ui.GetSizedImage(allOfChoosenImageName, sizedImage);
                        }
                        else
                        {
                            s2 = val.ToString();

                            if (s2.Contains("&"))
                            {
                                // Replace strips every '&', not only the trailing one.
                                s2 = s2.Replace("&", "");

                                if (s2 == "")
                                    s2 = null;

                                wrapper.Operator.Value = s2;
                                e.Button.Image = kindButton.Image = Cops.Ui.GetSizedImage(anyOfChoosenImageName, sizedImage);
                            }
                            else
                            {
                                s2 += "&";
                                wrapper.Operator.Value = s2;
                                e.Button.Image = kindButton.Image = Cops.Ui.GetSizedImage(allOfChoosenImageName, sizedImage);
                            }
                        }

                        // The summary text is refreshed only for several ids; a single id or a
                        // null value leaves the display unchanged. ShowEditor and CloseEditor
                        // bracket the update so the active editor receives the text.
                        if (s2 != null && s2.Contains(","))
                        {
                            parentOperations.ShowEditor();

                            if (s2.Contains("&"))
                            {
                                // These summary texts are looked up by purpose and key strings
                                // rather than through the LocalizationKey fields.
                                var s = Cops.Localization.LocalizeString("InformationText", "AllOfChoosenElements");
                                be.EditValue = s;
                                wrapper.Value = s;

                            }
                            else
                            {

                                string s = null;

                                if (iParamOperator.AllowAnd)
                                {
                                    s = Cops.Localization.LocalizeString("InformationText", "AnyOfChoosenElements");
                                }
                                else
                                {
                                    s = Cops.Localization.LocalizeString("InformationText", "ChoosenElements");
                                }

                                be.EditValue = s;
                                wrapper.Value = s;

                            }

                            parentOperations.CloseEditor();
                        }

                        wrapper.UseValue = true;

                    }
                    else
                    {

                        // Only a DropDown-kind button returns here; every other non-glyph button,
                        // including the Combo button, opens the selection view.
                        if (e.Button.Kind == ButtonPredefines.DropDown)
                        {
                            return;
                        }


                        // The all-of flag is read before the view opens, so the new id list keeps
                        // the mode by appending '&'.
                        var isAnd = false;

                        var val = wrapper.Operator.Value;

                        if (val != null)
                        {
                            var s = val.ToString();

                            if (s.Contains('&'))
                                isAnd = true;
                        }



                        var scope = new SelectScope(parentScope) { ScopedType = lookedType, UiTarget = ModalTarget.Main, DistinctName = iParamOperator.SelectViewDistinctName };

                        var pValue = wrapper.Operator.Value;

                        // A value with commas pre-checks each id, dropping the "&" marker and
                        // anything that does not parse as Int64; e.g. "5,7&" checks 5 and 7. A
                        // single id only positions the view on it.
                        if (pValue is String)
                        {

                            var s = (string)pValue;

                            if (s.Contains(','))
                            {
                                var l = new List<object>();

                                foreach (var x in s.Split(','))
                                {

                                    if (x == "&")
                                        continue;

                                    long id = 0;

                                    if (Int64.TryParse(x.Trim('&'), out id))
                                        l.Add(id);

                                }

                                // UidsToCheck is set only when at least one id parsed.
                                if (l.Count > 0)
                                    scope.UidsToCheck = l;
                            }
                            else
                            {
                                long id = 0;

                                // A value of "&" alone trims to "" and fails to parse, so nothing
                                // is preselected.
                                if (Int64.TryParse(s.Trim('&'), out id))
                                {
                                    scope.UidToSelect = id;
                                }
                            }
                        }

                        scope.AddCommandHandler(ExecutionStage.PostExecute, "Select", (object o2, EventArgs e2) =>
                        {
                            var factory = Cops.Business.GetBusinessObjectFactory(lookedType);

                            // When the data set reports checked rows they define the result;
                            // otherwise the current row is used further down.
                            var iChecked = scope.DataSet as ICheckProvider;

                            if (iChecked != null)
                            {
                                var uids = iChecked.GetCheckedUidsEnumerator();

                                StringBuilder sb = new StringBuilder();

                                var c = 0;

                                object LastUid = null;

                                // The ids are joined with commas, e.g. checked 5 and 7 give "5,7".
                                // LastUid keeps the first uid enumerated.
                                while (uids.MoveNext())
                                {

                                    c++;

                                    if (sb.Length > 0) sb.Append(",");

                                    sb.Append(uids.Current.ToString());

                                    if (LastUid == null)
                                        LastUid = uids.Current;
                                }



                                // In all-of mode "5,7" becomes "5,7&".
                                if (isAnd) sb.Append("&");

                                var objects = iChecked.GetCheckedObjectsEnumerator();

                                StringBuilder sbGuids = new StringBuilder();

                                // Guid collection stops at the first object without a Guid
                                // property, so sbGuids may cover only the leading objects or stay
                                // empty.
                                while (objects.MoveNext())
                                {

                                    var pa = objects.Current.GetPropertyValueAccessor();

                                    if (!pa.HasProperty("Guid"))
                                        break;

                                    if (sbGuids.Length > 0) sbGuids.Append(",");

                                    sbGuids.Append("'" + pa["Guid"].ToString() + "'");

                                }

                                // With nothing checked, execution falls through to the current-row
                                // path.
                                if (c > 0)
                                {
                                    wrapper.UseValue = true;

                                    var scoped = sb.ToString();

                                    var iGuidsSupport = wrapper.Operator as IGuidsSupport;


                                    // Guids is replaced only when at least one Guid was collected.
                                    if (sbGuids.Length > 0)
                                        iGuidsSupport.Guids = sbGuids.ToString();

                                    wrapper.Operator.Value = scoped;

                                    // One checked id gets its real lookup text; several ids get a
                                    // localized summary chosen by mode and by AllowAnd.
                                    if (c == 1)
                                    {
                                        ApplyLookupText(iParamOperator, factory, LastUid, parentOperations, be);
                                    }
                                    else
                                    {

                                        parentOperations.ShowEditor();

                                        if (c > 1)
                                        {

                                            if (isAnd)
                                            {
                                                var s = Cops.Localization.LocalizeString("InformationText", "AllOfChoosenElements");
                                                be.EditValue = s;

                                            }
                                            else
                                            {

                                                if (iParamOperator.AllowAnd)
                                                {
                                                    var s = Cops.Localization.LocalizeString("InformationText", "AnyOfChoosenElements");
                                                    be.EditValue = s;
                                                }
                                                else
                                                {
                                                    var s = Cops.Localization.LocalizeString("InformationText", "ChoosenElements");
                                                    be.EditValue = s;
                                                }
                                            }
                                        }
                                        else
                                            be.EditValue = scoped;

                                        parentOperations.CloseEditor();
                                    }

                                    // Returning here skips the current-row path below.
                                    return;


                                }
                            }

                            wrapper.UseValue = true;
                            // The current id is stored as a string, matching the comma-separated
                            // format.
                            wrapper.Operator.Value = ((object)scope.DataSet.CurrentId).ToString();

                            var currentPa = scope.DataSet.Current.GetPropertyValueAccessor();

                            var currentGuidsSupport = wrapper.Operator as IGuidsSupport;

                            if (currentPa.HasProperty("Guid"))
                                currentGuidsSupport.Guids = "'" + currentPa["Guid"].ToString() + "'";
                            else
                                currentGuidsSupport.Guids = null;


                            ApplyLookupText(iParamOperator, factory, scope.DataSet.CurrentId, parentOperations, be);
                        });


                        // Operator filters are combined exactly as in the single editor.
                        if (iParamOperator.Filters.Count > 0)
                        {
                            StringBuilder sb = new StringBuilder();

                            foreach (var sFilter in iParamOperator.Filters)
                            {
                                if (sb.Length > 0) sb.Append(" and ");
                                sb.Append("(" + sFilter + ")");
                            }

                            scope.DataContext["OperatorFilters"] = new SimpleQueryAndContextItem() { Where = sb.ToString() };

                        }

                        scope.BeginRun(new AsyncHandler((object o2, AsyncArgs e2) => e2.WhenErrorThenShow()));

                    }


                });
            return editor;

        }

        /// <summary>
        /// The text source is chosen in order: the operator's LookupPropertyName read from the
        /// fetched object, then an ILightFactory's lookup-text fetch, then the fetched object's
        /// LookupText. Each path freezes the UI after starting its fetch and unfreezes it in the
        /// callback.
        /// </summary>
        private static void ApplyLookupText(IParamOperator po, IBusinessObjectFactory factory, object uid, IParentOperations parentOperations, BaseEdit be)
        {
            string lpn = null;

            {

                // Only the two business-object operator types carry a LookupPropertyName; other
                // operators leave lpn null.
                var op = po as SingleBoParamOperator;

                if (op != null)
                    lpn = op.LookupPropertyName;
                else
                {
                    var op2 = po as MultipleBoParamOperator;

                    if (op2 != null)
                        lpn = op2.LookupPropertyName;
                }
            }

            if (lpn != null)
            {
                factory.BeginFetch(uid, (o3, e3) =>
                {

                    // ShowEditor is called before EditValue is set so the text lands in an active
                    // editor.
                    Cops.Ui.UnFreeze();

                    parentOperations.ShowEditor();

                    be.EditValue = e3.Object.GetPropertyValue(lpn);

                }


                );

                Cops.Ui.Freeze(lkPobieranieDanych);
                // Each path returns after freezing, so only one fetch is started.
                return;
            }

            if (factory is ILightFactory)
            {
                var f = factory as ILightFactory;

                f.BeginFetchLookupText(uid, (o3, e3) =>
                {

                    Cops.Ui.UnFreeze();

                    parentOperations.ShowEditor();

                    // Here the callback's Object is the lookup text itself, not a business object.
                    be.EditValue = e3.Object;

                });
                Cops.Ui.Freeze(lkPobieranieDanych);
                return;

            }

            factory.BeginFetch(uid, (o3, e3) =>
            {
                Cops.Ui.UnFreeze();

                parentOperations.ShowEditor();

                be.EditValue = e3.Object.LookupText;

            });

            // Freeze comes after BeginFetch is issued; the callback undoes it.
            Cops.Ui.Freeze(lkPobieranieDanych);
        }

    }
}
