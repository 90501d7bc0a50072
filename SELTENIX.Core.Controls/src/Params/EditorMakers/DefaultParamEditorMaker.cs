/*
 * Builds the in-place editors for parameter operators and picks the editor kind from the
 * operator's value type. Each editor is a DevExpress repository item, and the method also records
 * on the wrapper whether the grid holds the raw value or a display string. Plain types get simple
 * editors. The three range types get popup container editors whose inner controls are built lazily
 * on the first popup. Every popup reloads its controls from the current wrapper's operator, and
 * QueryResultValue builds a new range from those controls, writes it back to the operator, sets
 * UseValue and closes the editor. Each handler fetches the wrapper through
 * parentOperations.GetCurrentWrapper when it runs, so one repository item serves whichever row is
 * being edited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Controls.Helpers;
using DevExpress.XtraEditors.Mask;

namespace SELTENIX.Core.Controls.Params.EditorMakers
{
    /// <summary>
    /// FitsWrapper accepts wrappers whose operator is DefaultParamOperator or
    /// CheckedRecordsParamOperator. MakeParEditor then builds the editor, and the private Make*
    /// helpers keep their per-editor state in closures over local variables rather than in fields.
    /// </summary>
    internal class DefaultParamEditorMaker : IParamEditorMaker
    {
        /// <summary>
        /// Colour shared by the three link labels (system ranges, years, months) in the date range
        /// popup.
        /// </summary>
        private static Color LinkColor = SystemColors.HotTrack;
        public static LocalizationKey lkPrzedzialMusiBycZamkniety = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "PrzedzialMusiBycZamkniety", PL = "Przedział musi być zamknięty" };
        /// <summary>
        /// Group names for the localization keys below. The value group labels the decimal and int
        /// range popups, and the date group labels the date range popup.
        /// </summary>
        static string keyDateGroup = "EdytorZakresuDat";
        static string keyValueGroup = "EdytorZakresuWartosci";
        public static LocalizationKey lkValueOd = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Normal, Group = keyValueGroup, Key = "Value.Od", PL = "Od" };
        public static LocalizationKey lkValueDo = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Normal, Group = keyValueGroup, Key = "Value.Do", PL = "Do" };
        public static LocalizationKey lkDateOd = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Normal, Group = keyDateGroup, Key = "DateRange.Od", PL = "Od" };
        public static LocalizationKey lkDateDo = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Normal, Group = keyDateGroup, Key = "DateRange.Do", PL = "Do" };
        public static LocalizationKey lkSystemoweZakresyDanych = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Normal, Group = keyDateGroup, Key = "SystemoweZakresyDanych", PL = "Systemowe" };
        public static LocalizationKey lkLata = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Normal, Group = keyDateGroup, Key = "Lata", PL = "Lata" };
        public static LocalizationKey lkMiesiace = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Normal, Group = keyDateGroup, Key = "Miesiace", PL = "Miesiące" };
        /// <summary>
        /// lkTydzien and lkDzien give only the first character of their localized text as the
        /// caption of the shift buttons. The four DoTylu/DoPrzodu keys become those buttons'
        /// tooltips.
        /// </summary>
        public static LocalizationKey lkDzienDoTylu = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Control, Key = "DzienDoTylu", PL = "Dzień do tyłu" };
        public static LocalizationKey lkTydzienDoTylu = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Control, Key = "TydzienDoTylu", PL = "Tydzień do tyłu" };
        public static LocalizationKey lkDzienDoPrzodu = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Control, Key = "DzienDoPrzodu", PL = "Dzień do przodu" };
        public static LocalizationKey lkTydzienDoPrzodu = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Control, Key = "TydzienDoPrzodu", PL = "Tydzień do przodu" };
        public static LocalizationKey lkTydzien = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Control, Key = "Tydzien", PL = "Tydzień" };
        public static LocalizationKey lkMiesiac = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Control, Key = "Miesiac", PL = "Miesiąc" };
        public static LocalizationKey lkDzien = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Control, Key = "Dzien", PL = "Dzień" };
        /// <summary>
        /// Menu texts for the glyph button's context menu on the single date editor built by
        /// MakeDateEditor.
        /// </summary>
        public static LocalizationKey lkDzisiaj = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.MenuItem, Group="Date", Key = "Dzisiaj", PL = "Dzisiaj" };
        public static LocalizationKey lkWczoraj = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.MenuItem, Group="Date", Key = "Wczoraj", PL = "Wczoraj" };
        public static LocalizationKey lkJutro = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.MenuItem, Group="Date", Key = "Jutro", PL = "Jutro" };

        /// <summary>
        /// Pure type test on the operator. A null Operator yields false, because the `is` test is
        /// false for null.
        /// </summary>
        public bool FitsWrapper(ParEditWrapper wrapper)
        {
            return wrapper.Operator is DefaultParamOperator || wrapper.Operator is CheckedRecordsParamOperator;
        }

        /// <summary>
        /// Matches the value type by exact Type equality, so nullable or derived types (for example
        /// typeof(int?)) match no branch. In that case the method returns null and leaves
        /// wrapper.Behavior untouched.
        /// </summary>
        public RepositoryItem MakeParEditor(ParEditWrapper wrapper, IParentOperations parentOperations, Scope parentScope)
        {
            RepositoryItem item = null;
            IParamOperator oper = wrapper.Operator;
            // int, double and decimal share one spin editor and differ only in the mask and bounds
            // set below.
            if (oper.ValueType == typeof(int) || oper.ValueType == typeof(double) || oper.ValueType == typeof(decimal))
            {
                RepositoryItemSpinEdit spin = new RepositoryItemSpinEdit();
                item = spin;
                wrapper.Behavior = new OperatorEditorBehavior() { EditType = EditType.Value };
                // Only int gets the "n0" numeric mask, which shows no decimal places. double and
                // decimal keep the spin editor's default mask.
                if(oper.ValueType == typeof(int))
                {
                    spin.Mask.EditMask = "n0";
                    spin.Mask.MaskType = MaskType.Numeric;
                }

                // Bounds are applied only for DefaultParamOperator, so a
                // CheckedRecordsParamOperator keeps the spin defaults. MinValue and MaxValue are
                // strings parsed with decimal.Parse in the current culture, and text that isn't a
                // number throws FormatException here.
                DefaultParamOperator op = oper as DefaultParamOperator;
                if (op != null)
                {
                    if(op.MinValue != null) spin.MinValue = decimal.Parse(op.MinValue);
                    if (op.MaxValue != null) spin.MaxValue = decimal.Parse(op.MaxValue);
                    // When only one bound is configured, the other side is widened to
                    // ±999999999999 so it isn't left at the spin default. For example, MaxValue
                    // "100" with no MinValue gives the range -999999999999..100.
                    if (op.MinValue == null && op.MaxValue != null) spin.MinValue = -999999999999;
                    if (op.MaxValue == null && op.MinValue != null) spin.MaxValue = 999999999999;
                }
            }
            else if(oper.ValueType == typeof(bool))
            {
                // The Click handler queues a close of the editor and, nested inside that, a
                // reopen. ShowEditor is therefore queued only after CloseEditor has run.
                item = new RepositoryItemCheckEdit();
                item.Click += delegate
                {
                    Sync.SynchronizeDelayed(0, delegate
                    {
                        parentOperations.CloseEditor();
                        Sync.SynchronizeDelayed(0, delegate
                        {
                            parentOperations.ShowEditor();
                        });
                    });
                };
                wrapper.Behavior = new OperatorEditorBehavior() { EditType = EditType.Value };
            }
            else if (oper.ValueType == typeof(DateTime))
            {
                // The date editor stores a DateTime directly, so Behavior is EditType.Value.
                var dateEditor = MakeDateEditor(oper.ValueType, parentOperations);
                wrapper.Behavior = new OperatorEditorBehavior() { EditType = EditType.Value };
                item = dateEditor;
            }
            else if (oper.ValueType == typeof(string))
            {
                // Both "MemoEditor" and "IsPassword" are tested only for presence, and their
                // values in OperatorParams are ignored. MemoEditor is checked first, so a memo
                // editor never gets password masking.
                DefaultParamOperator op = oper as DefaultParamOperator;
                if (op.OperatorParams.ContainsKey("MemoEditor"))
                {
                    RepositoryItemMemoExEdit ed = new RepositoryItemMemoExEdit();
                    wrapper.Behavior = new OperatorEditorBehavior() { EditType = EditType.Value };
                    item = ed;
                }
                else
                {
                    RepositoryItemTextEdit edit = new RepositoryItemTextEdit();
                    wrapper.Behavior = new OperatorEditorBehavior() { EditType = EditType.Value };
                    item = edit;
                    if (op.OperatorParams.ContainsKey("IsPassword"))
                    {
                        edit.PasswordChar = '*';
                    }
                }
            }
            else if (oper.ValueType == typeof(DateRange))
            {
                // The range types use EditType.ValueString because their QueryResultValue handlers
                // put display text into e.Value. The real range object is written to the operator
                // directly.
                var dateRangeEditor = MakeDateRangeEditor(oper.ValueType, oper, parentOperations);
                wrapper.Behavior = new OperatorEditorBehavior() { EditType = EditType.ValueString };
                item = dateRangeEditor;
            }
            else if (oper.ValueType == typeof(DecimalRange))
            {
                var decimalRangeEditor = MakeDecimalRangeEditor(oper.ValueType, parentOperations);
                wrapper.Behavior = new OperatorEditorBehavior() { EditType = EditType.ValueString };
                item = decimalRangeEditor;
            }
            else if (oper.ValueType == typeof(IntRange))
            {
                var intRangeEditor = MakeIntRangeEditor(oper.ValueType, parentOperations);
                wrapper.Behavior = new OperatorEditorBehavior() { EditType = EditType.ValueString };
                item = intRangeEditor;
            }
            // Null when the value type matched none of the branches above.
            return item;
        }

        /// <summary>
        /// Builds the popup editor for DateRange values: two check+date rows, week and day shift
        /// buttons, and link labels with menus for system presets, years and months. MetaToApply
        /// holds the name of a chosen preset until any user edit clears it. On accept, that name
        /// goes into Operator.MetaValue next to the concrete range.
        /// </summary>
        private static RepositoryItemPopupContainerEdit MakeDateRangeEditor(Type dataType, IParamOperator parOperator, IParentOperations parentOperations)
        {
            // Captured by every closure below and shared by all rows that use this repository
            // item. Each Popup resets it from the current operator's MetaValue.
            string MetaToApply = null;
            // This initial value is replaced inside createControls by the check box height plus 2.
            // That height is the vertical step for the second row and for the link labels.
            int rowHeight = UiHelper.ScaleSize(18);
            RepositoryItemPopupContainerEdit popupEditorControl = new RepositoryItemPopupContainerEdit();
            // The dropdown button's width scales with the image scale factor, for example 24 at a
            // factor of 2.
            popupEditorControl.Buttons[0].Width = 12 * UiHelper.GetImagesScaleFactor();
            PopupContainerControl popupContainerControl = new PopupContainerControl();
            popupContainerControl.Width = UiHelper.ScaleSize(250);
            popupContainerControl.Height = UiHelper.ScaleSize(150);
            popupEditorControl.ShowPopupCloseButton = false;
            // Flags is checked for null first, then for the "SyncWithSystemCurrentDateRange"
            // entry. Only then is the editor linked to the system date range configuration, with
            // the form element "Zakres" set to "SessionContext".
            if (parOperator.Flags != null && parOperator.Flags.Contains("SyncWithSystemCurrentDateRange"))
            {
                ConfigurationLinkHelper.LinkToConfiguration(popupEditorControl, "SELTENIX.Core.Interfaces.SystemCurrentDateRange", delegate(FormScope fs)
                {
                    fs.Elements["Zakres"] = "SessionContext";
                });
                popupEditorControl.ActionButtonIndex = 1;
            }
            popupEditorControl.PopupControl = popupContainerControl;
            CheckEdit c1 = null;
            CheckEdit c2 = null;
            DateEdit d1 = null;
            DateEdit d2 = null;

            // Runs once, from the first Popup. Until then c1, c2, d1 and d2 are null, so the Popup
            // handler must run before QueryResultValue.
            Action createControls = delegate
            {
                c1 = new CheckEdit()
                {
                    Text = lkDateOd.Localize(),
                    Width = UiHelper.ScaleSize(38)
                };
                // The row step follows the real check box height, so the rows don't overlap at
                // other DPI scales.
                rowHeight = c1.Height + 2;
                c2 = new CheckEdit()
                {
                    Top = rowHeight,
                    Text = lkDateDo.Localize(),
                    Width = UiHelper.ScaleSize(38)
                };
                d1 = new DateEdit()
                {
                    Left = UiHelper.ScaleSize(40),
                    Width = UiHelper.ScaleSize(74)
                };
                d2 = new DateEdit()
                {
                    Left = UiHelper.ScaleSize(40),
                    Width = UiHelper.ScaleSize(74),
                    Top = rowHeight
                };
                // Clears MetaToApply only when the sender has focus, that is when the user edits
                // it. Programmatic changes from Popup or from the preset menu leave the chosen
                // preset intact.
                EventHandler inputChanged = delegate(object o, EventArgs e)
                {
                    Control co = (Control)o;
                    if (co.Focused || co.ContainsFocus) MetaToApply = null;
                };
                c1.CheckedChanged += inputChanged;
                c2.CheckedChanged += inputChanged;
                d1.EditValueChanged += inputChanged;
                d2.EditValueChanged += inputChanged;
                popupContainerControl.Controls.AddRange(new Control[] { 
                    c1, d1,
                    c2, d2
                });
                c1.Tag = d1;
                d2.Tag = d2;

                // The date edits are enabled only while their check box is ticked. Popup also sets
                // Enabled explicitly, because CheckedChanged doesn't fire when Checked keeps its
                // value.
                c1.CheckedChanged += delegate
                {
                    d1.Enabled = c1.Checked;
                };
                c2.CheckedChanged += delegate
                {
                    d2.Enabled = c2.Checked;
                };

                // Layout metrics. Each shift button is btnHeight wide and smallheight tall, and
                // vdelta lifts the "-" and "+" labels above the buttons.
                int btnWidth = UiHelper.ScaleSize(60);
                int btnHeight = UiHelper.ScaleSize(20);
                int smallheight = UiHelper.ScaleSize(22);
                int x = UiHelper.ScaleSize(5);
                int vdelta = UiHelper.ScaleSize(15);
                ToolTip tt = new ToolTip();
                // Shifting moves both date edits by the same number of days, whether or not their
                // boxes are ticked, so the span length is kept. For example, 1–7 March moved a
                // week back becomes 22–28 February. MetaToApply is cleared because the shifted
                // range no longer matches a preset.
                Button btn = new Button { FlatStyle = FlatStyle.Flat, Text = lkTydzien.Localize().Substring(0, 1), Size = new Size(btnHeight, smallheight) };
                btn.Click += delegate
                {
                    d1.DateTime = d1.DateTime.AddDays(-7);
                    d2.DateTime = d2.DateTime.AddDays(-7);
                    MetaToApply = null;
                };
                btn.Location = new Point(x, btnWidth);
                tt.SetToolTip(btn, lkTydzienDoTylu.Localize());
                popupContainerControl.Controls.Add(btn);
                btn = new Button { FlatStyle = FlatStyle.Flat, Text = lkDzien.Localize().Substring(0, 1), Size = new Size(btnHeight, smallheight) };
                btn.Click += delegate
                {
                    d1.DateTime = d1.DateTime.AddDays(-1);
                    d2.DateTime = d2.DateTime.AddDays(-1);
                    MetaToApply = null;
                };
                // The second button sits one pixel after the first. The third and fourth add 5
                // extra pixels, which splits the backward pair from the forward pair.
                btn.Location = new Point(x + smallheight + 1, btnWidth);
                tt.SetToolTip(btn, lkDzienDoTylu.Localize());
                popupContainerControl.Controls.Add(btn);
                btn = new Button { FlatStyle = FlatStyle.Flat, Text = lkDzien.Localize().Substring(0, 1), Size = new Size(btnHeight, smallheight) };
                btn.Click += delegate
                {
                    d1.DateTime = d1.DateTime.AddDays(1);
                    d2.DateTime = d2.DateTime.AddDays(1);
                    MetaToApply = null;
                };
                btn.Location = new Point(x + 5 + (smallheight + 1) * 2, btnWidth);
                tt.SetToolTip(btn, lkDzienDoPrzodu.Localize());
                popupContainerControl.Controls.Add(btn);
                btn = new Button { FlatStyle = FlatStyle.Flat, Text = lkTydzien.Localize().Substring(0, 1), Size = new Size(btnHeight, smallheight) };
                btn.Click += delegate
                {
                    d1.DateTime = d1.DateTime.AddDays(7);
                    d2.DateTime = d2.DateTime.AddDays(7);
                    MetaToApply = null;
                };
                btn.Location = new Point(x + 5 + (smallheight + 1) * 3, btnWidth);
                tt.SetToolTip(btn, lkTydzienDoPrzodu.Localize());
                popupContainerControl.Controls.Add(btn);

                Label lab = new Label();
                lab.Text = "-";
                lab.Size = new Size(btnHeight, smallheight);
                // The "-" label sits above the backward pair and the "+" label above the forward
                // pair. SendToBack keeps them under the buttons where the two overlap.
                lab.Location = new Point(x + (int)(btnHeight * 0.5), btnWidth - vdelta);
                popupContainerControl.Controls.Add(lab);
                lab.SendToBack();

                lab = new Label();
                lab.Text = "+";
                lab.Size = new Size(btnHeight, smallheight);
                lab.Location = new Point(x + 5 + (int)(btnHeight * 2.5), btnWidth - vdelta);
                popupContainerControl.Controls.Add(lab);
                lab.SendToBack();

                // Link label that opens a context menu of named system date ranges, the meta
                // values.
                var labMeta = new LinkLabel() { Text = (lkSystemoweZakresyDanych.Localize()) };
                labMeta.LinkColor = LinkColor;
                ContextMenu metaCm = new ContextMenu();
                labMeta.AutoSize = true;
                // Each item's text is localized from the meta name. A click resolves the range
                // through ParamsOps.GetValueFromMeta. An open side unticks its box and leaves that
                // date edit unchanged. MetaToApply is assigned after the box and date changes, so
                // the preset name survives them.
                Func<string, MenuItem> getMenuItem = metaName =>
                {
                    MenuItem menuItem = new MenuItem();
                    menuItem.Text = (Ops.Localizator.LocalizeString("InformationText", "DateRangeText", metaName));
                    menuItem.Click += delegate
                    {
                        DateRange range = ParamsOps.GetValueFromMeta(metaName) as DateRange;
                        if(range.From.HasValue)
                        {
                            c1.Checked = true;
                            d1.DateTime = range.From.Value;
                        }
                        else c1.Checked = false;
                        if (range.To.HasValue)
                        {
                            c2.Checked = true;
                            d2.DateTime = range.To.Value;
                        }
                        else c2.Checked = false;

                        MetaToApply = metaName;
                        parentOperations.CloseEditor();
                    };
                    return menuItem;
                };
                MenuItem item = null;
                // The wrapper is read when the controls are built, so the
                // Exclude.SystemCurrentDateRange choice is fixed by the row current at the first
                // popup. Later rows sharing this item get the same menu.
                ParEditWrapper wr = parentOperations.GetCurrentWrapper();
                DefaultParamOperator op = wr.Operator as DefaultParamOperator;
                if(!op.OperatorParams.ContainsKey("Exclude.SystemCurrentDateRange"))
                {
                    item = getMenuItem("SystemCurrentDateRange");
                    metaCm.MenuItems.Add(item);
                }
                // The remaining presets are always added, in this fixed order.
                item = getMenuItem("CurrentYearRange");
                metaCm.MenuItems.Add(item);
                item = getMenuItem("CurrentMonthRange");
                metaCm.MenuItems.Add(item);
                item = getMenuItem("PreviousMonthRange");
                metaCm.MenuItems.Add(item);
                item = getMenuItem("CurrentWeekRange");
                metaCm.MenuItems.Add(item);
                item = getMenuItem("PreviousWeekRange");
                metaCm.MenuItems.Add(item);
                item = getMenuItem("CurrentDayRange");
                metaCm.MenuItems.Add(item);
                item = getMenuItem("PreviousDayRange");
                metaCm.MenuItems.Add(item);
                item = getMenuItem("FullDateRange");
                metaCm.MenuItems.Add(item);
                labMeta.ContextMenu = metaCm;
                labMeta.Top = 0;
                labMeta.Left = d1.Left + d1.Width + UiHelper.ScaleSize(10);
                labMeta.Click += delegate
                {
                    // An empty Point opens the menu at the label's top-left corner.
                    metaCm.Show(labMeta, new Point());
                };
                popupContainerControl.Controls.Add(labMeta);

                var labYears = new LinkLabel() { Text = (lkLata.Localize()) };
                labYears.LinkColor = LinkColor;
                ContextMenu mcm = new ContextMenu();
                // One entry per year from 2009 through next year inclusive, that is maxYear − 2009
                // + 1 entries.
                int maxYear = DateTime.Today.Year + 1;
                for (int cy = 2009; cy <= maxYear; cy++)
                {
                    // A for loop shares one variable across all its iterations. Without this copy,
                    // every handler would see the final cy value, maxYear + 1.
                    int currentYear = cy;
                    MenuItem it = new MenuItem() { Text = cy.ToString() };
                    it.Click += delegate
                    {
                        c1.Checked = true;
                        c2.Checked = true;
                        d1.DateTime = new DateTime(currentYear, 1, 1);
                        // The last day of the year is the first day of the next year minus one
                        // day. Picking a year ticks both boxes and clears MetaToApply.
                        d2.DateTime = new DateTime(currentYear + 1, 1, 1).AddDays(-1);
                        MetaToApply = null;
                    };
                    mcm.MenuItems.Add(it);
                }
                labYears.ContextMenu = mcm;
                labYears.Top = rowHeight;
                labYears.Left = d1.Left + d1.Width + UiHelper.ScaleSize(10);
                labYears.Click += delegate
                {
                   mcm.Show(labYears, new Point());
                };
                popupContainerControl.Controls.Add(labYears);

                var labMonths = new LinkLabel() { Text = (lkMiesiace.Localize()) };
                labMonths.LinkColor = LinkColor;
                ContextMenu mcm2 = new ContextMenu();
                for (int cm = 1; cm <= 12; cm++)
                {
                    // This copy keeps each handler's month separate. The year 2010 is used only to
                    // format the month name with "MMMM" in the current culture.
                    int currentMonth = cm;
                    MenuItem it = new MenuItem() { Text = new DateTime(2010, cm, 1).ToString("MMMM") };
                    it.Click += delegate
                    {
                        c1.Checked = true;
                        c2.Checked = true;
                        // The year is taken from d1. A year below 1900 means d1 holds no real
                        // date, and the current year is used instead.
                        int year = d1.DateTime.Year;
                        if (year < 1900) year = DateTime.Now.Year;
                        d1.DateTime = new DateTime(year, currentMonth, 1);
                        // The month end is the first day of the next month minus one day, so
                        // February in a leap year ends on the 29th. December rolls over to 1
                        // January of the next year before subtracting.
                        if (currentMonth < 12)
                        {
                            d2.DateTime = new DateTime(year, currentMonth + 1, 1).AddDays(-1);
                        }
                        else
                        {
                            d2.DateTime = new DateTime(year + 1, 1, 1).AddDays(-1);
                        }
                        MetaToApply = null;
                    };
                    mcm2.MenuItems.Add(it);
                }
                labMonths.ContextMenu = mcm2;
                labMonths.Top = rowHeight * 2;
                labMonths.Left = d1.Left + d1.Width + UiHelper.ScaleSize(10);
                labMonths.Click += delegate
                {
                     mcm2.Show(labMonths, new Point());
                };
                popupContainerControl.Controls.Add(labMonths);

                // The actions bar from ParamEditorsHelper is added last, after all the other
                // controls.
                popupContainerControl.Controls.Add(ParamEditorsHelper.MakePopupControlActionsBar(popupContainerControl, popupEditorControl));
            };
            // Guards the one-time build of the controls for this repository item.
            bool first = true;
            popupEditorControl.Popup += delegate
            {
                ParEditWrapper wr = parentOperations.GetCurrentWrapper();
                if (first)
                {
                    first = false;
                    createControls.Invoke();
                    DefaultParamOperator oper = wr.Operator as DefaultParamOperator;
                    // RequireClosedRange forces both boxes ticked and disabled, so neither side
                    // can be left open. This runs only once, for the wrapper current at the first
                    // popup.
                    if (oper.OperatorParams.ContainsKey("RequireClosedRange"))
                    {
                        c1.Checked = true;
                        c1.Enabled = false;
                        c2.Checked = true;
                        c2.Enabled = false;
                    }
                }
                // Every popup reloads the controls from the operator. MetaToApply is restored from
                // MetaValue, so reopening and accepting without edits keeps the preset name.
                object o = wr.Operator.Value;
                MetaToApply = wr.Operator.MetaValue;
                // With no value and RequireClosedRange set, the current-year preset from
                // ParamsOps.MetaValues is shown as a starting range.
                if (o == null)
                {
                    DefaultParamOperator oper = wr.Operator as DefaultParamOperator;
                    if (oper.OperatorParams.ContainsKey("RequireClosedRange"))
                    {
                        o = ParamsOps.MetaValues["CurrentYearRange"]();
                    }
                }
                if (o == null)
                {
                    c1.Checked = false;
                    c2.Checked = false;
                }
                else
                {
                    // The operator's Value must be a DateRange here, or the cast throws
                    // InvalidCastException. An open side leaves its date edit at whatever it
                    // showed before.
                    DateRange range = (DateRange)o;
                    c1.Checked = range.From.HasValue;
                    c2.Checked = range.To.HasValue;
                    if(c1.Checked) d1.DateTime = range.From.Value;
                    if (c2.Checked) d2.DateTime = range.To.Value;
                }
                d1.Enabled = c1.Checked;
                d2.Enabled = c2.Checked;
            };
            var drser = DefaultServicers.GetSerializator<DateRange>();
            // Builds the range from the ticked sides only. With both sides unticked, the value and
            // display become null and UseValue is false. Otherwise e.Value receives the operator's
            // ValueString, which matches EditType.ValueString.
            popupEditorControl.QueryResultValue += delegate(object o, QueryResultValueEventArgs e)
            {
                ParEditWrapper wr = parentOperations.GetCurrentWrapper();
                DateRange newValue = new DateRange();
                if (c1.Checked) newValue.From = d1.DateTime;
                if (c2.Checked) newValue.To = d2.DateTime;
                if(!newValue.From.HasValue && !newValue.To.HasValue)
                {
                    e.Value = null;
                    wr.Operator.Value = null;
                    wr.UseValue = false;
                }
                else
                {
                    wr.Operator.Value = newValue;
                    // MetaValue always follows MetaToApply; a manual edit clears MetaToApply,
                    // so the earlier meta value on the operator is cleared as well.
                    wr.Operator.MetaValue = MetaToApply;
                    e.Value = wr.Operator.ValueString;
                    wr.UseValue = true;
                }
                // The editor is closed after the value has been written back to the operator.
                parentOperations.CloseEditor();
            };
            // The popup doesn't close on an outer click or on lost focus, so it is dismissed
            // through its own controls.
            popupEditorControl.PopupSizeable = false;
            popupEditorControl.ShowPopupCloseButton = false;
            popupEditorControl.CloseOnOuterMouseClick = false;
            popupEditorControl.CloseOnLostFocus = false;
            return popupEditorControl;
        }

        /// <summary>
        /// A single date editor with an extra glyph button. The button opens a context menu
        /// offering today, yesterday or tomorrow, and each choice writes the date straight to the
        /// operator, sets UseValue on the operator and closes the editor.
        /// </summary>
        private static RepositoryItem MakeDateEditor(Type dataType, IParentOperations parentOperations)
        {
            RepositoryItemDateEdit edit = new RepositoryItemDateEdit();
            EditorButton btn = new EditorButton(ButtonPredefines.Glyph);
            // The button's Tag is the button itself, which lets ButtonClick tell it apart from the
            // default dropdown button.
            btn.Tag = btn;
            edit.Buttons.Add(btn);
            edit.ButtonClick += delegate(object o, ButtonPressedEventArgs e)
            {
                if (e.Button.Tag == btn)
                {
                    // The menu is rebuilt on every click, and each item reads the current wrapper
                    // only when it is clicked. DateTime.Today carries no time part, and
                    // AddDays(±1) keeps it that way.
                    var cm = new ContextMenu();
                    var item = new MenuItem();
                    item.Text = lkDzisiaj.Localize();
                    item.Click += delegate
                    {
                        ParEditWrapper wr = parentOperations.GetCurrentWrapper();
                        wr.Operator.Value = DateTime.Today;
                        wr.Operator.UseValue = true;
                        parentOperations.CloseEditor();
                    };
                    cm.MenuItems.Add(item);
                    item = new MenuItem();
                    item.Text = lkWczoraj.Localize();
                    item.Click += delegate
                    {
                        ParEditWrapper wr = parentOperations.GetCurrentWrapper();
                        wr.Operator.Value = DateTime.Today.AddDays(-1);
                        wr.Operator.UseValue = true;
                        parentOperations.CloseEditor();
                    };
                    cm.MenuItems.Add(item);
                    item = new MenuItem();
                    item.Text = lkJutro.Localize();
                    item.Click += delegate
                    {
                        ParEditWrapper wr = parentOperations.GetCurrentWrapper();
                        wr.Operator.Value = DateTime.Today.AddDays(1);
                        wr.Operator.UseValue = true;
                        parentOperations.CloseEditor();
                    };
                    cm.MenuItems.Add(item);
                    // The menu is shown at the mouse cursor, converted into the clicked editor's
                    // client coordinates.
                    Control c = o as Control;
                    cm.Show(c, c.PointToClient(Cursor.Position));
                }
            };
            edit.ShowToday = true;
            return edit;
        }

        /// <summary>
        /// Same popup pattern as the date range editor but without presets or shift buttons. Two
        /// check+spin rows build a DecimalRange. The display text comes from the DecimalRange
        /// serializer instead of ValueString.
        /// </summary>
        private static RepositoryItemPopupContainerEdit MakeDecimalRangeEditor(Type dataType, IParentOperations parentOperations)
        {
            RepositoryItemPopupContainerEdit popupEditorControl = new RepositoryItemPopupContainerEdit();
            popupEditorControl.Buttons[0].Width = 12 * UiHelper.GetImagesScaleFactor();
            PopupContainerControl popupContainerControl = new PopupContainerControl();
            popupEditorControl.PopupControl = popupContainerControl;
            popupContainerControl.Width = UiHelper.ScaleSize(150);
            popupContainerControl.Height = UiHelper.ScaleSize(80);
            CheckEdit c1 = null;
            CheckEdit c2 = null;
            SpinEdit d1 = null;
            SpinEdit d2 = null;

            // Runs once, from the first Popup, so QueryResultValue depends on a popup having
            // happened first.
            Action createControls = delegate
            {
                c1 = new CheckEdit()
                {
                    Text = lkValueOd.Localize(),
                    Width = UiHelper.ScaleSize(35)
                };
                c2 = new CheckEdit()
                {
                    Top = UiHelper.ScaleSize(18),
                    Text = lkValueDo.Localize(),
                    Width = UiHelper.ScaleSize(35)
                };
                d1 = new SpinEdit()
                {
                    Left = UiHelper.ScaleSize(37)
                };
                d2 = new SpinEdit()
                {
                    Left = UiHelper.ScaleSize(37),
                    Top = UiHelper.ScaleSize(18)
                };
                popupContainerControl.Controls.AddRange(new Control[] { 
                    c1, d1,
                    c2, d2
                });
                c1.Tag = d1;
                d2.Tag = d2;

                c1.CheckedChanged += delegate
                {
                    d1.Enabled = c1.Checked;
                };
                c2.CheckedChanged += delegate
                {
                    d2.Enabled = c2.Checked;
                };
                popupContainerControl.Controls.Add(ParamEditorsHelper.MakePopupControlActionsBar(popupContainerControl, popupEditorControl));
            };
            bool first = true;
            popupEditorControl.Popup += delegate
            {
                if(first)
                {
                    first = false;
                    createControls.Invoke();
                }
                ParEditWrapper wr = parentOperations.GetCurrentWrapper();
                object o = wr.Operator.Value;
                if (o == null)
                {
                    c1.Checked = false;
                    c2.Checked = false;
                }
                else
                {
                    // Value must be a DecimalRange, or the cast throws. Only the ticked sides copy
                    // their value into the spins.
                    DecimalRange range = (DecimalRange)o;
                    c1.Checked = range.From.HasValue;
                    c2.Checked = range.To.HasValue;
                    if (c1.Checked) d1.EditValue = range.From;
                    if (c2.Checked) d2.EditValue = range.To;
                }
                d1.Enabled = c1.Checked;
                d2.Enabled = c2.Checked;
            };
            var drser = DefaultServicers.GetSerializator<DecimalRange>();
            // The spin values are read only for ticked sides. Both sides unticked clears the value
            // and sets UseValue false. Otherwise the serializer's UI display text becomes e.Value.
            popupEditorControl.QueryResultValue += delegate(object o, QueryResultValueEventArgs e)
            {
                DecimalRange newValue = new DecimalRange();
                if (c1.Checked) newValue.From = d1.Value;
                if (c2.Checked) newValue.To = d2.Value;
                ParEditWrapper wr = parentOperations.GetCurrentWrapper();
                if (!newValue.From.HasValue && !newValue.To.HasValue)
                {
                    e.Value = null;
                    wr.Operator.Value = null;
                    wr.UseValue = false;
                }
                else
                {
                    wr.Operator.Value = newValue;
                    e.Value = drser.GetDisplayTextForConfigurationInUi(wr.Operator);
                    wr.UseValue = true;
                }
                parentOperations.CloseEditor();
            };
            popupEditorControl.ShowPopupCloseButton = false;
            popupEditorControl.PopupSizeable = false;
            popupEditorControl.CloseOnOuterMouseClick = false;
            popupEditorControl.CloseOnLostFocus = false;
            return popupEditorControl;
        }

        /// <summary>
        /// Same as the decimal range editor but for IntRange. Both spins get the "n0" format, and
        /// their decimal values are cast to int on accept.
        /// </summary>
        private static RepositoryItemPopupContainerEdit MakeIntRangeEditor(Type dataType, IParentOperations parentOperations)
        {
            RepositoryItemPopupContainerEdit popupEditorControl = new RepositoryItemPopupContainerEdit();
            popupEditorControl.Buttons[0].Width = 12 * UiHelper.GetImagesScaleFactor();
            PopupContainerControl popupContainerControl = new PopupContainerControl();
            popupEditorControl.PopupControl = popupContainerControl;
            popupContainerControl.Width = UiHelper.ScaleSize(150);
            popupContainerControl.Height = UiHelper.ScaleSize(80);
            CheckEdit c1 = null;
            CheckEdit c2 = null;
            SpinEdit d1 = null;
            SpinEdit d2 = null;

            Action createControls = delegate
            {
                c1 = new CheckEdit()
                {
                    Text = lkValueOd.Localize(),
                    Width = UiHelper.ScaleSize(35)
                };
                c2 = new CheckEdit()
                {
                    Top = UiHelper.ScaleSize(18),
                    Text = lkValueDo.Localize(),
                    Width = UiHelper.ScaleSize(35)
                };
                d1 = new SpinEdit()
                {
                    Left = UiHelper.ScaleSize(37)
                };
                d2 = new SpinEdit()
                {
                    Left = UiHelper.ScaleSize(37),
                    Top = UiHelper.ScaleSize(18)
                };
                // "n0" shows whole numbers in both spins.
                FormattingHelper.ApplyFormat(null, "n0", new object[] { d1, d2 });
                popupContainerControl.Controls.AddRange(new Control[] { 
                    c1, d1,
                    c2, d2
                });
                c1.Tag = d1;
                d2.Tag = d2;

                c1.CheckedChanged += delegate
                {
                    d1.Enabled = c1.Checked;
                };
                c2.CheckedChanged += delegate
                {
                    d2.Enabled = c2.Checked;
                };
                popupContainerControl.Controls.Add(ParamEditorsHelper.MakePopupControlActionsBar(popupContainerControl, popupEditorControl));
            };
            bool first = true;
            popupEditorControl.Popup += delegate
            {
                if(first)
                {
                    first = false;
                    createControls.Invoke();
                }
                ParEditWrapper wr = parentOperations.GetCurrentWrapper();
                object o = wr.Operator.Value;
                if (o == null)
                {
                    c1.Checked = false;
                    c2.Checked = false;
                }
                else
                {
                    // Value must be an IntRange, or the cast throws. An open side leaves its spin
                    // unchanged.
                    IntRange range = (IntRange)o;
                    c1.Checked = range.From.HasValue;
                    c2.Checked = range.To.HasValue;
                    if (c1.Checked) d1.EditValue = range.From;
                    if (c2.Checked) d2.EditValue = range.To;
                }
                d1.Enabled = c1.Checked;
                d2.Enabled = c2.Checked;
            };
            var drser = DefaultServicers.GetSerializator<IntRange>();
            popupEditorControl.QueryResultValue += delegate(object o, QueryResultValueEventArgs e)
            {
                IntRange newValue = new IntRange();
                // The explicit decimal-to-int cast truncates toward zero, so 3.7 becomes 3. A
                // value outside the int range throws OverflowException.
                if (c1.Checked) newValue.From = (int)d1.Value;
                if (c2.Checked) newValue.To = (int)d2.Value;
                ParEditWrapper wr = parentOperations.GetCurrentWrapper();
                if (!newValue.From.HasValue && !newValue.To.HasValue)
                {
                    e.Value = null;
                    wr.Operator.Value = null;
                    wr.UseValue = false;
                }
                else
                {
                    wr.Operator.Value = newValue;
                    e.Value = drser.GetDisplayTextForConfigurationInUi(wr.Operator);
                    wr.UseValue = true;
                }
                parentOperations.CloseEditor();
            };
            // As in the other popups, it isn't closed by an outer click or by losing focus.
            popupEditorControl.ShowPopupCloseButton = false;
            popupEditorControl.PopupSizeable = false;
            popupEditorControl.CloseOnOuterMouseClick = false;
            popupEditorControl.CloseOnLostFocus = false;
            return popupEditorControl;
        }
    }
}
