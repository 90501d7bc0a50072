/*
 * Keeps per-control settings, routes keyboard shortcuts and shows processing state for a scope's
 * layout view. Settings are saved per control under an alias built from the control name and an
 * optional distinct name, and only for controls flagged in the shared controlsModified map. Keys
 * flow from ProcessCmdKey to TryExecShortCutKey, which lets the focused control's provider react
 * first, then to TryExecCommandShortcut, which tries this form's commands and then climbs to the
 * main or parent scope's form. Business editors are found by walking the control tree for a data
 * binding whose member matches a property name. BeforeClose saves pending settings while scope is
 * still set and then clears it, so methods that check scope for null do nothing afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Client.DxGui.UiImplementations.ControlOperations;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;

using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using SELTENIX.Core.Client.DxGui.UiImplementations.CommandsPlaces;
using DevExpress.XtraBars;



namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    public partial class DxLayoutScopeForm : DevExpress.XtraEditors.XtraUserControl, IScopeForm, IBusinessEditorsManager, ISimpleControlConfigurationProvider
    {
        /// <summary>
        /// Children of a GinaPanel with ChildrenAutoConfiguration are saved first, whatever the
        /// panel's own flag says. The control itself is written only when forced or flagged
        /// modified. With a null alias and a distinct name the alias becomes Name_distinct, e.g.
        /// control "grid1" with distinct name "orders" gives "grid1_orders". Without a distinct
        /// name the alias stays null.
        /// </summary>
        private void SaveControlConfiguration(Control control, bool force, IConfigurations configuration, string configurationName, string aliasName)
        {
            // Scope is null once BeforeClose has run, so nothing is saved after the view starts
            // closing.
            if (scope == null) return;
            GinaPanel panel = control as GinaPanel;

            if (panel != null && panel.ChildrenAutoConfiguration)
            {
                foreach (Control _control in panel.Controls)
                {
                    SaveControlConfiguration(_control, force, configuration, configurationName, aliasName);
                }
            }
            bool modif = false;
            // A control that was never registered counts as unmodified, because TryGetValue leaves
            // the flag false, so it is skipped unless forced.
            if (!force)
            {
                controlsModified.TryGetValue(control, out modif);
                if (!modif) return;
            }
            string distName;
            if (aliasName == null)
            {
                distName = GetControlDistinctName(control);
                if (distName != null) aliasName = control.Name + "_" + distName;
            }
            ControlOperations.OperationsProviders.GetProvider(control).SaveControlConfiguration(control, force,
                 configurationName, this, scope, aliasName);

            // Clearing the flag stops SaveConfigs from seeing this control as pending again.
            controlsModified[control] = (false);
        }

        #region Interface ISimpleControlConfigurationProvider Members

        /// <summary>
        /// Created on first use. GetControlDistinctName treats a missing dictionary as "no distinct
        /// name".
        /// </summary>
        void CreateDN()
        {
            _controlDistinctNames = new ExtendedDictionary<Control, string>();
        }
        /// <summary>
        /// Switches a control to a different distinct name. The pending changes are saved under the
        /// old name first, then the settings stored under the new name are loaded. Before the
        /// configuration has been loaded the name is only stored, for the later load.
        /// </summary>
        public void SetControlDistinctName(Control ctrl, string distinctName)
        {

            if (_controlDistinctNames == null) CreateDN();

            // The old name is read before it is overwritten, because pending changes must go out
            // under the alias they were loaded with.
            string oldDistName = _controlDistinctNames.GetOrDefault(ctrl);
            if (configurationWasLoaded)
            {
                bool modif = false;
                if (controlsModified.TryGetValue(ctrl, out modif))
                    if (modif)
                    {
                        // Builds the old alias the same way SaveControlConfiguration does
                        // (Name_distinct).
                        if (oldDistName != null) oldDistName = ctrl.Name + "_" + oldDistName;
                        SaveControlConfiguration(ctrl, oldDistName);
                    }

                // The new name is stored before the load, so the dictionary already holds the new
                // name when the settings are read back.
                _controlDistinctNames[ctrl] = distinctName;
                LoadControlConfiguration(ctrl, null);
            }
            else _controlDistinctNames[ctrl] = distinctName;

        }
        /// <summary>
        /// Returns null both when no name was ever set for any control and when this control has no
        /// entry.
        /// </summary>
        public string GetControlDistinctName(Control ctrl)
        {
            if (_controlDistinctNames == null) return null;
            return _controlDistinctNames.GetOrDefault(ctrl);
        }

        #endregion

        /// <summary>
        /// Registers the new controller in the scope under "CommandsPlacesController" and in the
        /// per-scope map. A second call for the same scope replaces the map entry. The first
        /// controller ever made here stays the main one, and shortcut handling goes through it.
        /// passedScope must be a ViewScope or the casts throw.
        /// </summary>
        public void MakeCommandsControls(Scope passedScope)
        {
            CommandsPlacesController cpc = new CommandsPlacesController();
            passedScope.Elements["CommandsPlacesController"] = cpc;
            Control[] ctrls = cpc.CreatePlaces(this, (ViewScope)passedScope);
            
            cpc.EndInit();

            if (mainCommandsPlacesController == null) mainCommandsPlacesController = cpc;
            commandsPlacesControllers[(ViewScope)passedScope] = cpc;
        }
        /// <summary>
        /// ParentForm is null while this control is not placed on a form.
        /// </summary>
        public Form GetForm()
        {
            return ParentForm;
        }

        #region Interface IBusinessEditorsManager Members


        /// <summary>
        /// A null list means nothing needs accepting. Otherwise each control's provider is asked in
        /// reverse order, and the first refusal ends the loop with false, so the controls after it
        /// are not asked. The list must really be a List&lt;Control&gt; for the cast to work.
        /// </summary>
        public bool AcceptEditors(IList<Control> activeControls, bool accept)
        {
            if (activeControls == null) return true;

            List<Control> ctrls = (List<Control>)activeControls;
            // Reverse works in place, so the caller's list stays reversed after the call.
            ctrls.Reverse();
            bool res;
            foreach (Control ctrl in activeControls)
            {

                res = ControlOperations.OperationsProviders.GetProvider(ctrl).TryForceAccept(ctrl, accept);
                if (!res) return false;

            }
            return true;
        }
        public void ResetLocalizations()
        {
            LocalizeStrings(layoutControl);
        }

        #endregion

        /// <summary>
        /// Passes true so the layout is written regardless of modified flags.
        /// </summary>
        public void SaveLayout()
        {
            SaveLayoutConfiguration(true, Cops.Configurations, null);
        }

        public void ExecAction(string commandName)
        {
            // Commands arriving after disposal or close are dropped. Only "FocusFullText" is
            // recognised, and any other name is ignored.
            if (IsDisposed || scope == null || scope.IsDisposing) return;
            switch (commandName)
            {
                case "FocusFullText":
                    commandsPlacesControllers[Scope].FocusLink("FullText");
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Depth first: the provider changes the control's font before its children are visited,
        /// and every descendant is reached.
        /// </summary>
        private void AlterControlFont(Control control, float modifier)
        {
            ControlOperations.OperationsProviders.GetProvider(control).AlterControlFont(control, modifier);

            if (control.Controls.Count > 0)
            {
                foreach (Control cntrl in control.Controls)
                {
                    AlterControlFont(cntrl, modifier);
                }
            }
        }

        #region Interface IBusinessEditorsManager Members

        public void ChangeBusinessEnabled(string propertyName, bool enabled)
        {
            ChangeBusinessEnabled(this, propertyName, enabled);

        }

        /// <summary>
        /// Each name is applied with its own full walk of the control tree.
        /// </summary>
        public void ChangeBusinessEnabled(string[] propertyNames, bool enabled)
        {
            foreach (string propName in propertyNames)
            {
                ChangeBusinessEnabled(this, propName, enabled);
            }

        }
        /// <summary>
        /// Matches the binding member by exact, case-sensitive string comparison. The state is
        /// recorded under BEKey, which is how ResetBusinessEnabled later finds these controls.
        /// </summary>
        private void ChangeBusinessEnabled(Control control, string propertyName, bool enabled)
        {

            foreach (Binding binding in control.DataBindings)
            {
                if (binding.BindingMemberInfo.BindingMember == propertyName)
                {
                    SetEnabled(binding.Control, enabled, BEKey);
                }
            }

            if (control.Controls.Count > 0)
            {
                foreach (Control item in control.Controls) ChangeBusinessEnabled(item, propertyName, enabled);
            }
        }

        /// <summary>
        /// Only controls recorded under BEKey are touched, and each is set back to enabled. Nothing
        /// happens if no such entry exists yet.
        /// </summary>
        public void ResetBusinessEnabled()
        {
            ExtendedDictionary<Control, bool> res = ControlsEnabledStatuses.Tier1.GetOrDefault(BEKey);
            if (res == null) return;

            foreach (KeyValuePair<Control, bool> item in res)
            {
                SetEnabled(item.Key, true, BEKey);
            }
        }
        #endregion
        private void infoPanelControl_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Looks up the control and then up to three ancestors in TransferredControls. The first
        /// hit wins, and null comes back if none of the four is registered.
        /// </summary>
        internal ViewScope FindControlScope(Control focusedControl)
        {
            Scope sc = null;
            if (TransferredControls.TryGetValue(focusedControl, out sc)) { }
            else if (TransferredControls.TryGetValue(focusedControl.Parent, out sc)) { }
            else if (TransferredControls.TryGetValue(focusedControl.Parent.Parent, out sc)) { }
            else if (TransferredControls.TryGetValue(focusedControl.Parent.Parent.Parent, out sc)) { }

            return (ViewScope)sc;
        }

        /// <summary>
        /// The hook text box is created on first use and added to this control, so it can take
        /// focus and collect what is typed after F7.
        /// </summary>
        TextBox ShortcutHook
        {
            get
            {
                if (_ShortcutHook == null)
                {
                    _ShortcutHook = new TextBox();
                    this.Controls.Add(_ShortcutHook);
                }
                return _ShortcutHook;
            }
        }


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F7)
            {
                ShortcutHook.Visible = true;
                ShortcutHook.BringToFront();
                ShortcutHook.Focus();

                // Width 0 keeps the focused hook from being seen while it still receives
                // keystrokes.
                _ShortcutHook.Width = 0;
            }



            if (keyData == Keys.Tab || keyData == (Keys.Shift | Keys.Tab))
            {
                KillItemHighlight();
            }


            switch (keyData)
            {
                case Keys.LWin | Keys.Shift | Keys.Alt:
                    DxLayoutScopeForm dxMainForm = Cops.Core.MainScope.ViewForm as DxLayoutScopeForm;
                    if (dxMainForm != null)
                    {
                        // The commander is opened only when this view and the main scope's view
                        // share the same top-level form.
                        if (this.FindForm() == dxMainForm.FindForm())
                        {
                            dxMainForm.mainCommandsPlacesController.ShowSeltenixCommander();
                            return true;
                        }
                    }
                    break;
                case Keys.Alt | Keys.I:
                    mainCommandsPlacesController.ShowSeltenixCommander();
                    return true;
                default:
                    break;
            }



            bool res = false;
            if (!res)
            {
                res = TryExecShortCutKey(null, new KeyEventArgs(keyData));
                if (res)
                {
                    // After a handled shortcut, text typed into the hook is passed to the main
                    // scope as "GlobalAtoKeysBuffer", and the hook is hidden and emptied for the
                    // next use.
                    if (_ShortcutHook != null && _ShortcutHook.Text != "")
                    {
                        Cops.Core.MainScope.Elements["GlobalAtoKeysBuffer"] = _ShortcutHook.Text;
                        _ShortcutHook.Visible = false;
                        _ShortcutHook.Text = "";
                    }


                }
            }
            else
            {
                res = base.ProcessCmdKey(ref msg, keyData);
            }
            return res;
        }

        /// <summary>
        /// Undoes the highlight that ShowBusinessEditor turns on. It is called on Tab navigation
        /// and on the ContextMenuLayout2 message.
        /// </summary>
        private void KillItemHighlight()
        {
            if (layoutControl != null && !layoutControl.IsDisposed)
            {
                if (layoutControl.OptionsView.HighlightFocusedItem)  layoutControl.OptionsView.HighlightFocusedItem = false;
            }
        }

        /// <summary>
        /// Handling order: while the layout customization form is visible, every key is swallowed.
        /// Next, the focused control's provider may consume the key. Then navigation keys and
        /// Ctrl+F in memo editors are handled, Tab and Delete/Insert are filtered, and the rest go
        /// to command shortcuts.
        /// </summary>
        internal bool TryExecShortCutKey(Control focusedControl, KeyEventArgs e)
        {
            IntPtr ptr;
            // Without user32 (WinForms on Mono) the focused control comes from WinForms.
            try { ptr = GetFocus(); }
            catch (TypeLoadException) { var focused = WinHelpers.GetFocusedControl(); ptr = focused == null ? IntPtr.Zero : focused.Handle; }

            if (IsDisposed) return false;
            if (scope == null || scope.IsDisposing) return false;

            // FromHandle gives null for a zero handle or a window that is not a WinForms control.
            // Such keys skip the provider step.
            Control ctrl = Control.FromHandle(ptr);

            if (layoutControl.CustomizationForm != null && layoutControl.CustomizationForm.Visible)
            {
                return true;
            }

            if (ctrl != null)
            {
                ControlOperationsProvider cop = ControlOperations.OperationsProviders.GetProvider(ctrl);

                // A focused control without a provider ends handling here with false, so no
                // command shortcut runs.
                if (cop == null) return false;

                bool transfered = cop.ProcessKey(ctrl, e.KeyData);

                if (transfered)
                {
                    // Escape is reported as unhandled even when the control used it, so it still
                    // reaches the default processing.
                    if (e.KeyData == Keys.Escape)
                    {

                        return false;
                    }
                    else

                        return true;
                }
            }


            // F4, Win+Shift or Ctrl pressed alone start keyboard navigation in the main commands
            // controller.
            if (e.KeyData == Keys.F4 || e.KeyData == (Keys.LWin | Keys.Shift) || e.KeyData == (Keys.RWin | Keys.Shift) || e.KeyData == (Keys.ControlKey))
            {
                mainCommandsPlacesController.StartKeyboardNavigation();

                return true;
            }
            else if (e.KeyData == (Keys.Control | Keys.F))
            {
                if (ctrl != null)
                {
                    // The && binds first: the test passes when focus is on a MemoEdit itself, or
                    // on a control whose direct parent is a MemoEdit. Search then always runs on
                    // the MemoEdit.
                    if (ctrl is MemoEdit || ctrl.Parent != null && ctrl.Parent is MemoEdit)
                    {
                        if (ctrl is MemoEdit) QuickSearch.Search(ctrl);
                        else QuickSearch.Search(ctrl.Parent);
                        return true;
                    }
                }
            }

            ViewScope sc = scope;

            if (focusedControl != null) sc = FindControlScope(focusedControl);

            if (sc == null) sc = scope;




            switch (e.KeyData)
            {
                // Tab and Shift+Tab return false so that normal focus movement goes ahead.
                case Keys.Tab:
                    {
                        return false;
                    }
                case Keys.Shift | Keys.Tab:
                    return false;

                case Keys.I | Keys.Shift | Keys.Alt:
                case Keys.LWin | Keys.Shift | Keys.Alt:
                    DxLayoutScopeForm dxMainForm = Cops.Core.MainScope.ViewForm as DxLayoutScopeForm;
                    if (dxMainForm != null)
                    {
                        if (this.FindForm() == dxMainForm.FindForm())
                        {
                            e.Handled = true;
                            dxMainForm.mainCommandsPlacesController.ShowSeltenixCommander();
                            return true;
                        }
                    }
                    break;
                default:
                    break;
            }



            // Delete and Insert are left to the focused editor unless focus is on a grid, where
            // they may map to commands.
            if (e.KeyData == Keys.Delete || e.KeyData == Keys.Insert)
            {
                if (!(ctrl is GridControl))
                {
                    return false;
                }
            }


            return TryExecCommandShortcut(e.KeyData);
        }

        /// <summary>
        /// Tries this form's main commands controller first. If that fails and the scope's target
        /// blocks its parent, the key goes to the main scope's form only when CanExecShortcutInMain
        /// allows it, and otherwise stops with false. If the key is still unhandled, it climbs to
        /// the parent scope's form, which repeats the same steps, so a key can travel up through
        /// several forms.
        /// </summary>
        internal bool TryExecCommandShortcut(Keys data)
        {
            bool res = mainCommandsPlacesController.TryExecShortcut(data);

            if (!res)
            {
                if (scope.UiTarget.BlocksParent)
                {
                    if (CanExecShortcutInMain(scope))
                    {
                        ViewScope mainScope = Cops.Core.MainScope;
                        if (mainScope != null)
                        {
                            DxLayoutScopeForm dxMainViewForm = mainScope.ViewForm as DxLayoutScopeForm;
                            // When this branch is allowed but no main DxLayoutScopeForm exists,
                            // the code falls through to the parent route below.
                            if (dxMainViewForm != null) return dxMainViewForm.TryExecCommandShortcut(data);
                        }
                    }
                    else return false;
                }

                // Delete, Insert and F2 are never passed to a parent form.
                if (data == Keys.Delete || data == Keys.Insert || data == Keys.F2) return false;
                ViewScope parentScope = scope.ParentScope as ViewScope;
                if (parentScope != null)
                {
                    DxLayoutScopeForm dxParentViewForm = parentScope.ViewForm as DxLayoutScopeForm;
                    if (dxParentViewForm != null) return dxParentViewForm.TryExecCommandShortcut(data);
                }
            }


            return res;
        }
        /// <summary>
        /// Returns true only when this scope and every ancestor below the main scope are ViewScopes
        /// without an IUiWindowTarget. The main scope itself gives false. Example: a view inside a
        /// view whose parent is main gives true, unless either of the two views is a window target.
        /// </summary>
        private bool CanExecShortcutInMain(ViewScope viewScope)
        {
            if (viewScope.IsMainScope) return false;
            if (viewScope.UiTarget is IUiWindowTarget)
            {
                return false;
            }
            else
            {
                if (viewScope.ParentScope == null || viewScope.ParentScope.IsMainScope) return true;
                ViewScope vs = viewScope.ParentScope as ViewScope;
                if (vs != null) return CanExecShortcutInMain(vs);
                else return false;
            }
        }

        /// <summary>
        /// The getter reads the scope. The setter only swaps the header picture: on true it shows
        /// the processing image if puc is null. On false it hides puc and restores headerImage, or
        /// the "default" image when headerImage is null.
        /// </summary>
        public bool IsProcessing
        {
            get
            {
                return scope.IsProcessing;
            }
            set
            {
                if (value)
                {
                    if (puc == null) pictureBox.Image = Cops.Ui.GetImage("przetwarzanie1");
                }
                else
                {
                    if (puc != null) puc.Hide();
                    if (headerImage == null)
                    {
                        pictureBox.Image = Cops.Ui.GetImage("default");
                    }
                    else
                        pictureBox.Image = headerImage;
                }
            }
        }

        /// <summary>
        /// Only one panel exists at a time. It is created by MakeProcessingPanel and disposed by
        /// RemoveProcessingPanel.
        /// </summary>
        XtraPanel processingPanel;
        /// <summary>
        /// Does nothing if a panel already exists, so its text and icon come from the processing
        /// that created it. The label fills the panel, and the optional icon and the animation dock
        /// to the left.
        /// </summary>
        private void MakeProcessingPanel(IProcessing processing)
        {

            if (processingPanel == null)
            {
                processingPanel = new XtraPanel();
                processingPanel.Size = new Size(400, 22);

                Label lab = new Label();
                lab.Dock = DockStyle.Fill;
                lab.AutoSize = true;
                lab.BringToFront();
                // DisplayString wins. Otherwise the command display name is looked up by NameKey,
                // with "" used when NameKey is null.
                if (processing.DisplayString != null)
                    lab.Text = lkExecuting.Localize(processing.DisplayString);
                else
                    lab.Text = lkExecuting.Localize(Cops.Localization.LocalizeString("CommandDisplayName", processing.NameKey ?? ""));

                processingPanel.Controls.Add(lab);

                if (processing.ImageName != null)
                {
                    int size = UiHelper.ScaleImage(16);
                    PictureBox pb = new PictureBox();
                    pb.Image = Cops.Ui.GetSizedImage(processing.ImageName, size);
                    // The icon box is 2 pixels wider than the scaled image, leaving a small gap.
                    pb.Width = size + 2;
                    pb.Dock = DockStyle.Left;
                    processingPanel.Controls.Add(pb);
                }
                HorizontalProcessing hp = new HorizontalProcessing();
                hp.WaitTime = 150;
                hp.SmoothingMode = SmoothingMode.HighSpeed;
                hp.Shape = HorizontalProcessing.ShapeEnum.Column;
                processingPanel.Controls.Add(hp);
                hp.Padding = new Padding() { Left = 3 };
                hp.Width = 32;
                hp.Dock = DockStyle.Left;
                processingPanel.TabStop = false;
                // Set once from the current height, so the 22-pixel strip sits at the bottom edge
                // of this control.
                processingPanel.Top = Height - processingPanel.Height;
                processingPanel.BorderStyle = BorderStyle.FixedSingle;
                processingPanel.Parent = this;
                processingPanel.BringToFront();
                processingPanel.Refresh();
            }
        }
        private void RemoveProcessingPanel()
        {
            if (processingPanel != null && !processingPanel.IsDisposed)
            {
                // Child controls are removed before the panel is disposed, and the field is reset
                // so the next AddProcessing builds a new panel.
                processingPanel.Controls.Clear();
                processingPanel.Refresh();
                processingPanel.Dispose();
                processingPanel = null;
            }
        }

        public void AddProcessing(IProcessing processing)
        {
            // Acts only when the scope's list holds exactly one processing, so the panel appears
            // for the first one and later ones running alongside change nothing here.
            if (scope.Processings.Count == 1)
            {
                MakeProcessingPanel(processing);

                IsProcessing = true;
            }

        }

        public void RemoveProcessing(Guid processingGuid)
        {
            // The check runs later, at execution time. The panel therefore stays while other
            // processings remain, and nothing happens if the view has closed by then.
            Cops.ExecuteLater(() =>
            {
                if (scope != null && scope.Processings.Count == 0)
                {
                    RemoveProcessingPanel();

                    IsProcessing = false;
                }
            });



        }

        /// <summary>
        /// The height is divided by the UI scale percent. Example: scale 125 and height 100 give
        /// 100*100/125 = 80, with integer division truncating. A control without a layout item just
        /// gets the height. Otherwise both the min and max heights of its item are pinned to that
        /// value, applied through Sync.SyncDelayed, and the refresh is postponed.
        /// </summary>
        public void SetControlHeight(Control ctrl, int height)
        {
            int scale = UiHelper.GetScale();
            if (scale != 100) height = height * 100 / scale;


            LayoutControlItem item = ControlItems.GetOrDefault(ctrl);
            if (item == null)
            {
                ctrl.Height = height;
                return;
            }

            Action act = delegate()
            {
                layoutControl.BeginUpdate();
                item.MinSize = new Size(item.MinSize.Width, height);
                item.MaxSize = new Size(item.MaxSize.Width, height);

                item.Height = height;
                layoutControl.EndUpdate();
                PostponedEventsProcessor.SetDelayedExec(layoutControl.Refresh);
            };


            Sync.SyncDelayed = act;
        }
        /// <summary>
        /// Writes the layout only when something changed and saving is not turned off. The
        /// "SELTENIX.Ui.SaveLayout" setting chooses the mode: 1 saves without asking, which is the
        /// default when the setting is missing; 2 asks first; 3 and any other value skip saving.
        /// </summary>
        void SaveConfigs()
        {

            // Expanded forms are closed before the modified flags are read.
            if (controlExpansionController != null) controlExpansionController.CloseExpandedForms();
            bool controlSaving = false;
            // One flagged control is enough to count as pending control settings.
            foreach (var item in controlsModified)
            {
                if (item.Value)
                {
                    controlSaving = true;
                    break;
                }
            }

            if (!DontSaveLayout)
                if (controlSaving || LayoutChanged || layoutControl.IsModified)
                {
                    object intu = Cops.Configurations["SELTENIX.Ui.SaveLayout"];
                    int saveLayout = 1;
                    if (intu != null)
                    {
                        // The setting must be stored as a boxed int, because unboxing to int fails
                        // for any other type.
                        saveLayout = (int)intu;
                    }


                    switch (saveLayout)
                    {
                        case 1:
                            SaveFullLayout(Cops.Configurations, false, scope.ConfigurationName);
                            break;
                        case 2:
                            MsgBoxResult mbr = new MsgBox() { LocalizationKey = lkWidokZostalZmodyfikowanyCzyZapisacZmiany, BoxType = MsgBoxType.YesNo, Buttons = MsgBoxButtons.OKButton, ImageName = "uklad_widoku" }.Show();
                            // Any answer other than Yes leaves the layout unsaved.
                            if (mbr == MsgBoxResult.Yes)
                            {
                                SaveFullLayout(Cops.Configurations, false, scope.ConfigurationName);
                            }
                            break;
                        case 3:
                        default:
                            break;
                    }


                }
        }

        /// <summary>
        /// The order matters. Saving needs scope.ConfigurationName, so it runs before scope is
        /// cleared. After that, guarded methods such as ExecAction and TryExecShortCutKey stop
        /// working, and WhenDisposed is scheduled under the "WhenLayoutScopeDisposed" key.
        /// </summary>
        public void BeforeClose()
        {

            base.SuspendLayout();
            viewIsClosing = true;

            SaveConfigs();

            scope.OnAfterRun -= new EventHandler(scope_OnAfterRun);

            scope = null;
            Sync.SynchronizeDelayed("WhenLayoutScopeDisposed", 0, WhenDisposed);
        }
        /// <summary>
        /// Modified flags per control. A control with no entry counts as unmodified everywhere in
        /// this code.
        /// </summary>
        ExtendedDictionary<Control, bool> controlsModified = new ExtendedDictionary<Control, bool>();
        /// <summary>
        /// Registers a container's configurable controls and the control itself as unmodified.
        /// Calling it again resets their flags to false.
        /// </summary>
        public void ControlInitiated(Control ctrl)
        {
            if (ctrl is IConfigurableControlsContainer)
                foreach (Control item in ((IConfigurableControlsContainer)(object)ctrl).ConfigurableControls)
                {
                    controlsModified[item] = false;
                }
            controlsModified[ctrl] = false;
        }
        public void SetModifiedStatus(Control ctrl, bool modified)
        {
            controlsModified[ctrl] = modified;
        }
        public bool GetModifiedStatus(Control ctrl)
        {
            bool modified = false;
            controlsModified.TryGetValue(ctrl, out modified);
            return modified;
        }
        #region Interface IBusinessEditorsManager Members


        public Control GetBusinessEditor(string businessProperty)
        {
            return GetBusinessEditor(this, businessProperty);
        }
        /// <summary>
        /// Depth first: a control is checked before its children, so the outermost bound control
        /// wins, and null comes back if no binding matches.
        /// </summary>
        private Control GetBusinessEditor(Control parent, string businessProperty)
        {
            foreach (Binding binding in parent.DataBindings)
            {
                if (binding.BindingMemberInfo.BindingMember == businessProperty)
                {
                    return parent;
                }
            }

            if (parent.Controls.Count > 0)
            {
                Control res;
                foreach (Control item in parent.Controls)
                {
                    res = GetBusinessEditor(item, businessProperty);
                    if (res != null) return res;
                }
            }

            return null;
        }
        public bool ShowBusinessEditor(string businessProperty)
        {
            // The highlight is turned on even if no editor is found. It stays on until
            // KillItemHighlight clears it.
            layoutControl.OptionsView.HighlightFocusedItem = true;
            Control ctrl = GetBusinessEditor(this, businessProperty);

            if (ctrl != null)
            {
                LayoutControlItem layItem = GetItem(ctrl);
                if (layItem == null) return false;
                DxLayoutFocusHelper.Select(layoutControl, layItem, null);
                if (ctrl.CanFocus) ctrl.Focus();
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Climbs parents until a control owned by a layout item is found. The climb stops with
        /// null at a Form or at the top of the tree.
        /// </summary>
        private LayoutControlItem GetItem(Control editor)
        {
            if (editor is Form) return null;
            LayoutControlItem res = layoutControl.GetItemByControl(editor);
            if (res != null) return res;

            if (editor.Parent == null) return null;

            return GetItem(editor.Parent);
        }

        /// <summary>
        /// For a control inside a layout item, after a 100 delay focus moves to the next tab stop
        /// after ctrl (SelectNextControl does not select ctrl itself), and finished gets true.
        /// Otherwise the first tab stop or the main control gets focus, and finished gets false at
        /// once. finished may be null.
        /// </summary>
        public void BeginFocusControl(Control ctrl, AsyncHandler<bool> finished)
        {
            Action<bool> finish = delegate(bool result)
            {
                if (finished != null)
                    finished(this, new AsyncArgs<bool>(result));
            };

            LayoutControlItem item = null;
            if (ctrl != null) item = GetItem(ctrl);
            if (item != null)
            {


                Delayer delayer = Sync.SynchronizeDelayed(100);
                delayer.ToExecute = delegate()
                {
                    ScopeMainCotrol.SelectNextControl(ctrl, true, true, true, false);
                    finish(true);
                };

            }
            else
            {
                if (!ScopeMainCotrol.SelectNextControl(null, true, true, true, false)) ScopeMainCotrol.Focus();
                finish(false);
            }


        }

        public void BeginFocusControlWithProps(FocusControlProps props, AsyncHandler<Control> finished)
        {
            DxLayoutFocusHelper.BeginFocusControlWithProps(layoutControl, props, finished);
        }

        protected override void WndProc(ref Message m)
        {
            WM msg = (WM)m.Msg;
            // This message only clears the focus highlight, and every message still reaches
            // base.WndProc.
            if (msg == WM.ContextMenuLayout2)
            {
                KillItemHighlight();
            }
            base.WndProc(ref m);
        }

        #region IScopeForm Members

        public Control StartupControl
        {

            get
            {
                return startupControl;
            }
            // When firstShow is false, the new control is focused at once. Otherwise it is only
            // stored.
            set
            {
                startupControl = value;
                if (!firstShow)
                {
                    BeginFocusControl(StartupControl, null);
                }
            }
        }
        #endregion
        #region Interface IConfigurableScopeForm Members

        /// <summary>
        /// Resources are keyed by the scope's module name together with the group and key.
        /// </summary>
        public object GetConfigurationObject(string configurationGroup, string configurationKey)
        {
            return Lrs.GetResource(scope.ModuleName, configurationGroup, configurationKey);
        }

        public void SetConfigurationObject(string configurationGroup, string configurationKey, object ob)
        {
            Lrs.SetResource(scope.ModuleName, configurationGroup, configurationKey, ob);
        }

        #endregion

        #region Interface IScopeForm Members


        /// <summary>
        /// Both methods expect a Control and throw on the cast otherwise.
        /// </summary>
        public void PreserveFixedProperties(object control)
        {
            fixedPropertiesController.Preserve((Control)control);
        }

        public void RecoverPreservedFixedProperties(object control, bool preservedOnly)
        {
            fixedPropertiesController.AssignPreserved((Control)control, preservedOnly);
        }

        #endregion
        #region Interface IScopeForm Members

        /// <summary>
        /// The hint is set both as the layout item's tooltip and, for DevExpress BaseControls, as a
        /// super tooltip with a scaled 16-pixel information icon.
        /// </summary>
        public void SetControlInfoText(Control toHint, string hintTitle, string hintText)
        {
            LayoutControlItem lci = GetItem(toHint);
            lci.OptionsToolTip.ToolTipTitle = hintTitle;
            lci.OptionsToolTip.ToolTip = hintText;
            lci.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;

            int imgSize = UiHelper.ScaleImage(16);

            HintSettings hs = new HintSettings()
            { ContentText = hintText, HeaderText = hintTitle, HeaderImage = Cops.Ui.GetSizedImage("Information", imgSize) };
            DevExpress.Utils.SuperToolTip st = SuperTipHelper.MakeSuperToolTip(hs);


            BaseControl bc = toHint as BaseControl;
            if (bc != null) bc.SuperTip = st;

        }


        /// <summary>
        /// The named item is looked up under the layout root. Its parent is the group named in
        /// TabbedGroupParentName when that name is not "", and the item's own Parent otherwise.
        /// </summary>
        private void ExtractFunctionalityGroupItem(icfgObj obj)
        {
            DevExpress.XtraLayout.BaseLayoutItem item = DigItem(layoutControl.Root, obj.itemName);

            if (item != null)
            {
                obj.item = item;

                if ((item as LayoutControlGroup).TabbedGroupParentName != "")
                    obj.parent = DigItem(layoutControl.Root, (item as LayoutControlGroup).TabbedGroupParentName);
                else obj.parent = item.Parent;
            }

        }
        /// <summary>
        /// An existing entry keeps its first group name. Every call looks up the layout item again,
        /// so it still matches the layout after a change.
        /// </summary>
        private void AssingnGroupItem(string itemName, string groupName)
        {
            if (interControlFunctionalityGroup == null) interControlFunctionalityGroup = new Dictionary<string, icfgObj>();
            icfgObj item = null;
            if (interControlFunctionalityGroup.TryGetValue(itemName, out item))
            {
            }
            else
            {
                item = new icfgObj() { itemName = itemName, groupName = groupName };
                interControlFunctionalityGroup[itemName] = item;
            }
            ExtractFunctionalityGroupItem(item);
        }
        private void RemoveGroupItem(string itemName)
        {
            if (interControlFunctionalityGroup != null)
            {
                if (interControlFunctionalityGroup.ContainsKey(itemName)) interControlFunctionalityGroup.Remove(itemName);
            }
        }

        /// <summary>
        /// The states are applied in stored order. An exception stops the loop and is shown to the
        /// user. functionalityGroupsChanged is set even when nothing was applied.
        /// </summary>
        public void ApplyAllFunctionalityGroupStates()
        {

            if (functionalityGroupStates != null && interControlFunctionalityGroup != null)
            {
                try
                {
                    foreach (KeyValuePair<string, GroupStateEnum> item in functionalityGroupStates)
                    {
                        ExecStateForFunctionalityGroup(item.Key, item.Value);
                    }
                }
                catch (Exception ex)
                {
                    Cops.Ui.MsgException(ex);
                }
            }

            functionalityGroupsChanged = true;
        }

        /// <summary>
        /// Every group that has a stored state is set to Normal.
        /// </summary>
        public void ShowAllFunctionalityGroups()
        {
            if (functionalityGroupStates != null && interControlFunctionalityGroup != null)
            {
                foreach (KeyValuePair<string, GroupStateEnum> item in functionalityGroupStates)
                {
                    ExecStateForFunctionalityGroup(item.Key, GroupStateEnum.Normal);
                }
            }

        }


        #endregion







    }

}
