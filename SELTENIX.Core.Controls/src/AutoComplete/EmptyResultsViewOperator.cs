/*
 * Shows a tool-window popup under an AutoCompleteTextEditor when a query finds nothing. The popup
 * holds a bold heading and one row per available prompt item, and each row can trigger an action.
 * Show builds the popup through MakePopup and MakeView, attaches a WinHook to the editor's form,
 * places the popup under the editor with AdjustParent and brings it forward; Hide releases the
 * hook and disposes the popup. Actions reach ExecAction in three ways: a click on a link, a click
 * on the popup body, or a key that ProcessCmdKey matches to an item's Shortcut. Editor must be set
 * before Show, because creating, placing, checking and running the popup all read it.
 * HideResultsWhenNeeded is a delayed focus check that hides the popup when focus leaves the editor
 * for another control on its form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public class EmptyResultsViewOperator : IEmptyResultsViewOperator
    {
        /// <summary>
        /// The three keys below are registered under this module name and are resolved through
        /// Localize() when the prompt rows and the heading are built.
        /// </summary>
        private static string moduleName = "SELTENIX.Core.Client";
        public static LocalizationKey LkNieZnalezionoZadnegoElementu = new LocalizationKey(moduleName) { PurposeEnum = LocalizationPurposeEnum.ControlLabel, Key = "NieZnalezionoZadnegoElementu", PL = "Nie znaleziono żadnego elementu" };
        public static LocalizationKey LkDopiszNowaPozycje = new LocalizationKey(moduleName) { PurposeEnum = LocalizationPurposeEnum.ControlLabel, Key = "DopiszNowaPozycje", PL = "Dopisz nową pozycję" };
        public static LocalizationKey LkZamknijOkno = new LocalizationKey(moduleName) { PurposeEnum = LocalizationPurposeEnum.ControlLabel, Key = "ZamknijOkno", PL = "Zamknij okno" };

        /// <summary>
        /// Container the view is built into; Show sets it to the popup. Show and IsShowing treat a
        /// null or disposed parent as not yet built.
        /// </summary>
        public Control resultsParent;

        /// <summary>
        /// True only while the parent exists, is not disposed and is visible. After Hide disposes
        /// the popup this becomes false, so the next Show rebuilds the popup.
        /// </summary>
        public bool IsShowing
        {
            get
            {
                return
                    resultsParent != null &&
                    !resultsParent.IsDisposed
                    && resultsParent.Visible;
            }
        }

        /// <summary>
        /// Moves the popup back under the editor using the same rule that Show applies.
        /// </summary>
        public void Relocate()
        {
            AdjustParent();
        }

        /// <summary>
        /// Hook attached to the editor's form handle while the popup exists. Show creates it once,
        /// and KillHook releases it on Hide or when the popup closes.
        /// </summary>
        WinHook hook = null;

        bool isAccepting=false;
        public bool IsAccepting 
        {
            get { return isAccepting; }
            private set { isAccepting = value; }
        }

        /// <summary>
        /// Raised at the end of MakeView, after the heading and rows are added but before Show sets
        /// the popup height, so subscribers can add their own controls to resultsParent.
        /// </summary>
        public event EventHandler OnAfterMakeView;

        /// <summary>
        /// One row of the view. Prompt is the bold key caption and Comment the text after the dash.
        /// Shortcut is the key ProcessCmdKey reacts to, where Keys.None means none. ActionName is
        /// the extra action or "Esc" that ExecAction runs, IsLink makes the row clickable,
        /// CustomAction replaces ExecAction, and PermissionChecker is an extra gate evaluated
        /// against the editor.
        /// </summary>
        public class PromptItem
        {
            public string Prompt;
            public string Comment;
            public Keys Shortcut;
            public string ActionName;
            public bool IsLink;
            public Action CustomAction;
            public Func<AutoCompleteTextEditor, bool> PermissionChecker;
        }
        /// <summary>
        /// Rows in display order, which is also the order shortcuts are matched in. ProcessCmdKey
        /// stops at the first matching item, so an earlier item wins over a later one with the same
        /// key.
        /// </summary>
        public List<PromptItem> AddNewPromptItems = new List<PromptItem>();
        /// <summary>
        /// With allowAdd false only the Esc row exists, so neither Enter nor a click on the popup
        /// can trigger AddNew. The Esc row has no Shortcut; the Escape key is handled by the switch
        /// in ProcessCmdKey instead.
        /// </summary>
        public EmptyResultsViewOperator(bool allowAdd)
        {
            if(allowAdd) AddNewPromptItems.Add(new PromptItem() { Prompt = "Enter", Comment = LkDopiszNowaPozycje.Localize(), ActionName = "AddNew", Shortcut = Keys.Return, IsLink=true});
            AddNewPromptItems.Add(new PromptItem() { Prompt = "Esc", Comment = LkZamknijOkno.Localize(), ActionName = "Esc", IsLink = true });
        }
        /// <summary>
        /// Same as passing allowAdd true: both the AddNew and Esc rows are created.
        /// </summary>
        public EmptyResultsViewOperator()
        {
            AddNewPromptItems.Add(new PromptItem() { Prompt = "Enter", Comment = LkDopiszNowaPozycje.Localize(), ActionName = "AddNew", Shortcut = Keys.Return, IsLink = true });
            AddNewPromptItems.Add(new PromptItem() { Prompt = "Esc", Comment = LkZamknijOkno.Localize(), ActionName = "Esc", IsLink = true });
        }

        /// <summary>
        /// Bottom edge of the last caption made by MakePromptValuePair. Show sizes the popup from
        /// it, and 0 means no row was drawn, so the default height is kept.
        /// </summary>
        int lastLabelBottom = 0;
        /// <summary>
        /// Fills resultsParent with a bold heading at y=5, then the available rows starting at
        /// y=50. Each row steps down by ScaleSize(20), so two available rows sit at 50 and 50 +
        /// ScaleSize(20).
        /// </summary>
        private void MakeView()
        {
            Label lblNotFound = new Label() { AutoSize = true };
            resultsParent.Controls.Add(lblNotFound);
            lblNotFound.Width = resultsParent.Width - 10;
            lblNotFound.Top = 5;
            lblNotFound.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lblNotFound.Font = new System.Drawing.Font(resultsParent.Font, System.Drawing.FontStyle.Bold);

            if (AddNewPromptItems != null && AddNewPromptItems.Count > 0)
            {
                lblNotFound.Text = LkNieZnalezionoZadnegoElementu.Localize();
                lblNotFound.Width = resultsParent.Width - 10;
                lblNotFound.Top = 5;
                lblNotFound.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                lblNotFound.Font = new System.Drawing.Font(resultsParent.Font, System.Drawing.FontStyle.Bold);
                int top = 50;
                foreach (var promptItem in AddNewPromptItems)
                {
                    // Skipped items do not advance top, so the remaining rows close up with no
                    // gap.
                    if (!IsPromptItemAvailable(promptItem))
                        continue;
                    MakePromptValuePair(promptItem.Prompt, promptItem.Comment, resultsParent, top, promptItem.IsLink, promptItem.ActionName, promptItem.CustomAction);
                    top += UiHelper.ScaleSize(20);
                }
            }
            else 
            {
                // Reached only when there are no prompt items, which leaves just the heading.
                lblNotFound.Text = LkNieZnalezionoZadnegoElementu.Localize();
                lblNotFound.BringToFront(); 
            }


            if (OnAfterMakeView != null) OnAfterMakeView(this, EventArgs.Empty);

            // A click anywhere on the popup runs AddNew when that item is offered and available.
            resultsParent.Click += (o, e) =>
            {
                // AddNew is looked up on each click rather than captured once, so later changes to
                // the list are respected.
                var addItem = AddNewPromptItems.Find(p => p.ActionName == "AddNew");
                if (addItem != null && IsPromptItemAvailable(addItem)) ExecAction("AddNew");
            };
        }

        /// <summary>
        /// An item is available unless its ActionName names a registered extra action whose
        /// IsAvailable is false, or its PermissionChecker returns false. A name that is not
        /// registered, such as "Esc", passes the first check.
        /// </summary>
        private bool IsPromptItemAvailable(PromptItem promptItem)
        {
            if (promptItem.ActionName != null)
            {
                ExtraActions.IExtraAction availableExtraAction = null;
                if (Editor.ExtraActionsOperator.ExtraActions.TryGetValue(promptItem.ActionName, out availableExtraAction))
                {
                    // Editor is assigned before IsAvailable is read, so the check runs against
                    // this popup's editor.
                    availableExtraAction.Editor = Editor;
                    if (!availableExtraAction.IsAvailable)
                        return false;
                }
            }
            if (promptItem.PermissionChecker != null && !promptItem.PermissionChecker(Editor))
                return false;
            return true;
        }

        /// <summary>
        /// Adds one row at the given top: a bold caption at x=10 and, at ScaleSize(60), a dash
        /// followed by valueText. The text is a LinkLabel when isLink is set and a plain Label
        /// otherwise.
        /// </summary>
        internal void MakePromptValuePair(string promptText, string valueText, Control resultsParent, int top, bool isLink, string actionName, Action customAction)
        {
            Label l = new Label()
            {
                Text = promptText,
                Left = 10,
                Top = top,
                Font = new System.Drawing.Font(resultsParent.Font, System.Drawing.FontStyle.Bold),
                BackColor = System.Drawing.Color.Transparent,
                AutoSize = true
            };
            Control info = null;
            if (isLink)
            {
                LinkLabel linkLabelItem = new LinkLabel()
                {
                    Text = "- " + valueText,
                    Left = UiHelper.ScaleSize(60),
                    Top = top,
                    AutoSize = true
                };
                linkLabelItem.LinkColor = System.Drawing.SystemColors.HotTrack;
                linkLabelItem.AutoSize = true;
                // Moves the link start to character 2, past the "- " prefix.
                linkLabelItem.Links[0].Start = 2;
                linkLabelItem.LinkClicked += (oo, ee) =>
                    {
                        // When a CustomAction is set it runs instead of ExecAction, and actionName
                        // is then ignored.
                        if (customAction != null) customAction();
                        else ExecAction(actionName);
                    };
                info = linkLabelItem;
            }
            else info = new Label()
                {
                    Text = "- " + valueText,
                    Left = UiHelper.ScaleSize(60),
                    Top = top,
                    AutoSize = true
                };

            resultsParent.Controls.Add(info);
            resultsParent.Controls.Add(l);
            // Only the caption's bottom is recorded; both labels of the row share the same top.
            lastLabelBottom = l.Bottom;
        }

        PopupForm popup;
        /// <summary>
        /// Unscaled size for new popups; each dimension is passed through UiHelper.ScaleSize.
        /// Size.Empty selects the default of 250 by 100 before scaling.
        /// </summary>
        public System.Drawing.Size PopupSize;
        /// <summary>
        /// The popup is built only when it is not showing and the parent is missing or disposed; a
        /// hidden but live parent is reused as it is. Placement and bringing the window forward run
        /// on every call, even when the popup is already showing.
        /// </summary>
        public void Show()
        {
            if (!IsShowing)
            {
                if (resultsParent == null || resultsParent.IsDisposed)
                {
                    popup = MakePopup() as PopupForm;
                    popup.Text = "EmptyResults";
                    // If the popup is closed by some path other than Hide, this still releases the
                    // hook and drops the reference.
                    popup.FormClosed += (o, e) =>
                        {
                            KillHook();
                            popup = null;
                        };
                    resultsParent = popup;
                    MakeView();
                    // Fits the height to the last row plus a 15 pixel margin: a last caption
                    // ending at 90 gives a height of 105.
                    if(lastLabelBottom!=0) popup.Height = lastLabelBottom + 15;
                }

                if (hook == null)
                {
                    hook = new WinHook(Editor);
                    // The editor must be on a form here, because that form's Handle is read.
                    hook.AssignHandle(Editor.FindForm().Handle);
                }



            }
            AdjustParent();
            if (!resultsParent.Visible)
                resultsParent.Show();
            if (popup != null)
                WinHelpers.BringWindow(popup.Handle);
        }

        AutoCompleteTextEditor editor;
        public AutoCompleteTextEditor Editor
        {
            get { return editor; }
            set { editor = value; }
        }

        /// <summary>
        /// "Esc" only hides the popup. Any other name cancels a pending or running query, hides the
        /// popup, and then runs the registered extra action with that name through the editor's
        /// ExtraActionsOperator. A name that is not registered just hides the popup.
        /// </summary>
        void ExecAction(string actionName)
        {
            if (actionName == "Esc")
            {
                if (IsShowing)
                {
                    Hide();
                }
            }
            else
            {
                if (Editor.QueryOperator.IsWaitingForQueryStart || Editor.QueryOperator.IsQuerying)
                {
                    Editor.QueryOperator.CancelQuery();
                }
                Hide();
                if (Editor.ExtraActionsOperator.ExtraActions.ContainsKey(actionName))
                {
                    ExtraActions.IExtraAction action = Editor.ExtraActionsOperator.ExtraActions[actionName];
                    action.Editor = Editor;
                    Editor.ExtraActionsOperator.Execute(action);
                }
            }
        }

        /// <summary>
        /// Releases the hook's window handle if one is attached and clears the field, so a second
        /// call does nothing.
        /// </summary>
        void KillHook()
        {
            if (hook != null)
                hook.ReleaseHandle();
            hook = null;
        }

        /// <summary>
        /// Puts the popup's top-left corner at the editor's bottom-left corner in screen
        /// coordinates: an editor at screen (200, 300) with height 22 places the popup at (200,
        /// 322).
        /// </summary>
        void AdjustParent()
        {
            System.Drawing.Point parentPos = Editor.PointToScreen(new System.Drawing.Point(0, 0));
            parentPos.Y += Editor.Height;

            popup.Location = parentPos;
        }

        /// <summary>
        /// Creates the popup and also stores it in the popup field. The popup is tied to the
        /// editor's form through ContextForm, positioned manually and kept out of the taskbar.
        /// </summary>
        Control MakePopup()
        {
            popup = new PopupForm();
            if (PopupSize != System.Drawing.Size.Empty)
            {
                // Width and Height are set to scaled values right after, so only the scaled size
                // takes effect.
                popup.Size = PopupSize;
                popup.Width = UiHelper.ScaleSize(PopupSize.Width);
                popup.Height = UiHelper.ScaleSize(PopupSize.Height);
            }
            else
            {
                popup.Width = UiHelper.ScaleSize(250);
                popup.Height = UiHelper.ScaleSize(100);
            }
            popup.ContextForm = Editor.FindForm();
            popup.StartPosition = FormStartPosition.Manual;
            popup.ShowInTaskbar = false;
            popup.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            return popup;
        }

        /// <summary>
        /// Waits 100 ms on a thread-pool thread, then runs a focus check on the UI thread through
        /// Sync.Synchronize. The popup and the editor are checked again after the delay and on the
        /// UI thread, since either may have been hidden or disposed in the meantime.
        /// </summary>
        public void HideResultsWhenNeeded()
        {
            if (popup == null || popup.IsDisposed || !popup.Visible) return;
            System.Threading.ThreadPool.QueueUserWorkItem((obj) =>
                {
                    System.Threading.Thread.Sleep(100);
                    if (popup == null || !popup.Visible) return;
                    if (!Editor.Visible || Editor.IsDisposed) return;

                    Action a = () =>
                    {

                        if (popup == null || !popup.Visible) 
                           return;
                        if (!Editor.Visible || Editor.IsDisposed) return;
                            

                        Control focused = WinHelpers.GetFocusedControl();
                        bool hide = false;   
                        if (focused != null)
                        {
                            
                            // Focus in the editor or in a direct child of it keeps the popup open.
                            if (focused.Parent == Editor || focused == Editor)
                            {
                                //Editor is in focus - ok - do nothing
                            }
                            else
                            {
                                // Focus on another control of the editor's own form hides the
                                // popup.
                                if (focused.FindForm() == Editor.FindForm()) hide = true;
                                else
                                {
                                    // Focus in another window that is not the popup clears TopMost
                                    // so the popup no longer covers it and refocuses that control;
                                    // the popup stays open.
                                    if (focused.FindForm() != popup)
                                    {
                                        if (popup.TopMost)
                                        {
                                            popup.TopMost = false;
                                            focused.Focus();
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {
                            // When no focused control is found, the popup is hidden as well.
                            hide = true;
                        }

                        if (popup == null || !popup.Visible) 
                           return;

                        bool editorFocused = Editor.Focused;
                        bool activeControl = popup.ActiveControl != null;
                        bool popupFoc = popup.Focused;

                        if (hide) Hide();
                    };
                    Sync.Synchronize(a);
                });
        }

        /// <summary>
        /// Releases the hook first, then disposes the popup. resultsParent still points at the
        /// disposed form, which makes IsShowing false and makes the next Show rebuild the popup.
        /// </summary>
        public void Hide()
        {
            KillHook();
            if (popup != null)
            {
                // Disposed, not closed: Mono's Form.Close then selects the active form's active
                // control, which takes the focus from the editor.
                popup.Dispose();
                popup = null;
            }
        }


        /// <summary>
        /// Returns true when the key was consumed. Item shortcuts are tried first in list order,
        /// and unavailable items are skipped; then Escape hides a showing popup. For example, Enter
        /// with an available AddNew item runs ExecAction("AddNew") and returns true, while Escape
        /// with the popup hidden returns false so the key passes on.
        /// </summary>
        public bool ProcessCmdKey(Message msg, Keys keyData)
        {
            foreach (var promptItem in AddNewPromptItems)
            {
                if (promptItem.Shortcut != Keys.None && keyData == promptItem.Shortcut && IsPromptItemAvailable(promptItem))
                {
                    if (promptItem.CustomAction != null) promptItem.CustomAction();
                    else ExecAction(promptItem.ActionName);
                    return true;
                }
            }
            switch (keyData)
            {
                case Keys.Escape:
                    {
                        if (IsShowing)
                        {
                            Hide();
                            return true;
                        }
                        return false;
                    }
            }
            return false;
        }

    }
}
