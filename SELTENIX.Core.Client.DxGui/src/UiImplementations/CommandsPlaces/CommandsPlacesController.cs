/*
 * Builds and runs the DevExpress bar interface of one view scope: a bar manager, toolbars, link
 * bars, a full context menu, an application menu with its menu bar, parameter editors and popup
 * menus, all made from the scope's commands and a configured toolbar structure. CreatePlaces
 * creates the bar manager, then MakeCommandInvokers makes one bar item per visible command, sorts
 * the commands, builds the full context menu through AddCommandToBars and then the toolbars
 * through ApplyToolbarCommandsStructure, which links the items made before. State shared across
 * these steps includes commandButtons (command to item), barsStructure (cached root and category
 * sub-menus), groundLevelButtons, barConfigs (configuration per item, used to reload glyphs) and
 * shortcutItems, which TryExecShortcut reads. EndInit or CurrentChangedHandler then ends the bar
 * manager's update and wires the commander popup, while ReInit and ReturnMainToolbarToDefault
 * rebuild parts from configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using DevExpress.XtraBars;
using SELTENIX.Core.Interfaces;
using System.Drawing;

using DevExpress.XtraBars.Customization;
using SELTENIX.Core.Client.Interfaces;
using System.Xml;
using SELTENIX.Core.Client.UiTargets;

using System.Diagnostics;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Helpers;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.DxGui.UiImplementations.CommandsPlaces;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking;

namespace SELTENIX.Core.Client.DxGui.UiImplementations.CommandsPlaces {
    public partial class CommandsPlacesController : IDisposable {
        /// <summary>
        /// Flag bits for the Win32 mouse_event call declared below: left button down and up, then
        /// right button down and up.
        /// </summary>
        private const int MOUSEEVENTF_LEFTDOWN = 2;
        private const int MOUSEEVENTF_LEFTUP = 4;
        private const int MOUSEEVENTF_RIGHTDOWN = 8;
        private const int MOUSEEVENTF_RIGHTUP = 16;

        /// <summary>
        /// Imports the Win32 mouse_event function, which synthesizes mouse button presses and
        /// releases from the flag bits above.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "mouse_event", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern void mouse_event(long dwFlags, long dx, long dy, long cButtons, long dwExtraInfo);

        /// <summary>
        /// Read by the highlight handler: while this setting is true, tooltips also appear for
        /// enabled menu commands that have no tip and no important hint.
        /// </summary>
        private static StaticConfigurationKeyRef<Boolean> editSysElements = new StaticConfigurationKeyRef<bool>("SELTENIX.Core.EditSystemElements");
        /// <summary>
        /// A single static controller; the PropertiesBar setting changed in CreateBarManager
        /// therefore applies to every bar manager that uses it.
        /// </summary>
        private static BarAndDockingController badc = new BarAndDockingController();
        /// <summary>
        /// Created by CreateBarManager and set to null by Dispose; AssignImage returns early when
        /// it is null, while the other methods use it directly and so must run between those two
        /// points.
        /// </summary>
        public MyBarManager barManager;
        /// <summary>
        /// Set by MakeToolbars for the structure named Main or for the fallback toolbar; the
        /// ItemClick handler, AddToMainToolbar, IsInMainToolbar, ShowSeltenixCommander and the
        /// popup builder all read it.
        /// </summary>
        MyBar mainToolBar;
        /// <summary>
        /// Link of the disabled anchor button on the main toolbar, set each time
        /// ApplyToolbarCommandsStructure fills that bar; AddToMainToolbar inserts before it and
        /// ExcludeLinkFromPopup leaves it out of popups.
        /// </summary>
        BarItemLink mainToolBarReferenceLink;
        /// <summary>
        /// Set by MakeFullContextMenu; AddCommandToBars links new root sub-menus and ground-level
        /// command buttons into it, and the same item is returned and kept in
        /// fullContextMenuButton.
        /// </summary>
        BarSubItem FullContextMenu;
        /// <summary>
        /// Pairs a key combination with a bar item: group sub-menus are added by
        /// ApplyConfigurationToBarItem and parameter editors by ApplyToolbarCommandsStructure, and
        /// TryExecShortcut scans the list for a pressed key.
        /// </summary>
        internal class ShortcutItem {
            public Keys Shortcut;
            public BarItem BarItem;
        }

        /// <summary>
        /// Form hosting the bars; set in CreatePlaces, used as the bar manager's form and as the
        /// place where standalone dock controls, separate buttons and link bars are added.
        /// </summary>
        DxLayoutScopeForm scopeForm;
        /// <summary>
        /// Created in CreateBarManager, shared with the bar manager, and driven by hand from the
        /// highlight handler.
        /// </summary>
        DevExpress.Utils.ToolTipController toolTipController;


        /// <summary>
        /// Lazily resolved service that supplies the toolbar structures, the per-key command
        /// configuration and the main-menu XML documents.
        /// </summary>
        static StaticServiceRef<ICommandsConfigurationService> _configurationService = new StaticServiceRef<ICommandsConfigurationService>();

        /// <summary>
        /// Nullable cache of the AnimateMenu local setting; it is static, so the first read by any
        /// instance decides for all later ones.
        /// </summary>
        static bool? _animateMenu = null;



        #region Static configuration getters

        LatencyController refreshLc;

        /// <summary>
        /// True unless the Icons value under ShowImages is exactly "No"; when false, the IconSize
        /// getter caps the computed size.
        /// </summary>
        static StaticRef<bool> ShowIconsConfigValue = new StaticRef<bool>(() => Ops.LocalSettings.GetKeyValue("ShowImages", "Icons") != "No");
        /// <summary>
        /// Parsed from the IconsSizeLimit value under ShowImages, or 128 when that value is null; a
        /// non-numeric stored value makes int.Parse throw when the reference is evaluated.
        /// </summary>
        static StaticRef<int> IconsSizeLimitConfigValue = new StaticRef<int>(() => {
            String k = Ops.LocalSettings.GetKeyValue("ShowImages", "IconsSizeLimit");
            if (k != null) return int.Parse(k);
            return 128; 
        });
        #endregion



        /// <summary>
        /// Static switch read by ApplyToolbarCommandsStructure: when false, folder and category
        /// drop-downs keep their state instead of being hidden or disabled from their commands'
        /// statuses.
        /// </summary>
        public static bool UpdateParentStatuses = true;

        /// <summary>
        /// Scope whose commands and configuration drive every build step; set in CreatePlaces
        /// before the bar manager is created.
        /// </summary>
        ViewScope scope;
        /// <summary>
        /// Configured toolbar structures for the scope, loaded in MakeCommandInvokers and ReInit;
        /// null means the fallback main toolbar is built.
        /// </summary>
        ViewToolbarStructure toolbarConfig;
        /// <summary>
        /// Holds the last structure made by MakeStructure; ReturnMainToolbarToDefault and ReInit
        /// declare locals of the same name that hide this field.
        /// </summary>
        ToolbarStructure ts;

        #region Commander.Menu
        /// <summary>
        /// The full context menu item, placed on a toolbar when a MenuElement named
        /// FullContextMenu/ appears in the structure.
        /// </summary>
        BarSubItem fullContextMenuButton;

        /// <summary>
        /// Application menu item, built once by MakeApplicationMenu and reset to null by ReInit so
        /// that it can be rebuilt.
        /// </summary>
        BarSubItem appMenu;
        /// <summary>
        /// Menu element set as the application menu item's Tag, so toolbar popups treat that item
        /// as a toolbar element.
        /// </summary>
        MenuElement fel;

        /// <summary>
        /// Menu bar made by MakeApplicationMenu that shows the application menu's items directly;
        /// it exists only for the main form scope and starts hidden.
        /// </summary>
        Bar mmBar;
        /// <summary>
        /// Bar button of the commander command whose drop-down is the navigator popup;
        /// ShowSeltenixCommander opens that drop-down.
        /// </summary>
        BarButtonItem seltenixButtonItem;
        Bar lastUsedCommandsBar;
        /// <summary>
        /// Form disposed by Dispose when still alive; the reference is then cleared.
        /// </summary>
        System.Windows.Forms.Form seltenixForm;

        /// <summary>
        /// Navigator popup created by whichever of MakeSeltenixCommanderPopup or
        /// MakeDropdownButtonPopup runs first and reused by the other; Dispose disposes it.
        /// </summary>
        PopupControlContainer mainNavPopup;

        #endregion


        /// <summary>
        /// Maps a command root key to its BarsCategory, whose button is the root sub-menu and whose
        /// Categories map category and subcategory keys to their sub-menus; filled by
        /// AddCommandToBars and read when toolbars and popups place categories.
        /// </summary>
        ExtendedDictionary<String, BarsCategory> barsStructure = new ExtendedDictionary<string, BarsCategory>();
        
        
        #region Sizes
        /// <summary>
        /// Zero until the IconSize getter first reads the main scope's setting; once it holds a
        /// nonzero value the getter keeps it.
        /// </summary>
        public int MainIconSize = default(Int32);
        /// <summary>
        /// Non-main scopes recompute this on every read of IconSize.
        /// </summary>
        public int StdIconSize = default(Int32);

        /// <summary>
        /// Last result of the IconSize getter; AssignImage, ApplyShowMode and the category branch
        /// read it directly, so it stays zero until that getter has run once.
        /// </summary>
        public int AppliedIconSize = default(Int32);
        #endregion


        /// <summary>
        /// Bar items of commands that have no root key, in sorted order; a category element with an
        /// empty name places them straight on a toolbar.
        /// </summary>
        List<BarItem> groundLevelButtons = new List<BarItem>();
        /// <summary>
        /// Group key of the previous command passed to AddCommandToBars; a change marks a group
        /// break in the full context menu.
        /// </summary>
        String lastGroupKey = null;

        BarButtonGroup szukajItem;
       
        /// <summary>
        /// List scanned by TryExecShortcut; the ShortcutItems property exposes and can replace it.
        /// </summary>
        List<ShortcutItem> shortcutItems = new List<ShortcutItem>();

        /// <summary>
        /// Configuration remembered per bar item by ApplyConfigurationToBarItem and by the
        /// parameter editor code; ApplyShowMode and the popup builders read GraphicName from it to
        /// reload glyphs at other sizes.
        /// </summary>
        ExtendedDictionary<BarItem, CommandConfiguration> barConfigs = new ExtendedDictionary<BarItem, CommandConfiguration>();

        /// <summary>
        /// -1 until GetMenuIconSize finds a positive size, which is then kept.
        /// </summary>
        int menuIconSize = -1;

        /// <summary>
        /// One bar item per command shown in the UI, filled by MakeCommandInvokers; toolbars,
        /// menus, shortcuts and AddToMainToolbar look items up here.
        /// </summary>
        public ExtendedDictionary<CommandObject, BarItem> commandButtons = new ExtendedDictionary<CommandObject, BarItem>();

        Keys debugModifierKeys = Keys.Shift | Keys.Control;

        /// <summary>
        /// Named toolbar links for FocusLink; only parameter editors are stored, all under
        /// FullText, so a later editor replaces an earlier one.
        /// </summary>
        ExtendedDictionary<String, BarItemLink> Links = new ExtendedDictionary<string, BarItemLink>();

        /// <summary>
        /// Keeps the FolderElement tags made by MakeButtonsForNode in a list held by the
        /// controller.
        /// </summary>
        List<Object> preservedObjects = new List<object>();


        /// <summary>
        /// Registers the controller with Cops.Watcher; the bar manager and each toolbar created
        /// later are registered the same way.
        /// </summary>
        public CommandsPlacesController() {
            Cops.Watcher.Add(this);
        }

        /// <summary>
        /// Every command of the scope, appended by MakeCommandInvokers and then sorted; it includes
        /// commands hidden from the UI, which MakeFullContextMenu filters out, and it is not
        /// cleared between builds.
        /// </summary>
        List<CommandObject> sortedCommands = new List<CommandObject>();

        /// <summary>
        /// Stores the scope and form, builds the bar manager, publishes it in the scope's Elements
        /// and builds all command invokers; the manager stays in update mode until EndInit or
        /// CurrentChangedHandler ends it, and the method returns null instead of controls.
        /// </summary>
        public Control[] CreatePlaces(DxLayoutScopeForm parent, ViewScope scope) {

            this.scope = scope;
            scopeForm = parent;


            CreateBarManager();

            scope.Elements["XtraBars.BarManager"] = barManager;
            MakeCommandInvokers(scope, false);


            return null;
        }

        /// <summary>
        /// Read by MakePopupMenu when a popup is to include the main toolbar's links.
        /// </summary>
        internal MyBar MainToolBar {
            get {
                return mainToolBar;
            }
        }

        public void StartKeyboardNavigation() {
        }

        /// <summary>
        /// Reads the AnimateMenu value under UiEffects once and caches it in the static field; only
        /// the exact value "No" turns animation off.
        /// </summary>
        bool AnimateMenuConfigValue {
            get {
                if (!_animateMenu.HasValue) {
                    _animateMenu = Ops.LocalSettings.GetKeyValue("UiEffects", "AnimateMenu") != "No";
                }
                return _animateMenu.Value;
            }
        }
        /// <summary>
        /// Guard that lets the one-time setup in CurrentChangedHandler run only once per
        /// controller.
        /// </summary>
        Boolean initiated = false;
        /// <summary>
        /// Builds the bar manager with fixed behavior settings, a tooltip controller and handlers
        /// for shortcuts, double clicks and link highlighting; it calls BeginUpdate and leaves the
        /// update open for EndInit or CurrentChangedHandler.
        /// </summary>
        private void CreateBarManager() {


            barManager = new MyBarManager();

            // With animation turned off, both animated highlighting of items and link lighting are
            // disabled.
            if (!AnimateMenuConfigValue) {
                barManager.AllowItemAnimatedHighlighting = false;
                barManager.AllowLinkLighting = false;
            }

            // Scope and controller are handed to the manager before any bar or item is created on
            // it.
            barManager.Scope = scope;
            barManager.CPCController = this;

            // The bar manager uses its own customization form and unscaled icons; the controller
            // object is shared by all instances.
            barManager.CreateCustomizationForm += (o,e)=>e.CustomizationForm = new MCF();
            badc.PropertiesBar.ScaleIcons = false;

            barManager.Controller = badc;


            barManager.ShowFullMenus = true;
            barManager.AllowMoveBarOnToolbar = false;
            barManager.AllowShowToolbarsPopup = false;
            barManager.ShowScreenTipsInToolbars = false;
            // AutoPopDelay is in milliseconds, so hints close after five seconds; the same value
            // is set again once the controller is assigned to the manager.
            toolTipController = new ToolTipController{AutoPopDelay = 5000};
            // SuperTipHelper hooks the controller so that each hint is prepared for this scope
            // before it is shown.
            SuperTipHelper.MakeToolTipControllerBeforeShow(toolTipController, scope);
            // The tooltip controller lives as long as the manager: it is disposed when the manager
            // is disposed.
            barManager.Disposed += (o,e)=>toolTipController.Dispose();
            barManager.ToolTipController = toolTipController;
            barManager.ToolTipController.AutoPopDelay = 5000;
            barManager.ShowShortcutInScreenTips = true;

            // Shortcut clicks are cancelled so keys are dispatched through TryExecShortcut instead
            // of the bar manager.
            barManager.ShortcutItemClick += (o,e)=> {
                e.Cancel = true;
            };

            // In developer mode a double click on a sub-menu opens its drop-down; the call is
            // handed to Sync.ExecUnsafe rather than made inside the click handler.
            barManager.ItemDoubleClick += delegate(object o, ItemClickEventArgs e) {
                if (Cops.Core.IsDeveloperMode && e.Item is BarSubItem) {
                    Sync.ExecUnsafe = delegate { (e.Item as BarSubItem).ShowDropDown();};
                }
            };

            // Attaches the manager to the scope's form before BeginUpdate; from here the bar setup
            // stays suspended until EndUpdate.
            barManager.Form = scopeForm;
            barManager.BeginUpdate();
            barManager.TransparentEditors = true;
            barManager.AllowMoveBarOnToolbar = false;
            barManager.AllowQuickCustomization = false;
            barManager.LargeIcons = false;

            // Tooltips are shown by hand on each highlight change, since the manager's own screen
            // tips are switched off for toolbars.
            barManager.HighlightedLinkChanged += delegate(object o, HighlightedLinkChangedEventArgs e) {

                BarItemLink il = e.Link;
                if (il != null)
                {

                    // Command items carry their CommandObject in Tag; folders, menus, editors and
                    // separators carry toolbar elements or nothing, and take the else branch.
                    CommandObject co = il.Item.Tag as CommandObject;

                    if (co != null)
                    {

                        // Enabled menu commands without a tip or important hint show no tooltip
                        // unless system-element editing is on; otherwise a tooltip is shown offset
                        // from the cursor.
                        if (il.IsLinkInMenu && co.Status==GinaCommandStatus.Enabled && !co.HasHintImportantInfo && co.Tip.IsNullOrEmpty() && !editSysElements.Value) {
                            toolTipController.HideHint();
                        }
                        else {

                            // The tip is built from the command, and the hint is placed 30 pixels
                            // right of and 10 pixels above the cursor; e.g. a cursor at 200,300
                            // gives 230,290.
                            SuperToolTip sti = SuperTipHelper.MakeCommandToolTip(co);

                            Point p = new Point(
                                Cursor.Position.X + 30,
                                Cursor.Position.Y - 10);

                            toolTipController.ShowHint(new ToolTipControllerShowEventArgs { SuperTip = sti}, p);
                        }

                    }
                    else {
                        // Links on the application menu bar in standard style get no tooltip, nor
                        // do caption-only links, since their text is already visible.
                        if (il.Bar == mmBar && il.UserPaintStyle == BarItemPaintStyle.Standard &&
                            il.PaintStyle != BarItemPaintStyle.Caption &&
                            il.PaintStyle != BarItemPaintStyle.CaptionGlyph) {
                            toolTipController.HideHint();
                        }
                        else if (!il.Item.Caption.IsNullOrEmpty() && il.UserPaintStyle != BarItemPaintStyle.Caption) {
                            Point p = new Point(
                                Cursor.Position.X + 30,
                                Cursor.Position.Y - 10);

                            toolTipController.ShowHint(new ToolTipControllerShowEventArgs { SuperTip = SuperTipHelper.MakeSuperToolTip(new HintSettings(){HeaderText = il.Item.Caption}) }, p);
                        }
                        else {
                            toolTipController.HideHint();
                        }
                    }


                }
                else {
                    // With no link highlighted, any open hint is closed.
                    toolTipController.HideHint();
                }

            };

            // The manager is registered with Cops.Watcher like the controller and each toolbar.
            Cops.Watcher.Add(barManager);
        }


        /// <summary>
        /// Creates a toolbar whose localized name serves as both BarName and Text, docked at row
        /// and column 0 across the whole row, on one line and not rotated when vertical.
        /// </summary>
        private MyBar CreateToolBar(String name) {
            name = Cops.Localization.LocalizeString("Prompt", "ToolbarName", name);

            MyBar mb = new MyBar(barManager, name);

            mb.Appearance.BorderColor = Color.Black;
            mb.OptionsBar.RotateWhenVertical = false;
            // Far horizontal alignment without word wrap keeps item text on one line, aligned to
            // the far side.
            mb.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            mb.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mb.Appearance.Options.UseTextOptions = true;
            mb.DockRow = 0;
            mb.DockCol = 0;
            mb.OptionsBar.DrawDragBorder = false;
            mb.OptionsBar.UseWholeRow = true;
            mb.OptionsBar.MultiLine = false;
            mb.BarItemHorzIndent = 7;
            // ApplyStandaloneConfiguration names its dock control after BarName, e.g. a bar named
            // Tools gives toolbarTools.
            mb.BarName = name;
            mb.Text = name;

            Cops.Watcher.Add(mb);
            return mb;

        }

        /// <summary>
        /// Sub-scope toolbars go into a standalone dock control; others take their dock position
        /// and icon spacing from configuration, defaulting to top for the main scope and bottom
        /// otherwise. Codes 1 to 4 mean top, left, bottom and right; other codes leave the position
        /// unchanged.
        /// </summary>
        private void ApplyMainToolbarConfiguration(Bar toolbar) {
            if (scopeForm.Scope.IsSubScope)
            {
                ApplyStandaloneConfiguration(toolbar);
            }
            else
            {
                // cn selects the dock key: main scope, a scope shown inside its parent below, or
                // any other scope; InsideParentOnRight counts as an ordinary scope here.
                String cn = null;
                if (scopeForm.Scope.IsMainScope)
                    cn = "MainToolbar.DockPosition";
                else
                {
                    if (scopeForm.Scope.UiTarget == EqualsTarget.InsideParentBelow)
                        cn = "InsiderToolbar.DockPosition";
                    else
                        cn = "ScopeToolbar.DockPosition";
                }

                // Only the main scope follows later changes of the dock position.
                if (scopeForm.Scope.IsMainScope)
                {
                    ((IAsyncCS)Cops.Configurations).GetConfigurationElement("SELTENIX.Ui." + cn).ValueChanged += delegate(object o, AsyncArgs e)
                        {
                            // The new code arrives boxed in e.Argument and is unboxed as an int;
                            // the same 1 to 4 mapping as below is applied.
                            switch ((int)e.Argument)
                            {
                                case 1: toolbar.DockStyle = BarDockStyle.Top;
                                    break;
                                case 2: toolbar.DockStyle = BarDockStyle.Left;
                                    break;
                                case 3: toolbar.DockStyle = BarDockStyle.Bottom;
                                    break;
                                case 4: toolbar.DockStyle = BarDockStyle.Right;
                                    break;
                            }
                        };
                }

                // A stored value must be a boxed int, since it is unboxed with a cast; e.g. 3
                // docks the toolbar at the bottom.
                Object ddd = Cops.Configurations["SELTENIX.Ui." + cn];
                if (ddd == null)
                {
                    if (scopeForm.Scope.IsMainScope)
                        toolbar.DockStyle = BarDockStyle.Top;
                    else
                        toolbar.DockStyle = BarDockStyle.Bottom;
                }
                else
                {

                    switch ((int)ddd)
                    {
                        case 1: toolbar.DockStyle = BarDockStyle.Top;
                            break;
                        case 2: toolbar.DockStyle = BarDockStyle.Left;
                            break;
                        case 3: toolbar.DockStyle = BarDockStyle.Bottom;
                            break;
                        case 4: toolbar.DockStyle = BarDockStyle.Right;
                            break;
                    }
                }

                // The icon offset key treats InsideParentOnRight as an insider as well, unlike the
                // dock key above.
                String cn2 = null;
                if (scopeForm.Scope.IsMainScope) {
                    cn2= "MainToolbar.IconOffset";
                } else {
                    if (scopeForm.Scope.UiTarget == EqualsTarget.InsideParentBelow || scopeForm.Scope.UiTarget == EqualsTarget.InsideParentOnRight)
                        cn2 = "InsiderToolbar.IconOffset";
                    else
                        cn2 = "ScopeToolbar.IconOffset";
                }

                Object io = Cops.Configurations["SELTENIX.Ui." + cn2];
                if (io != null) {
                    // Convert.ToInt32 accepts any convertible stored value; e.g. 4 sets both
                    // horizontal and vertical item spacing to 4.
                    Int32 ioi = Convert.ToInt32(io);
                    toolbar.BarItemHorzIndent = ioi;
                    toolbar.BarItemVertIndent = ioi;
                }

            }
        }

        /// <summary>
        /// Hosts the toolbar in a new StandaloneBarDockControl that fills its place and is added to
        /// the scope form; BeginUpdate and EndUpdate bracket the setup.
        /// </summary>
        private void ApplyStandaloneConfiguration(Bar toolbar) {

            StandaloneBarDockControl standaloneBarDockControl = new StandaloneBarDockControl();
            standaloneBarDockControl.BeginUpdate();
            standaloneBarDockControl.AutoSizeInLayoutControl = true;
            // The control's name and text derive from BarName, e.g. toolbarMain.
            standaloneBarDockControl.Name = "toolbar" + toolbar.BarName;
            standaloneBarDockControl.Text = "toolbar" + toolbar.BarName;
            barManager.DockControls.Add(standaloneBarDockControl);

            standaloneBarDockControl.Dock = DockStyle.Fill;

            // The standalone toolbar turns vertical whenever its control is taller than wide.
            standaloneBarDockControl.SizeChanged += delegate {
                // The Parent check skips resizes that happen before the control is placed on the
                // form.
                if (standaloneBarDockControl.Parent != null) {

                    if (standaloneBarDockControl.Width < standaloneBarDockControl.Height) standaloneBarDockControl.IsVertical = true;
                    else standaloneBarDockControl.IsVertical = false;
                }
            };

            barManager.DockControls.Add(standaloneBarDockControl);

            // The standalone dock style and control must be set together so the bar is drawn
            // inside that control.
            toolbar.DockStyle = BarDockStyle.Standalone;
            toolbar.StandaloneBarDockControl = standaloneBarDockControl;

            // The control is added to the form under the scope, which places it in the scope's
            // layout.
            scopeForm.AddControl(standaloneBarDockControl, scopeForm.Scope);
            standaloneBarDockControl.EndUpdate();
        }
        #region IDisposable Members

        /// <summary>
        /// Disposes the navigator popup and the commander form when still alive, clears item
        /// configurations and drops references to the manager, the main toolbar and the form.
        /// </summary>
        public void Dispose() {
            if (mainNavPopup != null)
                mainNavPopup.Dispose();

            // The IsDisposed and Disposing checks keep Dispose from being called on a form that is
            // already being torn down.
            if (seltenixForm != null && !seltenixForm.IsDisposed && !seltenixForm.Disposing)
                seltenixForm.Dispose();
            seltenixForm = null;

            barConfigs.Clear();

            barManager = null;
            mainToolBar = null;
            scopeForm = null;
        }

        #endregion

        /// <summary>
        /// Commands without a group come first, then groups in key order; within a group SortId
        /// orders them when both have one, and DisplayName breaks ties or orders commands lacking a
        /// SortId.
        /// </summary>
        public Int32 CommandsComparison(CommandObject c1, CommandObject c2) {
            if ((c1.GroupKey == null && c2.GroupKey == null) || (c1.GroupKey != null && c2.GroupKey != null && c1.GroupKey.Equals(c2.GroupKey))) {
                // Lifted comparisons on nullable ints are false when either side is null, so
                // SortId 3 against a missing SortId falls through to the name comparison, while 5
                // against 3 returns 1.
                if (c1.SortId > c2.SortId && c1.SortId.HasValue && c2.SortId.HasValue)
                    return 1;
                else if (c1.SortId < c2.SortId && c1.SortId.HasValue && c2.SortId.HasValue)
                    return -1;
                else
                    return c1.DisplayName.CompareTo(c2.DisplayName);                
            }
            else {
                // A command without a group sorts before any grouped one, e.g. null against "B"
                // gives -1; two different keys compare as strings.
                if (c1.GroupKey == null)
                    return -1;
                else if (c2.GroupKey == null)
                    return 1;
                else
                    return c1.GroupKey.CompareTo(c2.GroupKey);
            }
        }

        /// <summary>
        /// Places one command's bar item into the menu tree under the full context menu, creating
        /// root, category and subcategory sub-menus on first use; commandButtons must already hold
        /// the command's item.
        /// </summary>
        private void AddCommandToBars(ExtendedDictionary<String, BarsCategory> menuStructure, CommandObject command) {

            // lastBarSubItem ends as the deepest sub-menu on the command's path, or null when the
            // command has no root key.
            BarSubItem lastBarSubItem = null;
            BarSubItem subButton = null;
            BarsCategory bc = default(BarsCategory);

            Boolean beginGroup = false;

            // Commands are processed in sorted order, so a change of GroupKey from the previous
            // command starts a new group in the full context menu.
            if (lastGroupKey != command.GroupKey) {
                beginGroup = true;
                lastGroupKey = command.GroupKey;
            }

            // Commands with a root key are nested under root, then category, then subcategory
            // sub-menus, each created once and cached in menuStructure; commands without one go
            // straight into the full context menu as ground-level buttons.
            if (command.Attribute.RootKey != null) {
                

            if (!menuStructure.TryGetValue(command.Attribute.RootKey, out bc)) {

                // Group keys end with a slash, e.g. root Tools gives "Tools/", and the same key is
                // used for the configuration and the tip lookup.
                String tipKey = command.Attribute.RootKey + "/";
                

                lastBarSubItem = new BarSubItem(barManager, "");
                lastBarSubItem.Name = command.Attribute.RootKey;
                
                // Without a command, ApplyConfigurationToBarItem reads this group's stored
                // configuration for its caption, image and visibility.
                ApplyConfigurationToBarItem(tipKey, null, lastBarSubItem, false, null);

                // When a CommandGroupTip exists, it replaces any supertip that
                // ApplyConfigurationToBarItem set, now with the final caption as header.
                String tipContent = Cops.Localization.LocalizeStringOrNull("CommandGroupTip", null, tipKey);
                if (tipContent != null) {
                    lastBarSubItem.SuperTip = SuperTipHelper.MakeSuperToolTip(new HintSettings() { HeaderText = lastBarSubItem.Caption, ContentText = tipContent });
                }


                
                barManager.Items.Add(lastBarSubItem);

                // A root sub-menu is linked into the full context menu only once, when it is first
                // created, and takes the group break of the command that created it.
                if (FullContextMenu != null) {
                    BarItemLink bil = FullContextMenu.ItemLinks.Add(lastBarSubItem, beginGroup);
                }

                // The new category record caches the root sub-menu so later commands with the same
                // root find it in menuStructure.
                bc = new BarsCategory();
                bc.button = lastBarSubItem;

                menuStructure.Add(command.Attribute.RootKey, bc);

            }
            else lastBarSubItem = bc.button as BarSubItem;


            // subButton is the parent for the next level, so a new category sub-menu is added
            // under the root.
            subButton = lastBarSubItem;

            if (command.Attribute.CategoryKey != null) {
                

                // Category sub-menus are cached per root in bc.Categories; a second command with
                // the same root and category reuses the cached item.
                if (!bc.Categories.TryGetValue(command.Attribute.CategoryKey, out lastBarSubItem)) {
                    
                    String tipKey = command.Attribute.CategoryKey + "/";

                    lastBarSubItem = new BarSubItem(barManager, "");
                    
                    // Category names join root and category, e.g. Tools.Export.
                    lastBarSubItem.Name = command.Attribute.RootKey + "." + command.Attribute.CategoryKey;
                    ApplyConfigurationToBarItem(tipKey, null, lastBarSubItem, false, null);

                    String tipContent = Cops.Localization.LocalizeStringOrNull("CommandGroupTip", null, tipKey);
                    if (tipContent != null) {
                        lastBarSubItem.SuperTip = SuperTipHelper.MakeSuperToolTip(new HintSettings() { HeaderText = lastBarSubItem.Caption, ContentText = tipContent });
                    }

                    subButton.AddItem(lastBarSubItem);
                    bc.Categories.Add(command.Attribute.CategoryKey, lastBarSubItem);
                }
            }


            // With no category key, lastBarSubItem is still the root sub-menu, so a subcategory
            // hangs directly under the root and its name has an empty middle part, e.g. R..S.
            subButton = lastBarSubItem;

            if (command.Attribute.SubCategoryKey != null) {
                
                // Subcategories are looked up in the same dictionary as categories, so a
                // subcategory key equal to any category key of the same root reuses that item.
                if (!bc.Categories.TryGetValue(command.Attribute.SubCategoryKey, out lastBarSubItem)) {
                    
                    lastBarSubItem = new BarSubItem(barManager, "");
                    lastBarSubItem.Name = command.Attribute.RootKey + "." + command.Attribute.CategoryKey + "." + command.Attribute.SubCategoryKey;

                    // Subcategory sub-menus get no CommandGroupTip lookup, only what
                    // ApplyConfigurationToBarItem gives them.
                    ApplyConfigurationToBarItem(command.Attribute.SubCategoryKey + "/", null, lastBarSubItem, false, null);

                    subButton.AddItem(lastBarSubItem);
                    bc.Categories.Add(command.Attribute.SubCategoryKey, lastBarSubItem);
                }
            }

            }

            // The indexer assumes a bar item exists; MakeFullContextMenu only passes commands that
            // MakeBarButtonItem accepted.
            BarItem bbi = commandButtons[command];

            BarItemLink bil2 = null;

            // The command is linked into the deepest sub-menu when there is one, otherwise
            // straight into the full context menu with the pending group break.
            if (lastBarSubItem != null)
                bil2 = lastBarSubItem.AddItem(bbi);
            else {
                if (FullContextMenu != null) {
                    bil2 = FullContextMenu.ItemLinks.Add(bbi, beginGroup);
                    
                }
            }

            // Only commands without a root key become ground-level buttons.
            if (lastBarSubItem == null)
                groundLevelButtons.Add(bbi);

        }



        /// <summary>
        /// Shared service reference used for command bar structures, per-key configuration and
        /// main-menu documents.
        /// </summary>
        static ICommandsConfigurationService CommandsConfigurationService { get { return _configurationService.Reference; } }
        /// <summary>
        /// TryExecShortcut reads this list; ApplyConfigurationToBarItem appends to it.
        /// </summary>
        internal List<ShortcutItem> ShortcutItems {
            get { return shortcutItems; }
            set { shortcutItems = value; }
        }

        

        /// <summary>
        /// For commands the stored configuration comes from the command itself; for groups and
        /// folders it is looked up by key, which ends with "/" for groups. The configuration is
        /// remembered per item so popups and resizing can reload the graphic.
        /// </summary>
        private void ApplyConfigurationToBarItem(String key, CommandObject commandObject, BarItem bbi, Boolean toolbar, ToolbarElement tel) {

            // Applies stored configuration to a bar item: visibility, tip, group shortcut, image,
            // caption, paint style and alignment; without configuration the item gets only a
            // caption and left alignment.
            CommandConfiguration cc = null;
            if (commandObject != null)
                cc = commandObject.Configuration;
            else
                cc = CommandsConfigurationService.CommandsStructureConfiguration.GetOrDefault(key);

            if (cc != null) {
                // Stored for command items as well, so popup and toolbar code can later find each
                // item's GraphicName.
                barConfigs[bbi] = cc;

                // Hide only sets visibility; the item is still configured, added to the manager
                // and linked.
                if (cc.Hide) {
                    bbi.Visibility = BarItemVisibility.Never;
                }

                // Command items keep their tips, which the highlight handler builds from the
                // command; groups get a supertip built from the caption the item holds before the
                // caption is set below.
                if (commandObject != null) {
                } else {

                    if (cc.Tip != null) {
                        bbi.SuperTip = SuperTipHelper.MakeSuperToolTip(new HintSettings() { HeaderText = bbi.Caption, ContentText = cc.Tip });
                    }
                    else {
                        bbi.SuperTip = SuperTipHelper.MakeSuperToolTip(new HintSettings() { ContentText = bbi.Caption });
                    }
                }

                // Only group sub-menus with a shortcut are registered here; pressing it offers all
                // commands of the group through TryExecShortcut.
                if (cc.Shortcut != Keys.None) {
                    if (commandObject==null) {
                        BarSubItem bsi = bbi as BarSubItem;
                        if (bsi != null) {
                            ShortcutItem si = new ShortcutItem();
                            si.Shortcut = cc.Shortcut;
                            si.BarItem = bbi as BarSubItem;
                            ShortcutItems.Add(si);
                        }
                    }
                }

                // Commands use their own image name, groups the configured GraphicName.
                String graphicName = null;
                if (commandObject != null)
                    graphicName = commandObject.ImageName;
                else
                    graphicName = cc.GraphicName;

                // AssignImage chooses the toolbar or menu size from the toolbar flag.
                if (graphicName != null) {
                    AssignImage(bbi, graphicName, toolbar);
                    bbi.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                }

                if (commandObject != null)
                    bbi.Caption = commandObject.Text;

                else if (cc.DisplayName != null)
                    bbi.Caption = cc.DisplayName;
                else {
                    
                    // Groups with no configured display name get the localized CommandGroup string
                    // for their key.
                    String lcn = Cops.Localization.LocalizeString("CommandGroup", key);
                    bbi.Caption = lcn;
                }

                // Hiding text overrides the caption-and-glyph style set when an image is present.
                if (cc.HideText) {
                    bbi.PaintStyle = BarItemPaintStyle.CaptionInMenu;

                }

                // Any alignment text other than Right aligns left; a null alignment leaves the
                // item as it was.
                if (cc.Alignment != null) {
                    if (cc.Alignment == "Right")
                    {
                        bbi.Alignment = BarItemLinkAlignment.Right;
                    }
                    else bbi.Alignment = BarItemLinkAlignment.Left;
                }
            }
            else {
                // Without stored configuration an item gets no glyph, tip, shortcut or barConfigs
                // entry.
                if (commandObject != null)
                    bbi.Caption = commandObject.Text;
                else {
                    bbi.Caption = Cops.Localization.LocalizeString("CommandGroup", key);
                }
                bbi.Alignment = BarItemLinkAlignment.Left;
            }
        }

        #region Rozmiar Ikon

        /// <summary>
        /// Icon size follows the height of the primary screen's working area and the place; for
        /// example a 1080-pixel height gives 48 for Main, 32 for Scope, Insider and Menu, and 32
        /// for any other place.
        /// </summary>
        public static int GetAutoIconSize(string placeName)
        {
            var height = Screen.PrimaryScreen.WorkingArea.Height;

            // Insider tiers: below 1024 gives 16, below 1200 gives 24, below 2000 gives 32,
            // otherwise 48; e.g. 1080 falls in the below-1200 tier and gives 24, and 1440 gives
            // 32.
            if (placeName == "Insider" || placeName == "InsiderTab")
            {
                if (height < 1024)
                    return 16;
                else if (height < 1200)
                    return 24;
                else if (height < 1600)
                    return 32;
                else if (height < 2000)
                    return 32;

                return 48;
            }

            // Main tiers: below 720 gives 16, below 800 gives 24, below 1000 gives 32, below 1200
            // gives 48, otherwise 96; e.g. 1440 gives 96.
            if (placeName == "Main")
            {
                if (height < 720)
                    return 16;
                else if (height < 800)
                    return 24;
                else if (height < 1000)
                    return 32;
                else if (height < 1200)
                    return 48;

                return 96;
            }

            // Scope and Tab tiers: below 720 gives 16, below 1000 gives 24, below 1300 gives 32,
            // below 2000 gives 48, otherwise 96; e.g. 1440 gives 48.
            if (placeName == "Scope" || placeName == "Tab")
            {
                if (height < 720)
                    return 16;
                else if (height < 1000)
                    return 24;
                else if (height < 1300)
                    return 32;
                else if (height < 2000)
                    return 48;

                return 96;
            }

            // Menu tiers: below 720 gives 16, below 800 gives 24, below 1500 gives 32, below 2000
            // gives 48, otherwise 96; e.g. 1440 gives 32.
            if (placeName == "Menu")
            {
                if (height < 720)
                    return 16;
                else if (height < 800)
                    return 24;
                else if (height < 1500)
                    return 32;
                else if (height < 2000)
                    return 48;

                return 96;
            }

            // Every other place name, including Insider's companion names other than InsiderTab:
            // below 1100 gives 32 from 800 up, below 2000 gives 48; e.g. 1440 gives 48.
            if (height < 720)
                return 16;
            else if (height < 800)
                return 24;
            else if (height < 1100)
                return 32;
            else if (height < 2000)
                return 48;

            return 96;
        }

        /// <summary>
        /// Toolbar structure's ImageSize, where -1 means no override; set in MakeCommandInvokers
        /// and ReInit.
        /// </summary>
        int currentImageSize = -1;

        /// <summary>
        /// The getter also stores the result in AppliedIconSize, which AssignImage and
        /// ApplyShowMode read, so it must run before those are used. A stored configuration value
        /// of -1 means automatic sizing, and a toolbar structure's own ImageSize overrides the
        /// setting when not -1.
        /// </summary>
        private Int32 IconSize {

            get {
                // Main and other scopes read different keys and defaults; both branches end in
                // AppliedIconSize.
                if (scope.IsMainScope) {
                    

                    // The main size is read from configuration once and cached; the other scopes
                    // re-read their setting on every access.
                    if (MainIconSize == 0) {
                        // a wtedy ustawiamy z konfiguracji
                        Object ddd = Cops.Configurations["SELTENIX.Ui.MainToolbar.IconSize"];

                        // With no stored value the main toolbar defaults to 48; a stored value
                        // must be a boxed int for the cast.
                        if (ddd == null)
                            MainIconSize = 48;
                        else
                            MainIconSize = (Int32)ddd;

                        // A stored -1 resolves through the Main tiers, e.g. to 96 on a 1440-pixel
                        // working area.
                        if (MainIconSize == -1)
                            MainIconSize = GetAutoIconSize("Main");
                    }

                    if (currentImageSize != -1)
                        AppliedIconSize = currentImageSize;
                    else
                        AppliedIconSize = MainIconSize;

                }
                else {
                    Object ddd = null;

                    if (scope.UiTarget == EqualsTarget.InsideParentBelow || scope.UiTarget == EqualsTarget.InsideParentOnRight)
                        ddd = Cops.Configurations["SELTENIX.Ui.InsiderToolbar.IconSize"];
                    else
                        ddd = Cops.Configurations["SELTENIX.Ui.ScopeToolbar.IconSize"];

                    // Other scopes default to 24 without a setting; a stored value must be a boxed
                    // int.
                    if (ddd == null) {
                        StdIconSize = 24;
                    }
                    else
                        StdIconSize = (Int32)ddd;

                    // A stored -1 resolves through the Insider tiers for scopes inside their
                    // parent, else the Scope tiers.
                    if (StdIconSize == -1) {
                        if (scope.UiTarget == EqualsTarget.InsideParentBelow || scope.UiTarget == EqualsTarget.InsideParentOnRight)
                            StdIconSize = GetAutoIconSize("Insider");
                        else
                            StdIconSize = GetAutoIconSize("Scope");
                    }

                    // The structure's own image size, when set, replaces the configured size.
                    AppliedIconSize = StdIconSize;

                    if (currentImageSize != -1)
                        AppliedIconSize = currentImageSize;
                }

                // When icons are turned off in local settings, the size is capped at the
                // configured limit, 128 when not set.
                if (!ShowIconsConfigValue.Reference && AppliedIconSize > IconsSizeLimitConfigValue.Reference)
                    AppliedIconSize = IconsSizeLimitConfigValue.Reference;

                return AppliedIconSize;
            }
        }

        /// <summary>
        /// Sets both the small and the large glyph of the item to the same image loaded at the
        /// chosen size.
        /// </summary>
        private void AssignImage(BarItem bbi, String imageName, Boolean toolBar)
        {

            if (barManager == null)
                return;

            Int32 imageSize = AppliedIconSize;
            // Menu items use the separate menu icon size instead of the toolbar size.
            if (!toolBar)
            {

                // The menu size comes from GetMenuIconSize, e.g. 32 on a 1080-pixel screen without
                // a setting.
                imageSize = GetMenuIconSize();
            }

            // The image is looked up by name at the requested pixel size.
            Image img = Cops.Ui.GetSizedImage(imageName, imageSize);

            bbi.Glyph = img;
            bbi.LargeGlyph = img;
            return;
        }

        #endregion

        /// <summary>
        /// The menu size is cached once positive; with no setting it stays -1 and resolves to the
        /// automatic menu size on each call.
        /// </summary>
        private Int32 GetMenuIconSize() {
            if (menuIconSize > 0)
                return menuIconSize;
            Object ddd = Cops.Configurations["SELTENIX.Ui.Menu.IconSize"];
            // Convert.ToInt32 accepts any numeric setting; e.g. a stored 24 is cached and returned
            // on every later call.
            if (ddd != null)
                menuIconSize = Convert.ToInt32(ddd);
            if (menuIconSize == -1)
                menuIconSize = GetAutoIconSize("Menu");

            return menuIconSize;
        }

        /// <summary>
        /// Gives a command marked SeparateInUi an extra button outside the bars: a SimpleButton
        /// filling a panel that is added to the form as an editor of the command's scope, and
        /// registered as a Click invoker of the command.
        /// </summary>
        private void CreateSeparateButon(CommandObject commandObject) {
            SimpleButton sbtn = new SimpleButton();
            PanelControl panel = new PanelControl();
            sbtn.Dock = DockStyle.Fill;
            panel.Controls.Add(sbtn);
            // Names derive from the command name, e.g. buttonSave for the panel and
            // buttonSaveInvoker for the button.
            panel.Name = "button" + commandObject.Name;
            sbtn.Name = "button" + commandObject.Name + "Invoker";
            sbtn.Text = commandObject.Text;
            scopeForm.AddControl(panel, panel.Name, ControlTypes.Editor, commandObject.Scope.DistinctName, commandObject.Scope);
            commandObject.AddInvoker(sbtn, "Click", null);
        }

        private BarItem MakeBarButtonItem(CommandObject command) {
            // Commands hidden from the UI get no bar item, and callers treat null as such.
            if (!command.Attribute.InUi || !command.ShowInUi)
                return null;

            BarItem bbi = null;

            // Commands with a checked state get a check item; others get a button that shows the
            // shortcut text, while the NoName shortcut keeps the bar manager from handling the key
            // itself, since TryExecShortcut does that.
            if (command.Attribute.UsesCheckedState) {
                // Check items start unchecked.
                BarCheckItem bci = new BarCheckItem(barManager, false);
                bbi = bci;
            }
            else {
                bbi = new BarButtonItem(barManager, "");
                if (command.Configuration != null)
                {
                    if (command.Configuration.Shortcut != Keys.None)
                    {
                        bbi.ItemShortcut = new BarShortcut(Keys.NoName);
                        bbi.ShortcutKeyDisplayString = CommandObject.GetShortcutName(command.Configuration.Shortcut);
                    }
                }
            }

            // Only the status at creation time is applied here; Enabled commands keep the default
            // enabled state.
            if (command.Status != GinaCommandStatus.Enabled)
                bbi.Enabled = false;

            // The command in Tag is how the highlight handler, click handlers, shortcut lookup and
            // popup builders map an item back to its command.
            bbi.Tag = command;
            
            // Passing the command makes ApplyConfigurationToBarItem take caption and image from
            // the command, at the menu icon size, since the toolbar flag is false.
            ApplyConfigurationToBarItem(command.Name, command, bbi, false, null);
            CommandInvokerConfiguration cic = new CommandInvokerConfiguration();

            // The paint style left by the configuration sets the invoker's show mode; e.g.
            // HideText gives CaptionInMenu and so glyph only.
            switch (bbi.PaintStyle) {
                case BarItemPaintStyle.CaptionInMenu:
                    cic.ShowMode = ShowModeEnum.GlypphOnly;
                    break;
                case BarItemPaintStyle.Standard:
                case BarItemPaintStyle.CaptionGlyph:
                    cic.ShowMode = ShowModeEnum.GlyphAndText;
                    break;
                case BarItemPaintStyle.Caption:
                    cic.ShowMode = ShowModeEnum.TextOnly;
                    break;
            }

            // The invoker image size is always a scaled 16 pixels, whatever the toolbar size.
            Int32 imageSize = UiHelper.ScaleImage(16);
            cic.ImageSize = imageSize;
            

            // Registered with an empty event name, unlike the Click event used for separate
            // buttons; the configuration carries show mode and size.
            command.AddInvoker(bbi, "", cic);
            // Items must belong to the manager before they can be linked into bars and menus.
            barManager.Items.Add(bbi);
            return bbi;
        }

        /// <summary>
        /// Rebuilds only the main toolbar from the configured structure, copies the application
        /// menu back onto the menu bar, and then clears the user's saved toolbar and menu layout.
        /// </summary>
        public void ReturnMainToolbarToDefault()
        {
            // With no configured structure there is nothing to rebuild, but the stored user layout
            // is still cleared below.
            if (toolbarConfig != null)
            {
                foreach (var se in toolbarConfig.Toolbars)
                {
                    ToolbarStructure ts = se.Value;
                    if (ts.TypeName == "Toolbar")
                    {
                        // Reading IconSize also refreshes AppliedIconSize before the structure's
                        // glyphs are loaded.
                        Int32 imageSize = IconSize;

                        MyBar toolbar = null;
                        if (se.Value.Name == "Main")
                        {
                            toolbar = mainToolBar;
                            ApplyMainToolbarConfiguration(toolbar);
                        }
                        else
                        {
                            continue;
                        }

                        toolbar.BeginUpdate();
                        // Clearing the links also removes the old anchor;
                        // ApplyToolbarCommandsStructure adds a new one and updates
                        // mainToolBarReferenceLink.
                        toolbar.ItemLinks.Clear();
                        if (!ts.Visible)
                            toolbar.Visible = false;

                        // A Dock attribute must name a BarDockStyle member; Enum.Parse throws for
                        // any other text.
                        String dock = XmlHelper.GetAttributeValue(ts.Node, "Dock", false);
                        if (dock != null)
                        {
                            toolbar.DockStyle = (BarDockStyle)Enum.Parse(typeof(BarDockStyle), dock);
                        }

                        // MakeApplicationMenu returns the cached menu when one exists, so this
                        // rebuilds nothing on later calls.
                        MakeApplicationMenu(ts);
                        ApplyToolbarCommandsStructure(toolbar, ts);

                        toolbar.AppliedIconSize = IconSize;
                        toolbar.EndUpdate();
                    }
                }
            }

            // The menu bar is refilled only from the application menu's links, dropping links
            // added from a saved menu layout.
            if (mmBar != null)
            {
                mmBar.ItemLinks.Clear();
                foreach (BarItemLink bli in appMenu.ItemLinks)
                {
                    mmBar.ItemLinks.Add(bli.Item);
                }
            }

            // usuwamy konfigurację z użytkownika
            String rwc = "ScopeData.ToolbarData." + scope.ConfigurationName;
            // With both stored values cleared, the next build uses the configured structure and
            // menu instead of a user layout.
            Cops.Configurations.SetValue(rwc, null);
            Cops.Configurations.SetValue(rwc + ".MainMenu", null);

        }

        /// <summary>
        /// Builds one bar item per visible command, then the full context menu from the sorted
        /// list, then the toolbars; the order matters because the toolbars link the items and
        /// categories made before.
        /// </summary>
        internal void MakeCommandInvokers(ViewScope scope, Boolean again) {

            // isExact is passed on to MakeToolbars.
            Boolean isExact;
            toolbarConfig = CommandsConfigurationService.GetCommandBarsConfiguration(scope, out isExact);

            // A structure's ImageSize overrides the configured icon size in the IconSize getter,
            // -1 meaning none.
            if (toolbarConfig != null)
                currentImageSize = toolbarConfig.ImageSize;

            // Every command enters sortedCommands, but only those that get a bar item enter
            // commandButtons.
            foreach (CommandObject command in scope.Commands.Values)
            {
                sortedCommands.Add(command);

                BarItem bbi = null;

                bbi = MakeBarButtonItem(command);
                if (bbi != null)
                {
                    commandButtons.Add(command, bbi);

                    // A separate button is made in addition to the bar item, and only for commands
                    // shown in the UI.
                    if (command.Attribute.SeparateInUi)
                    {
                        CreateSeparateButon(command);
                    }
                }

            }

            // Sorting must happen before the full context menu is built because AddCommandToBars
            // derives group breaks from consecutive GroupKeys.
            sortedCommands.Sort(CommandsComparison);

            // Builds the menu tree and barsStructure that the toolbars read next.
            fullContextMenuButton = MakeFullContextMenu();

            // Toolbars link items and categories made in the steps above.
            MakeToolbars(toolbarConfig, isExact);

            barManager.ItemDoubleClick += delegate(object o, ItemClickEventArgs e) {
                // Items without a tag, such as the anchor, are ignored.
                if (e.Item == null || e.Item.Tag == null) return;

                CommandObject co = e.Item.Tag as CommandObject;
                if (co != null)
                {

                    if (co.Name == "SeltenixCommander")
                    {
                        Boolean dbg = false;
                        CommandObject csc = null;
                        scope.Commands.TryGetValue("Close", out csc);
                        // Double-clicking the commander button runs the scope's Close command when
                        // it is enabled and shown.
                        if (csc != null && csc.Status == GinaCommandStatus.Enabled && csc.ShowInUi && csc.Attribute.InUi)
                        {
                            csc.ExecuteWithContext(null, Debugger.IsAttached ? dbg : false);
                        }
                    }

                }

            };

            // Moving bars on the toolbar stays off after the toolbars are built.
            barManager.AllowMoveBarOnToolbar = false;

            barManager.ItemClick += delegate(object o, ItemClickEventArgs e) {
                if (mainToolBar == null)
                    return;

                // Each click calls LinkIt on the main toolbar before the command check; no click
                // is handled for the commander command here.
                mainToolBar.LinkIt();

                // Items without a tag, such as the anchor and group drop-downs, end the handler
                // here.
                if (e.Item == null) return;
                if (e.Item.Tag == null) return;

                CommandObject co = e.Item.Tag as CommandObject;
                if (co != null)
                {
                    Boolean be = false;
                    if (co.Name == "SeltenixCommander")
                    {

                        return;
                    }
                }
            };
        }

        /// <summary>
        /// Builds each configured entry: Toolbar entries become bars and Linkbar entries become
        /// LinkBar controls on the form; with no configuration a default main toolbar is built.
        /// </summary>
        private void MakeToolbars(ViewToolbarStructure toolbarConfig, Boolean isExact) {
            // ściągamy z konfiguracji nasz XML

            if (toolbarConfig != null) {
                foreach (var se in toolbarConfig.Toolbars) {
                    ToolbarStructure ts = se.Value;
                    if (ts.TypeName == "Toolbar") {
                        // Reading IconSize updates AppliedIconSize before this structure's glyphs
                        // are loaded.
                        Int32 imageSize = IconSize;

                        MyBar toolbar = null;
                        // An existing main toolbar is reused, e.g. when ReInit rebuilds; otherwise
                        // a new bar is created.
                        if (se.Value.Name == "Main" && mainToolBar != null) {
                            toolbar = mainToolBar;
                            
                        }
                        else {
                            toolbar = CreateToolBar(ts.Name);
                        }
                        toolbar.BeginUpdate();                 
                        // Toolbars other than Main always go into a standalone dock control,
                        // whatever the scope.
                        if (se.Value.Name == "Main") {
                            mainToolBar = (MyBar)toolbar;
                            ApplyMainToolbarConfiguration(toolbar);                            
                        }
                        else
                            ApplyStandaloneConfiguration(toolbar);
                        

                        // Invisible structures still get their items, only the bar is hidden.
                        if (!ts.Visible)
                            toolbar.Visible = false;

                        var dock = XmlHelper.GetAttributeValue(ts.Node, "Dock", false);
                        if (dock != null) {
                            toolbar.DockStyle = (BarDockStyle)Enum.Parse(typeof(BarDockStyle), dock);
                        }

                        // dostajemy sobie nody zapisane
                        Object ddd = Cops.Configurations.GetValue("ScopeData.ToolbarData." + scope.ConfigurationName);

                        // A user-saved toolbar layout for this scope replaces the configured
                        // structure; malformed XML is rethrown with the stored text included.
                        if (ddd != null) {
                            // The saved key holds no toolbar name, so when present the same layout
                            // replaces the structure of every Toolbar entry of the scope.
                            String ddds = (String)ddd;

                            XmlDocument doc = new XmlDocument();
                            try {
                                doc.LoadXml(ddds);
                            }
                            catch (Exception ex) {
                                throw new Exception("Błąd w ciągu XML: " + ddds, ex);
                            }


                            ts = MakeStructure(doc);
                        }

                        // The application menu is made with the structure in use, which may be the
                        // saved one; its node's ShowMainMenu attribute counts only when no saved
                        // menu layout exists.
                        MakeApplicationMenu(ts);
                        ApplyToolbarCommandsStructure(toolbar, ts);
                        // Stores the computed icon size on the bar.
                        toolbar.AppliedIconSize = IconSize;
                        toolbar.EndUpdate();
                    }
                    else if (ts.TypeName == "Linkbar") {
                        // Link bars are plain controls configured from optional node attributes;
                        // int.Parse, float.Parse and Enum.Parse throw on malformed values.
                        LinkBar lb = new LinkBar();
                        var lhs = XmlHelper.GetAttributeValue(ts.Node, "HorizontalSpace", false);

                        if (lhs != null)
                            lb.LinkHorizontalSpace = int.Parse(lhs);

                        var lvs = XmlHelper.GetAttributeValue(ts.Node, "VerticalSpace", false);

                        if (lvs != null)
                            lb.LinkVerticalSpace = int.Parse(lvs);

                        var orientation = XmlHelper.GetAttributeValue(ts.Node, "Orientation", false);
                        if (orientation != null)
                            lb.Orientation = (LinksOrientation)Enum.Parse(typeof(LinksOrientation), orientation);

                        var fontSize = XmlHelper.GetAttributeValue(ts.Node, "FontSize", false);
                        if (fontSize != null) {
                            lb.Appearance.Font = new Font(lb.Appearance.Font.FontFamily, float.Parse(fontSize));
                        }

                        lb.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;


                        lb.Name = ts.Name;
                        lb.TabStop = false;
                        // The link bar height is a fixed 20 pixels.
                        lb.Height = 20;
                        scopeForm.AddControl(lb, ControlTypes.Editor, scopeForm.Scope);
                        // The link bar fills itself from the structure's elements for this scope.
                        lb.ApplyToolbarElements(scope, ts.Elements);
                    }
                }
            }
            else {
                // Without any stored configuration, a single main toolbar holding only the full
                // context menu is created.
                var toolbar = CreateToolBar("Main");

                // The fallback bar goes through the same dock and offset configuration as a
                // configured main toolbar.
                ApplyMainToolbarConfiguration(toolbar);

                mainToolBar = toolbar;
                ToolbarStructure ots = new ToolbarStructure();
                (ots.Elements as List<ToolbarElement>).Add(new MenuElement { Name = "FullContextMenu/" });

                // MakeApplicationMenu is not called in this fallback, so such a scope gets no
                // application menu bar.
                ApplyToolbarCommandsStructure(toolbar, ots);
            }
        }

        private ToolbarStructure MakeStructure(XmlDocument doc) {
            // This also overwrites the ts field, so the last loaded structure is kept on the
            // controller.
            ts = new ToolbarStructure();
            ts.LoadFromNode(doc.DocumentElement);
            return ts;
        }

        /// <summary>
        /// Copies only the caption and the large glyph from one item to another.
        /// </summary>
        private void CopyConfiguration(BarItem from, BarItem to) {
            to.Caption = from.Caption;
            to.LargeGlyph = from.LargeGlyph;

        }

        /// <summary>
        /// Walks the structure's elements in order and links an item for each kind: commands,
        /// folders, categories, separators, the two named menus and parameter editors; beginGroup
        /// carries a pending group break from one element to the next.
        /// </summary>
        private void ApplyToolbarCommandsStructure(Bar toolBar, ToolbarStructure toolbarStructure) {

            // A disabled 5-pixel button is added first and every left-aligned element is inserted
            // before it, so the configured order is kept while right-aligned elements are appended
            // after it; AddToMainToolbar relies on the same anchor.
            BarButtonItem barBtn = new BarButtonItem(barManager, "");
            barBtn.Enabled = false;
            BarItemLink bbi = toolBar.ItemLinks.Add(barBtn);
            // The anchor is 5 pixels wide and disabled, so it shows as a small gap at the edge of
            // the left-aligned part.
            bbi.Width = 5;

            // Only the main toolbar's anchor is remembered; other bars keep theirs unnamed.
            if (toolBar == mainToolBar) mainToolBarReferenceLink = bbi;

            // Stays true until the first command or ground-level button is placed; folders,
            // categories and separators do not clear it.
            Boolean firstElement = true;
            Boolean beginGroup = false;

            // Each command is placed at most once per toolbar; later occurrences in the structure,
            // in folders or in ground-level categories are skipped.
            HashSet<CommandObject> koObjects = new HashSet<CommandObject>();
            List<ToolbarElement> items = null;

            // Default command groups of the scope are appended as categories only for the main
            // toolbar, on a copy of the element list, so the stored structure is left unchanged.
            if (toolBar == mainToolBar && scope.DefaultUiCommandGroups != null) {
                
                // e.g. a structure with three elements and two default groups gives five elements
                // to walk.
                items = toolbarStructure.Elements.ToList();

                foreach (String defUiCmdGroup in scope.DefaultUiCommandGroups ) {
                    items.Add(new CategoryElement { Name = defUiCmdGroup });
                }
            }
            else items = toolbarStructure.Elements;


            foreach (var el in items) {
                if (el is CommandElement) {
                    // Element names not found among the scope's commands are skipped, as are
                    // commands without a bar item.
                    CommandObject csc = scope.Commands.GetOrDefault(el.Name);
                    if (csc == null)
                        continue;

                    if (koObjects.Contains(csc)) {
                        continue;
                    }

                    BarItem barItem = commandButtons.GetOrDefault(csc);
                    if (barItem == null) {
                        continue;
                    }

                    BarItemLink bil = null;
                    // Right-aligned links are appended, so they come after the anchor in the order
                    // they appear.
                    if (el.AlignRight) {
                        barItem.Alignment = BarItemLinkAlignment.Right;
                        bil = toolBar.ItemLinks.Add(barItem);
                    }
                    else
                        bil = toolBar.ItemLinks.Insert(bbi, barItem);

                    // inSurface true reloads the command glyph at the toolbar's applied size.
                    ApplyShowMode(csc, el, bil, true);

                    if (beginGroup || el.GroupBefore) {
                        // A link is opened as a group when the element asks for it or when the
                        // previous element set GroupAfter; the pending flag is then consumed so it
                        // applies to one link only.
                        bil.BeginGroup = true;
                        beginGroup = false;
                    }

                    // The first command placed on the toolbar always starts a group, so it is
                    // visually split from the disabled reference button in front of it.
                    if (firstElement) {
                        bil.BeginGroup = true;
                        firstElement = false;
                    }

                    // The flag is overwritten, not combined, so after a command it reflects only
                    // that command's GroupAfter.
                    beginGroup = el.GroupAfter;

                    koObjects.Add(csc);
                }
                else if (el is FolderElement) {

                    System.ComponentModel.CancelEventHandler peh = null;
                    ItemClickEventHandler icp = null;

                    FolderElement folderLink = el as FolderElement;
                    BarItem bbc = null;
                    GinaPopupMenu pm = null;
                    BarSubItem bsi = null;
                    Boolean categoryFlattered = true;

                    {
                        // Each folder becomes a drop-down button whose popup menu, pm, holds the
                        // folder's commands.
                        BarButtonItem bsi2 = new BarButtonItem();
                        bbc = bsi2;
                        
                      
                        pm = new GinaPopupMenu(barManager);

                        bsi2.ButtonStyle = BarButtonStyle.DropDown;
                        bsi2.ActAsDropDown = true;
                        bsi2.DropDownControl = pm;
                        pm.OwnerButton = bsi2;
                        // Before the popup opens, each command in it re-evaluates its status, so
                        // the enabled states shown are current.
                        pm.BeforePopup += peh = delegate { foreach (BarItemLink bili in pm.ItemLinks) { CommandObject cow = bili.Item.Tag as CommandObject; if (cow != null) cow.EvaluateStatus(); } };
                        bsi2.ItemClick += icp = delegate(Object o, ItemClickEventArgs e) {
                        };
                    }

                    BarItem bk = null;

                    // Tag holds the folder element, which the popup builder passes to
                    // AddTelToPopup.
                    bbc.Tag = folderLink;

                    // The folder name is the caption until the configuration or the CommandGroup
                    // localization replaces it; it is also the supertip header when a Tip is
                    // configured.
                    bbc.Caption = folderLink.Name;

                    // The toolbar flag is true, so a configured graphic loads at AppliedIconSize.
                    ApplyConfigurationToBarItem(folderLink.Name + "/", null, bbc, true, folderLink);



                    // A folder link is always inserted before the anchor; AlignRight of the
                    // element is not read for folders.
                    BarItemLink bil = toolBar.ItemLinks.Insert(bbi, bbc);
                    ApplyShowMode(null, el, bil, true);

                    // Adds the drop-down mark and a supertip to the folder link.
                    SetDropdownCaption(bil);

                    // Unlike commands, folders do not clear firstElement, and the folder's
                    // GroupAfter is never read.
                    if (beginGroup || el.GroupBefore) {
                        bil.BeginGroup = true;
                        beginGroup = false;
                    }
                    
                    // The folder's status starts at Hidden and is raised to the highest status
                    // among its commands, so the folder hides only when every command is hidden.
                    var unifiedStatus = GinaCommandStatus.Hidden;
                    var anyCommandInCategory = true;

                    // With no children the popup stays empty and the status stays Hidden, which
                    // hides the folder when UpdateParentStatuses is on.
                    if (folderLink.Children != null) {
                        foreach (ToolbarElement subel in folderLink.Children) {

                            BarItemLink bil2 = null;

                            if (subel is CommandElement) {
                                CommandObject csc = scope.Commands.GetOrDefault(subel.Name);
                                if (csc == null)
                                    continue;

                                // Commands placed earlier on the toolbar are left out of the
                                // folder and do not count toward its status.
                                if (koObjects.Contains(csc)) {
                                    continue;
                                }

                                // The status is counted before the bar item check, so a command
                                // without a bar item still affects the folder.
                                unifiedStatus = GetHighestStatus(unifiedStatus, csc);

                                BarItem barItem = commandButtons.GetOrDefault(csc);
                                if (barItem == null)
                                    continue;

                                BarItemLink bi = null;
                                
                                if (pm != null)
                                    bi = pm.AddItem(barItem);
                                else
                                    bi = bsi.ItemLinks.Add(barItem);

                                bil2 = bi;

                                if (bk == null)
                                    bk = barItem;

                                // The folder element's ShowMode governs its commands, and
                                // inSurface false leaves their glyphs at menu size.
                                ApplyShowMode(csc, el, bi, false);


                            }
                            else if (subel is ToolbarSeparator) {

                                if (bil2 != null)
                                    bil2.BeginGroup = true;

                            }
                            else if (subel is FolderElement) {
                                // Once a nested folder is met, the parent's enabled state is no
                                // longer derived from its commands.
                                anyCommandInCategory = false;
                                Boolean inCategory = false;

                                // This pass walks the nested folder's children, and commands
                                // already added are not skipped by koObjects here, so they can
                                // appear twice in the popup.
                                if (((FolderElement)subel).Children != null)
                                foreach (ToolbarElement subel2 in ((FolderElement)subel).Children) {
                                    // Nested folder commands are added flat into the same popup,
                                    // without a sub-menu of their own, and do not count toward the
                                    // folder's status.
                                    if (subel2 is CommandElement) {
                                        CommandObject csc = scope.Commands.GetOrDefault(subel2.Name);
                                        if (csc == null)
                                            continue;

                                        if (koObjects.Contains(csc)) {
                                            continue;
                                        }

                                        // As in the lookups above, a command without a bar item
                                        // is skipped.
                                        BarItem barItem = commandButtons.GetOrDefault(csc);
                                        if (barItem == null)
                                            continue;

                                        BarItemLink bi = null;

                                        if (pm != null)
                                            bi = pm.AddItem(barItem);
                                        else
                                            bi = bsi.ItemLinks.Add(barItem);

                                        if (bk == null)
                                            bk = barItem;

                                        // The outer folder element's show mode is used for these
                                        // commands as well.
                                        ApplyShowMode(csc, el, bi, false);
                                    }
                                }
                            }
                        }
                    }

                    // The state is applied to the folder link's item, so the whole drop-down is
                    // hidden or disabled at once.
                    if (UpdateParentStatuses && anyCommandInCategory) {
                        ApplyParentBarItemEnableness(bil.Item, scope, unifiedStatus);
                    }

                }
                else if (el is CategoryElement) {

                    BarItem bbc = null;
                    CategoryElement cel = (CategoryElement) el;

                    // An empty category name stands for the commands that have no root key,
                    // collected as ground-level buttons while the full context menu is built.
                    if (el.Name == string.Empty && groundLevelButtons.Count > 0) {
                        foreach (var barItem in groundLevelButtons) {
                            // Ground-level items always carry a command in Tag, since only command
                            // items enter that list.
                            CommandObject csc2 = (CommandObject)barItem.Tag;
                            if (koObjects.Contains(csc2))
                            {
                                continue;
                            }

                            bbc = barItem;

                            // Ground-level buttons are always inserted on the left, whatever
                            // AlignRight says.
                            BarItemLink bil = toolBar.ItemLinks.Insert(bbi, bbc);

                            if (csc2 != null) {
                                
                                // The glyph is reloaded at the toolbar's applied size because the
                                // item itself carries the smaller menu-sized image.
                                Image imaj = Cops.Ui.GetSizedImage(csc2.ImageName, AppliedIconSize);                                

                                // UserGlyph is set on the link only, on a new Bitmap copy, so the
                                // same item keeps its menu-sized glyph in the full context menu.
                                if (imaj != null)
                                    bil.UserGlyph = new Bitmap(imaj);
                            }

                            koObjects.Add(csc2);
                            // With GroupBefore set, every ground-level button begins its own
                            // group, not only the first.
                            if (firstElement || el.GroupBefore) {
                                bil.BeginGroup = true;
                                firstElement = false;
                            }
                            
                        }
                    }
                    else {
                        BarsCategory bc = null;
                        // A category element names a root key; an unknown root adds nothing.
                        if (barsStructure.TryGetValue(el.Name, out bc)) {
                            BarSubItem bsi = null;
                            bbc = null;

                            if (cel.Category != null) {
                                // When the named subcategory does not exist, bc is cleared and bsi
                                // stays null, so nothing is added for this element.
                                if (bc.Categories.TryGetValue(cel.Category, out bsi)) {
                                }
                                else bc = null;
                            }
                            else bsi = bc.button as BarSubItem;

                            bbc = bsi;

                            if (cel.ElementsOrder!=null && bsi != null) {
                                // Sorting changes the sub-menu itself, so the full context menu
                                // shows the same order.
                                SortLinks(cel, bsi);
                            }                            

                            if (bsi != null) {
                                // The sub-menu's Tag becomes the category element; a later toolbar
                                // naming the same category overwrites it.
                                bsi.Tag = cel;
                                // A flat category puts each of its items directly on the toolbar,
                                // with a group break before the first one, instead of a drop-down.
                                if (cel.Flat)
                                {
                                    // Flat items are linked, not moved, so they also stay in the
                                    // sub-menu, and they are inserted on the left whatever
                                    // AlignRight says.
                                    Boolean first = true;
                                    foreach (BarItemLink bi in bsi.ItemLinks)
                                    {
                                        BarItemLink bil = toolBar.ItemLinks.Insert(bbi, bi.Item);

                                        CommandObject csc2 = bi.Item.Tag as CommandObject;
                                        if (csc2 != null)
                                        {
                                            Image imaj = Cops.Ui.GetSizedImage(csc2.ImageName, AppliedIconSize);                                            
                                            if (imaj != null)
                                                bil.UserGlyph = new Bitmap(imaj);
                                        }

                                        // The first flat item always begins a group, which also
                                        // consumes any flag pending from the previous element.
                                        if (first)
                                        {
                                            beginGroup = true;
                                            first = false;
                                        }

                                        if (beginGroup)
                                        {
                                            bil.BeginGroup = true;
                                            beginGroup = false;
                                        }
                                    }
                                }
                                else
                                {
                                    Boolean firstLink = true;

                                    BarItemLink bil = null;

                                    {
                                        // Each non-flat category gets a fresh drop-down button and
                                        // popup; the category sub-menu itself is not placed on the
                                        // toolbar.
                                        BarButtonItem bsi2_1 = new BarButtonItem();
                                        bbc = bsi2_1;
                                        
                                        GinaPopupMenu pm2 = new GinaPopupMenu(barManager);

                                        bsi2_1.ButtonStyle = BarButtonStyle.DropDown;
                                        bsi2_1.ActAsDropDown = true;
                                        bsi2_1.DropDownControl = pm2;

                                        pm2.OwnerButton = bsi2_1;
                                        // Same status refresh as for folders, over this popup's
                                        // links.
                                        pm2.BeforePopup += delegate { foreach (BarItemLink bili in pm2.ItemLinks) { CommandObject cow = bili.Item.Tag as CommandObject; if (cow != null) cow.EvaluateStatus(); } };

                                        bsi2_1.ItemClick += delegate(Object o, ItemClickEventArgs e2) { };

                                        // The configuration key is the subcategory name when one
                                        // is given, else the root name; e.g. root R with category
                                        // C looks up "C/".
                                        string fname = el.Name;
                                        if (cel.Category != null) fname = cel.Category;

                                         ApplyConfigurationToBarItem(fname + "/", null, bsi2_1, true, el);


                                        // The small glyph is taken from the sub-menu;
                                        // ApplyShowMode below reloads it at toolbar size when the
                                        // widths differ.
                                        bsi2_1.Glyph = bsi.Glyph;
                                       

                                        GinaCommandStatus unifiedStatus = GinaCommandStatus.Hidden;
                                        Boolean anyCommandInCategory = true;

                                        // The items are linked into the popup, not moved, so they
                                        // stay in the full context menu too; any non-command entry
                                        // (such as a nested sub-menu) stops the status from being
                                        // applied to the drop-down.
                                        foreach (BarItemLink bi in bsi.ItemLinks) {
                                            pm2.AddItem(bi.Item);

                                            CommandObject csc2 = bi.Item.Tag as CommandObject;

                                            if (csc2 != null)
                                                unifiedStatus = GetHighestStatus(unifiedStatus, csc2);
                                            else
                                                anyCommandInCategory = false;
                                        }                                        

                                        // Unlike folders, a category drop-down honours AlignRight.
                                        if (cel.AlignRight) {
                                            ((BarItem)bsi2_1).Alignment = BarItemLinkAlignment.Right;
                                            bil = toolBar.ItemLinks.Add((BarItem)bsi2_1);
                                        }
                                        else bil = toolBar.ItemLinks.Insert(bbi, (BarItem)bsi2_1);
                                                                                

                                        if (UpdateParentStatuses && anyCommandInCategory) {
                                            ApplyParentBarItemEnableness(bil.Item, scope, unifiedStatus);
                                        }
                                    }

                                    // Only a pending flag opens a group here; GroupBefore of a
                                    // category is not read.
                                    if (beginGroup) {
                                        bil.BeginGroup = true;
                                        beginGroup = false;
                                    }

                                    // inSurface true with no command reloads the glyph from
                                    // barConfigs when its width differs from the toolbar size.
                                    ApplyShowMode(null, el, bil, true);
                                    SetDropdownCaption(bil);
                                }
                            }
                        }
                    }

                    // Every category element, found or not, replaces the pending flag with its
                    // GroupAfter.
                    beginGroup = el.GroupAfter;

                }
                else if (el is ToolbarSeparator) {

                    ToolbarSeparator tel = (ToolbarSeparator) el;
                    // Separators are disabled buttons named after the element and tagged with it,
                    // so ExcludeLinkFromPopup can recognize and skip them.
                    BarButtonItem bbc = new BarButtonItem(barManager, el.Name);
                    bbc.Tag = tel;

                    bbc.Enabled = false;


                    BarItemLink x = null;
                    if (el.AlignRight) {
                        ((BarItem)bbc).Alignment = BarItemLinkAlignment.Right;
                        x = toolBar.ItemLinks.Add((BarItem)bbc);
                    }
                    else
                        x = toolBar.ItemLinks.Insert(bbi, (BarItem)bbc);

                    // A separator is a disabled button whose link always begins a group, and it
                    // also forces a group on the next element.
                    x.BeginGroup = true;

                    if (beginGroup) {
                        x.BeginGroup = true;
                        beginGroup = false;
                    }
                    beginGroup = true;
                }
                else if (el is MenuElement) {
                    BarSubItem barItem = null;

                    // Only these two names are recognized; any other menu element adds nothing but
                    // still sets the pending flag.
                    if (el.Name == "MenuAplikacji/") {
                        // Outside the main form scope appMenu is null, so this name adds nothing
                        // there.
                        barItem = appMenu;
                    }
                    else if (el.Name == "FullContextMenu/") {
                        barItem = fullContextMenuButton;
                    }

                    if (barItem != null) {
                        // The tag lets the popup builder treat the menu item as a toolbar element.
                        barItem.Tag = el;
                        BarItemLink x = null;
                        if (el.AlignRight) {
                            ((BarItem)barItem).Alignment = BarItemLinkAlignment.Right;
                            x = toolBar.ItemLinks.Add((BarItem)barItem);
                        }
                        else
                            x = toolBar.ItemLinks.Insert(bbi, (BarItem)barItem);

                        if (beginGroup || el.GroupBefore) {
                            x.BeginGroup = true;
                            beginGroup = false;
                        }
                    }
                    beginGroup = el.GroupAfter;
                }
                else if (el is ParamEditorElement) {
                    // A parameter editor is created only when the presenter exposes a parameter
                    // operator with this name; otherwise the element is skipped and the pending
                    // group flag is left as it was.
                    var paramsUser = scope.Presenter as IParamsUser;
                    var po = paramsUser != null ? paramsUser.GetParamOperator(el.Name) : null;

                    if (po != null) {

                        // A button edit whose single button, shown as a right arrow, clears the
                        // value when pressed.
                        RepositoryItemButtonEdit dummyEditor = new RepositoryItemButtonEdit();
                        dummyEditor.Buttons[0].Kind = ButtonPredefines.Right;

                        dummyEditor.ButtonClick += delegate(object o, ButtonPressedEventArgs e) { ((TextEdit)o).EditValue = null; };
                        Boolean init = true;

                        Action updVal = null;

                        dummyEditor.KeyDown += delegate(object o, KeyEventArgs e) {
                            if (e.KeyCode == Keys.Return)
                            {
                                BaseEdit be = null;
                                be = (o as BaseEdit);
                                if (be != null && be.ContainsFocus) {

                                    // The Enter event is raised after a 100 ms delay, on the
                                    // synchronisation helper, rather than inside the key handler.
                                    Sync.SynchronizeDelayed(100, () =>
                                    {
                                        scope.BeginTriggerEvent("ParamEditor" + el.Name + "EnterPressed", scope, e.KeyCode,
                                            (o2, e2) =>
                                            {
                                                e2.WhenErrorThenShow();
                                            });
                                    });
                                }
                            }
                        };

                        dummyEditor.EditValueChanged += delegate(object o, EventArgs e) {
                            // Set only while the initial value is assigned, so loading the value
                            // does not raise a TextChanged event back to the scope.
                            if (init)
                                return;
                            BaseEdit be = (o as BaseEdit);
                            // Events are raised only for edits made while the editor has focus,
                            // which keeps programmatic updates from updVal from echoing back.
                            if (be != null && be.ContainsFocus) {
                                scope.BeginTriggerEvent("ParamEditor" + el.Name + "TextChanged", scope, ((TextEdit)o).EditValue, (o2,e2)=>e2.WhenErrorThenShow());
                            }

                        };

                        // The repository item serves as the editor of this bar item.
                        BarEditItem bi = new BarEditItem(barManager, dummyEditor);
                        bi.Tag = el;

                        // The initial value is loaded only when the operator uses one.
                        if (po.UseValue)
                            bi.EditValue = po.Value;

                        init = false;

                        // Keeps the editor in step with the operator: its value cast to String
                        // when UseValue is on, empty otherwise.
                        updVal = delegate {
                            

                            if (po.UseValue) {
                                object o1 = bi.EditValue;
                                object o2 = po.Value;

                                if (o1 == null && o2 == null)
                                    return;

                                // The edit value is written only when it differs from the operator
                                // value, so the update does not loop through EditValueChanged.
                                if (o1 == null || o2 == null || !o1.Equals(o2))
                                    bi.EditValue = (String) po.Value;
                            }
                            else {
                                if (bi.EditValue != null) bi.EditValue = null;
                            }
                        };

                        
                        // Changes to either the value or its UseValue flag refresh the editor.
                        po.ValueChanged += delegate { updVal(); };
                        po.UseValueChanged += delegate { updVal(); };

                        bi.Caption = po.Name;
                        bi.Width = 110;

                        Int32 imageSize = IconSize;
                        // Toolbar icons above 16 pixels are halved for the editor glyph and then
                        // scaled; for example a 48-pixel toolbar gives a scaled 24-pixel glyph.
                        if (imageSize > 16) {
                            // ScaleImage then adjusts the halved size for the display, e.g. 32
                            // becomes scaled 16.
                            imageSize = UiHelper.ScaleImage(imageSize / 2);
                        }

                        String imajName;
                        imajName = po.ImageName;

                        // Operators without an image name get the image named szukaj.
                        if (imajName == null) imajName = "szukaj";

                        // The configuration lets ApplyShowMode and the popup builders reload this
                        // graphic at other sizes.
                        barConfigs[bi] = new CommandConfiguration {
                            GraphicName = imajName
                        };
                        bi.LargeGlyph = Cops.Ui.GetSizedImage(imajName, imageSize);
                        bi.Glyph = Cops.Ui.GetSizedImage(imajName, imageSize);

                        // The caption shows only in menus, so the toolbar shows the glyph and the
                        // editor.
                        bi.PaintStyle = BarItemPaintStyle.CaptionInMenu;

                        bi.Caption = Cops.Localization.LocalizeString("ParamDisplayName", el.Name);
                        bi.Hint = Cops.Localization.LocalizeString("ParamDisplayName", el.Name);


                        // The width becomes a scaled 120 pixels, replacing the 110 set above.
                        bi.Width = UiHelper.ScaleSize(120);


                        bi.ShortCut = Shortcut.AltF3;
                        // Registered as Alt+F3 so TryExecShortcut can open this editor from the
                        // keyboard; the item is also stored under the fixed "FullText" link name
                        // used by FocusLink.
                        shortcutItems.Add(new ShortcutItem { BarItem = bi, Shortcut = Keys.F3 | Keys.Alt});

                        barManager.Items.Add(bi);

                        if (bi != null) {
                            BarItemLink bil = null;
                            if (el.AlignRight) {
                                ((BarItem)bi).Alignment = BarItemLinkAlignment.Right;
                                bil = toolBar.ItemLinks.Add((BarItem)bi);
                            }
                            else
                                bil = toolBar.ItemLinks.Insert(bbi, (BarItem)bi);

                            Links["FullText"] = bil;
                        }
                        
                        // GroupBefore and a pending flag are not applied to the editor link; only
                        // GroupAfter carries on.
                        beginGroup = el.GroupAfter;
                    }


                }
            }
        }

        /// <summary>
        /// Hidden hides the parent entirely; otherwise it is enabled only when its highest status
        /// is above the scope's threshold, and with the HiddenOrInactive threshold it is only ever
        /// disabled, never re-enabled here.
        /// </summary>
        private void ApplyParentBarItemEnableness(BarItem barItem, ViewScope scope, GinaCommandStatus highestStatus) {
            if (highestStatus == GinaCommandStatus.Hidden) {
                // Only visibility is set here; an item hidden once is not made visible again by
                // this method.
                barItem.Visibility = BarItemVisibility.Never;
            }
            else if (scope.LastInvisibleCommandStatus == GinaCommandStatus.HiddenOrInactive) {
                if (highestStatus <= scope.LastInvisibleCommandStatus)
                    barItem.Enabled = false;
            }
            else {
                barItem.Enabled = highestStatus > scope.LastInvisibleCommandStatus;
            }
        }

        private void SetDropdownCaption(BarItemLink bil) {

            // The supertip holds the link caption as content and is built before the mark is
            // appended, so the tip lacks it.
            bil.Item.SuperTip = SuperTipHelper.MakeSuperToolTip(new HintSettings{ContentText = bil.Caption});

            // A glyph-only drop-down is switched to glyph and caption so the caption with its
            // drop-down mark is visible.
            if (bil.UserPaintStyle == BarItemPaintStyle.CaptionInMenu) {
                bil.UserPaintStyle = BarItemPaintStyle.CaptionGlyph;
            }
            else {
                // An empty user caption is filled from the item caption first, so the mark follows
                // the real text, e.g. Reports becomes Reports ˬ.
                if (bil.UserCaption.IsNullOrEmpty() ) bil.UserCaption = bil.Caption;
            }
            // The trailing mark is appended to the link caption every time this runs, to show that
            // the button opens a drop-down.
            bil.UserCaption += " ˬ";
        }


        /// <summary>
        /// Ustawia focus na wiązaniu paska w ui głównym
        /// </summary>
        /// <returns>
        /// false jeśli nie ma wiązania o obsługiwanej nazwie
        /// </returns>
        public bool FocusLink(String link) {

            // Only FullText is ever stored, so any other name returns false.
            BarItemLink bli = Links.GetOrDefault(link);

            if (bli == null)
                return false;

            bli.Focus();

            return true;
        }

        private GinaCommandStatus GetHighestStatus(GinaCommandStatus highestStatus, CommandObject co) {
            // Relies on the enum's numeric order; equal statuses keep the current one.
            if (co.Status > highestStatus)
                return co.Status;
            return highestStatus;
        }

        private static void SortLinks(CategoryElement ge, BarSubItem barSubItem) {
            // A snapshot of the original links, so removing links from the sub-menu does not
            // disturb the inner search.
            List<BarItemLink> links = new List<BarItemLink>();

            foreach (BarItemLink link in barSubItem.ItemLinks) {
                links.Add(link);
            }

            BarItemLink actualLink = null;
            BarItemLink lowestLink = null;
            bool beginGroupWithMove = false;

            // The order is applied back to front, each named command being moved to index 0, so
            // the first name in ElementsOrder ends up on top; names with no matching link are
            // ignored.
            foreach (var sortingName in ge.ElementsOrder.Reverse())
            {
                // "-" marks a group break before the link moved just before it in the reversed
                // walk; a "-" at the end of the order has no link yet and is applied after the
                // loop to the link following the last listed one.
                if (sortingName == "-")
                {
                    if (actualLink != null)
                    {
                        actualLink.BeginGroup = true;
                    }
                    else
                    {
                        beginGroupWithMove = true;
                    }
                }
                else
                {
                    // e.g. order A, -, B: B moves to the top, the "-" marks B, then A goes above
                    // B, so a group break separates A from B.
                    foreach (BarItemLink link in links)
                    {
                        if (link.Item == null)
                        {
                            continue;
                        }
                        var actaulLinkTag = link.Item.Tag as CommandObject;
                        if (actaulLinkTag != null)
                        {
                            if (actaulLinkTag.Name == sortingName)
                            {
                                // The link is re-inserted at the top and the old link removed,
                                // because links cannot be moved in place; actualLink keeps the new
                                // link for a following "-".
                                actualLink = barSubItem.ItemLinks.Insert(0, link.Item);
                                barSubItem.ItemLinks.Remove(link);
                                // lowestLink is the first link moved, which in the reversed walk
                                // is the last listed name, so it ends lowest among the moved
                                // links.
                                if (lowestLink == null)
                                    lowestLink = actualLink;
                                break;
                            }
                        }
                    }
                }


            }

            // Example: order "A","B","-" puts A and B on top and begins a group at the first
            // unlisted link below B.
            if (beginGroupWithMove && lowestLink != null)
            {
                // The link after the lowest moved one gets the break; nothing happens when no link
                // follows.
                var lowestLinkIndex = barSubItem.ItemLinks.IndexOf(lowestLink);
                if (barSubItem.ItemLinks.Count > lowestLinkIndex + 1)
                {
                    barSubItem.ItemLinks[lowestLinkIndex + 1].BeginGroup = true;
                }
            }

        }


        /// <summary>
        /// Zero asks the full overload to use the toolbar's applied icon size.
        /// </summary>
        private void ApplyShowMode(CommandObject cmd, ToolbarElement element, BarItemLink bil, Boolean inSurface) {
            ApplyShowMode(cmd, element, bil, inSurface, 0);
        }
        private void ApplyShowMode(CommandObject cmd, ToolbarElement element, BarItemLink bil, Boolean inSurface, Int32 imageSize) {
            switch (element.ShowMode) {
                // Text is shown only when there is no glyph; on a toolbar surface a glyph-bearing
                // link shows the glyph alone, in menus glyph and text.
                case ShowModeEnum.TextWhenFirstGlyph:
                    // A null glyph means the item had no image to load.
                    if (bil.Glyph == null)
                        bil.UserPaintStyle = BarItemPaintStyle.Caption;
                    else {
                        if (inSurface)
                            bil.UserPaintStyle = BarItemPaintStyle.CaptionInMenu;
                        else
                            bil.UserPaintStyle = BarItemPaintStyle.CaptionGlyph;
                    }
                    break;
                case ShowModeEnum.GlypphOnly:
                    bil.UserPaintStyle = BarItemPaintStyle.CaptionInMenu;
                    break;
                case ShowModeEnum.TextOnly:
                    bil.UserPaintStyle = BarItemPaintStyle.Caption;
                    break;
                case ShowModeEnum.GlyphAndText:
                    bil.UserPaintStyle = BarItemPaintStyle.CaptionGlyph;
                    break;
            }

            // Zero means the toolbar's applied icon size; the main menu bar passes its own scaled
            // 16-pixel size.
            if (imageSize == 0)
                imageSize = AppliedIconSize;

            if (inSurface) {
                // Command glyphs are reloaded at the target size whenever the command has an image
                // name, and cast to Bitmap.
                if (cmd != null && cmd.ImageName != null) {
                    Image img = Cops.Ui.GetSizedImage(cmd.ImageName, imageSize);
                    if (img != null)
                        bil.UserGlyph = (Bitmap)img;
                }
                else {
                    // Non-command items are reloaded only when their glyph width differs from the
                    // target size, using the graphic name stored in barConfigs; an item without a
                    // stored configuration fails here.
                    if (bil.Glyph != null && bil.Glyph.Width != imageSize) {
                        Image img = Cops.Ui.GetSizedImage(barConfigs[bil.Item].GraphicName, imageSize);
                        if (img != null)
                            bil.UserGlyph = new Bitmap(img);
                    }
                }
                
            }
        }

        private Boolean IsMainScope()
        {
            // Unlike scope.IsMainScope used elsewhere, this checks for a FormScope named Main.
            return scope is FormScope && ((FormScope)scope).Name == "Main";
        }

        private BarSubItem MakeFullContextMenu()
        {
            // A new sub-menu replaces any earlier one on each run; commands are added in
            // sortedCommands order.
            FullContextMenu = new BarSubItem(barManager, Cops.Localization.LocalizeString("CommandGroup", "FullContextMenu/"));

            foreach (var cmdObject in sortedCommands)
            {
                if (cmdObject.Attribute.InUi && cmdObject.ShowInUi)
                    AddCommandToBars(barsStructure, cmdObject);
            }

            return FullContextMenu;
        }

        /// <summary>
        /// Only the main form scope has an application menu, built once from every main-menu
        /// document; later calls return the cached item.
        /// </summary>
        private BarSubItem MakeApplicationMenu(ToolbarStructure ts) {

            // Other scopes get null, which leaves appMenu and mmBar unset.
            if (!IsMainScope())
                return null;

            if (appMenu != null)
                return appMenu;

            // The item's caption comes from the configuration or the CommandGroup localization for
            // this key.
            String type = "MenuAplikacji/";
            BarSubItem barItem = new BarSubItem(barManager, type);
            
            ApplyConfigurationToBarItem(type, null, barItem, false, null);
            fel = new MenuElement { Name = type };
            barItem.Tag = fel;


            barManager.Items.Add(barItem);

            // Each main-menu document contributes the children of its top data nodes in turn, so
            // menus from several documents are merged under one item.
            foreach (XmlDocument xd in CommandsConfigurationService.MainMenu.Values) {
                XmlDocument doc = xd;
            
            foreach (XmlNode node in doc.ChildNodes)
            {

                if (!XmlHelper.IsDataNode(node))
                    continue;

                MakeButtonsForNode(node, barItem);
            }
            }


                // The menu bar is created hidden and becomes visible only when a ShowMainMenu
                // attribute is found, in the saved layout or in the structure's node.
                mmBar = new MyBar(barManager, "Menu aplikacji");
                mmBar.Visible = false;
                mmBar.CanDockStyle = BarCanDockStyle.Top;
                mmBar.OptionsBar.AllowCollapse = false;
                mmBar.OptionsBar.AllowDelete = false;
                mmBar.OptionsBar.DrawSizeGrip = false;
                mmBar.OptionsBar.DrawDragBorder = false;

                barManager.Bars.Add(mmBar);
                Boolean firstLink = false;

            
            mmBar.DockRow = 0;
            mmBar.DockStyle = BarDockStyle.Top;
            // F10 does not open this menu bar.
            barManager.UseF10KeyForMenu = false;
            barManager.MainMenu = mmBar;


            mmBar.Visible = false;
                
                // The bar shows the application menu's items directly, linked rather than moved.
                foreach (BarItemLink bl in barItem.ItemLinks)
                {
                    mmBar.ItemLinks.Add(bl.Item);
                }

                Action mvbl = () =>  mmBar.Visible = true;

                Boolean firstElement = true;

              
                // A saved menu layout puts its commands on the menu bar once each; commands listed
                // before the first non-command element are inserted at the front, the rest
                // appended.
                Object ddd = Cops.Configurations.GetValue("ScopeData.ToolbarData." + scope.ConfigurationName + ".MainMenu");

                    if (ddd != null)
                    {
                        String ddds = (String)ddd;


                        XmlDocument doc = new XmlDocument();
                        try
                        {
                            doc.LoadXml(ddds);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("Błąd w ciągu XML: " + ddds, ex);
                        }
                        // sprawdzamy czy mamy zapisany "dół" menu aplikacji - pozycje opcjonalne ustawione przez użytkownika
                        if (XmlHelper.GetAttributeValue(doc.DocumentElement, "ShowMainMenu", false) != null)
                        {
                            // Any value of ShowMainMenu, even empty, shows the bar.
                            mvbl();
                        }
                        
                        // MakeStructure also replaces the ts field with the saved menu structure.
                        ToolbarStructure ts2 = MakeStructure(doc);

                        foreach (var el in ts2.Elements)
                        {
                            if (el is CommandElement)
                            {
                                CommandObject csc = scope.Commands.GetOrDefault(el.Name);
                                if (csc == null)
                                    continue;

                                BarItem barItem2 = commandButtons.GetOrDefault(csc);
                                if (barItem2 == null)
                                    continue;

                                // A command already on the bar is skipped; the scan compares
                                // items, so one item never appears twice.
                                Boolean f = false;
                                foreach (BarItemLink bl in mmBar.ItemLinks)
                                {
                                    if (bl.Item == barItem2) { f = true; break; }
                                }
                                if (f)
                                    continue;

                                BarItemLink bil = null;
                                // e.g. saved elements C1, C2, separator, C3: C1 goes to the front,
                                // C2 then goes in front of C1, and C3 is appended.
                                if (firstElement && mmBar.ItemLinks.Count > 0)
                                    bil = mmBar.ItemLinks.Insert(mmBar.ItemLinks[0], barItem2);
                                else
                                    bil = mmBar.ItemLinks.Add(barItem2);


                                // Menu bar glyphs always use a scaled 16 pixels.
                                Int32 imageSize = UiHelper.ScaleImage(16);

                                ApplyShowMode(csc, el, bil, true, imageSize);

                                if (el.GroupBefore)
                                    bil.BeginGroup = true;
                            }
                            else
                                firstElement = false;


                        }
                    }
                    else
                    {
                        if (XmlHelper.GetAttributeValue(ts.Node, "ShowMainMenu", false) != null)
                        {
                            mvbl();
                        }
                    }


                // The item is cached so later calls return it without rebuilding.
                appMenu = barItem;
                return appMenu;

        }

        string AttributeValue(XmlNode node, string attributeName)
        {
            // Returns null when the attribute is absent.
            var prAttribute = node.Attributes[attributeName];
            if (prAttribute != null)
                return prAttribute.Value;

            return null;
        }

        /// <summary>
        /// Recursively turns a main-menu node's children into sub-menus (folder) and command links
        /// (link); names are compared in lower case and other names are ignored.
        /// </summary>
        private void MakeButtonsForNode(System.Xml.XmlNode node, BarSubItem parentItem) {
            
            foreach (XmlNode nex in node.ChildNodes) {
                
                if (!XmlHelper.IsDataNode(nex))
                    continue;

                string nodeName = nex.LocalName.ToLower();
                switch (nodeName) {
                    case "folder":
                        // BeginGroup is on for any value other than "0", off when missing.
                        Boolean beginGroup = (AttributeValue(nex, "BeginGroup") ?? "0") != "0";
                        BarSubItem barItem = new BarSubItem(barManager, "");

                        String appVarsAttribute = XmlHelper.GetAttributeValue(nex, "AppVars", false);
                        // Entries whose AppVars do not fit the current application variables are
                        // skipped with all their children.
                        if (appVarsAttribute != null && !AppVarsAttribute.CheckFits(appVarsAttribute))
                            continue;

                        // DisplayKey must be present: without it the Value access throws.
                        var tipKey = nex.Attributes["DisplayKey"].Value;

                        FolderElement fe;

                        fe = new FolderElement { Name = tipKey };
                        preservedObjects.Add(fe);

                        barItem.Tag = fe;

                        // The folder is linked before it is configured and filled, so children
                        // added by the recursion appear inside it.
                        parentItem.ItemLinks.Add(barItem, beginGroup);
                     

                        // The DisplayKey is used as given, without the trailing slash other group
                        // keys get.
                        ApplyConfigurationToBarItem(tipKey, null, barItem, false, fe);
                        MakeButtonsForNode(nex, barItem);
                        break;
                    case "link":


                        String appVarsAttribute2 = XmlHelper.GetAttributeValue(nex, "AppVars", false);
                        if (appVarsAttribute2 != null && !AppVarsAttribute.CheckFits(appVarsAttribute2))
                            continue;

                        // Links name a command first; otherwise the first bar item with that name
                        // is used, and unknown names are ignored.
                        CommandObject csc = scope.Commands.GetOrDefault(nex.Attributes["Name"].Value);
                        if (csc != null) {
                            Boolean beginGroup2 = (AttributeValue(nex, "BeginGroup") ?? "0") != "0";

                            BarItem cscItem = commandButtons.GetOrDefault(csc);
                            if (cscItem != null)
                                parentItem.ItemLinks.Add(cscItem, beginGroup2);
                        }
                        else {
                            // Non-command links get no BeginGroup setting, and only the first item
                            // with that name is used.
                            String itm = nex.Attributes["Name"].Value;
                            foreach (BarItem item in barManager.Items) {
                                if (item.Name == itm) {
                                    parentItem.ItemLinks.Add(item);
                                    break;
                                }
                            }
                        }
                        break;
                }

            }
        }

        void MakeSeltenixCommanderBarItem() {

            
            #region Komenda seltenix
            // Each invoker of the commander command gets the navigator popup: bar items as a
            // drop-down button, drop-down buttons as their popup.
            CommandObject csc = scope.Commands["SeltenixCommander"];
           

            foreach (Object o in csc.Invokers.Keys) {
                if (o is BarItem) {
                    BarItem barItem2 = (BarItem)o;
                    MakeSeltenixCommander(barItem2);
                    // The last bar item invoker found is kept for ShowSeltenixCommander; the cast
                    // requires it to be a BarButtonItem.
                    seltenixButtonItem = (BarButtonItem) barItem2;

                }
                else if (o is DropDownButton) {
                    MakeDropdownButtonPopup((DropDownButton)o);
                }
            }

            #endregion
        }

        private void MakeSeltenixCommander(BarItem bi) {
            BarButtonItem bbi = (BarButtonItem)bi;

            // Only a button with no drop-down yet and not pressed gets the popup.
            if (bbi.DropDownControl == null) {
                if (!bbi.Down) {
                    Boolean firstInit = true;
                    PopupControl mainNavPopup = MakeSeltenixCommanderPopup(bbi);
                }
            }
        }

        public void ShowSeltenixCommander() {
            Point p = Point.Empty;

            switch (mainToolBar.DockStyle) {
                case BarDockStyle.Left: 
                    break;
                
                
                case BarDockStyle.Right: p.X = scopeForm.Width;
                    break;
                case BarDockStyle.Bottom: p.Y = scopeForm.Height;
                    break;
                case BarDockStyle.Top:
                    break;
            }

            // The popup opens at the form's top-left corner in screen coordinates, and
            // seltenixButtonItem must already be set.
            seltenixButtonItem.DropDownControl.ShowPopup(barManager, scopeForm.PointToScreen(Point.Empty));
            
        }

        private PopupControl MakeSeltenixCommanderPopup(BarButtonItem bbi) {


            if (mainNavPopup == null) {
                mainNavPopup = new PopupControlContainer();
                // Outer clicks do not close this popup.
                mainNavPopup.CloseOnOuterMouseClick = false;

                // SystemNavigator fills the container for this scope, given this controller.
                SystemNavigator.Make(mainNavPopup, scope, this);
            }

            bbi.DropDownControl = mainNavPopup;
            bbi.ButtonStyle = BarButtonStyle.DropDown;
            bbi.ActAsDropDown = true;
            return mainNavPopup;
        }


        private PopupControl MakeDropdownButtonPopup(DropDownButton ddb) {
            if (mainNavPopup == null) {
                mainNavPopup = new PopupControlContainer();
                // When the popup is made here, the navigator gets no controller and outer-click
                // closing keeps its default.
                SystemNavigator.Make(mainNavPopup, scope, null);
            }

            ddb.DropDownControl = mainNavPopup;
            // The bar manager serves as the button's menu manager.
            ddb.MenuManager = barManager;
            return mainNavPopup;
        }

        /// <summary>
        /// Collects every executable, visible command bound to the key through any of its three
        /// shortcuts or through a group's shortcut; with more than one the user chooses, and
        /// cancelling still reports the key as handled.
        /// </summary>
        public bool TryExecShortcut(Keys keys) {

            List<CommandObject> commandsToExecute = new List<CommandObject>();

            foreach (KeyValuePair<String, CommandObject> scc in scope.Commands) {
                CommandObject cm = scc.Value;

                if (cm.Configuration != null) {
                    Keys k = cm.Configuration.Shortcut;
                    // e.g. a key set as Shortcut2 of command A and as the shortcut of a group
                    // holding command B gives two candidates, so the user is asked.
                    if (keys == cm.Configuration.Shortcut || keys == cm.Configuration.Shortcut2 || keys == cm.Configuration.Shortcut3) {
                        if (cm.CanExecute && cm.Attribute.InUi && cm.ShowInUi)
                            commandsToExecute.Add(cm);
                    }
                }


            }

            foreach (CommandsPlacesController.ShortcutItem si in ShortcutItems) {
                if (si.Shortcut == keys) {
                    BarSubItem bsi = si.BarItem as BarSubItem;
                    if (bsi != null) {
                        foreach (BarItemLink bil in bsi.ItemLinks) {
                            if (bil.Item.Tag != null) {
                                CommandObject co = bil.Item.Tag as CommandObject;
                                // A command found both ways is listed once.
                                if (co != null && !commandsToExecute.Contains(co)) {
                                    if (co.CanExecute && co.Attribute.InUi && co.ShowInUi)
                                        commandsToExecute.Add(co);
                                }
                            }
                        }
                    }
                    else {
                        // Non-group shortcut items are bar edit items; the first link's editor is
                        // opened and the key still falls through to command matching.
                        BarEditItem bi = si.BarItem as BarEditItem;
                        // A bar edit item without links is ignored.
                        if (bi.Links.Count>0)
                            (bi.Links[0] as BarEditItemLink).ShowEditor();
                    }
                }
            }

            CommandObject cfinal = null;

            if (commandsToExecute.Count>1) {
                cfinal = ChooseCommand(commandsToExecute, keys);
                if (cfinal==null) return true;
            }
            else if (commandsToExecute.Count==1)
                cfinal = commandsToExecute[0];


            if (cfinal != null && cfinal.CanExecute && cfinal.ShowInUi) {
                Action wu = delegate { cfinal.Execute(); };
                // The chosen command runs later, outside the key handling, after its state is
                // checked once more.
                Cops.ExecuteLater(wu);
                return true;
            }
            else return false;
        }


        private CommandObject ChooseCommand(List<CommandObject> commandsToExecute, Keys keys) {

            // The form shows the candidates for the key and returns the one chosen, or null when
            // cancelled.
            return ChooseCommandForm.ChooseCommand(scope, commandsToExecute, keys);
        }

        internal void EndInit() {


            // Both branches do the same: end the update begun in CreateBarManager, then wire the
            // commander popup.
            if (scope.IsMainScope) {
                barManager.EndUpdate();
                MakeSeltenixCommanderBarItem();
            }
            else {
               barManager.EndUpdate();
               MakeSeltenixCommanderBarItem();
            }
        }

        /// <summary>
        /// Runs only once: the bar manager is finished and the commander created on the first
        /// current-row change, then the handler removes itself.
        /// </summary>
        void CurrentChangedHandler(Object ob, EventArgs ev) {
            if (initiated) return;
            initiated = true;
            // uruchomienie
            barManager.EndUpdate();
            MakeSeltenixCommanderBarItem();

            // The removal is deferred through Sync.SyncDelayed instead of being done inside the
            // handler being raised.
            Sync.SyncDelayed = () => scope.RemoveHandler("DataSetCurrentChanged", CurrentChangedHandler);

             

        }

        internal Boolean IsInMainToolbar(CommandObject cmd) {
            Boolean ret = false;
            if (mainToolBar != null) {
                // Link tags are compared with the command by reference.
                foreach (BarItemLink bil in mainToolBar.ItemLinks) {
                    if (bil.Item.Tag == cmd)
                        return true;

                }


            }
            return ret;
        }


        /// <summary>
        /// Right-aligned items are appended; others go before the reference link so they stay with
        /// the left-aligned part.
        /// </summary>
        internal void AddToMainToolbar(CommandObject cmd) {
            BarItem bi = commandButtons.GetOrDefault(cmd);
            if (bi != null) {
                if (bi.Alignment == BarItemLinkAlignment.Right) {
                    // mainToolBar and the anchor link must exist, so a toolbar must have been
                    // built first.
                    mainToolBar.ItemLinks.Add(bi);
                }
                else
                    mainToolBar.ItemLinks.Insert(mainToolBarReferenceLink, bi);
            }

        }

        internal bool MainMenuVisible {
            // The getter needs mmBar, which exists only in the main form scope.
            get { return mmBar.Visible; }
            set { 
                // Re-docks the bar at the top, row and column 0, and makes it the manager's main
                // menu again before showing or hiding it.
                mmBar.DockCol = 0; 
                mmBar.DockRow=0; 
                mmBar.DockStyle = BarDockStyle.Top; 
                barManager.MainMenu = mmBar;
                mmBar.Visible = value; 
            }
        }

        /// <summary>
        /// Assumes bar 0 is the main toolbar and bar 1 the application menu bar; the menu bar is
        /// removed and rebuilt when the main structure exists.
        /// </summary>
        internal void ReInit() {

            // Clears the links of the first two bars before rebuilding.
            barManager.Bars[0].ItemLinks.Clear();
            if (barManager.Bars.Count>1)
                barManager.Bars[1].ItemLinks.Clear();

            Boolean isExact;
            toolbarConfig = CommandsConfigurationService.GetCommandBarsConfiguration(scope, out isExact);

            if (toolbarConfig != null)
                currentImageSize = toolbarConfig.ImageSize;

            // Only a structure named Main triggers the menu rebuild.
            ToolbarStructure ts = toolbarConfig != null ? toolbarConfig.Toolbars.GetOrDefault("Main") : null;
            if (ts != null) {
                if (appMenu != null) {
                    // The old menu item leaves the manager so MakeApplicationMenu builds a new one
                    // instead of returning the cache.
                    barManager.Items.Remove(appMenu);
                    appMenu = null;
                }

                if (mmBar != null)
                    barManager.Bars.Remove(mmBar);

                MakeApplicationMenu(ts);
            }

            // MakeToolbars reuses mainToolBar and creates new bars for the other entries.
            MakeToolbars(toolbarConfig, isExact);
        }

        internal PopupMenu MakePopupMenu(GinaPopupMenuWrapper gpm) {
            // Builds a context popup from the main toolbar's links and then from extra category
            // elements, in that order.
            GinaPopupMenu pm = new GinaPopupMenu(barManager);

            if (gpm.IncludeMainToolbar)
                MakePopupPartForToolbar(pm, MainToolBar);

            if (gpm.AdditionalItems != null) {
                MakePopupPartForAdditionalItems(pm, gpm.AdditionalItems);
            }

            return pm;
        }

        private void MakePopupPartForAdditionalItems(PopupMenu pm, List<ToolbarElement> list) {

            // Starts with a pending group break, so the first extra entry is split from the part
            // above.
            Boolean beginGroupWithNext = true;

            foreach (ToolbarElement tel in list) {
                if (tel is CategoryElement) {

                    CategoryElement ce = tel as CategoryElement;
                    // The category is looked up by ce.Category in the root map, unlike toolbar
                    // placement, which uses the element's Name there; other element kinds are
                    // ignored.
                    BarsCategory bc = barsStructure.GetOrDefault(ce.Category);
                    if (bc != null)
                        AddTelToPopup(tel, pm, null, bc.button, ref beginGroupWithNext);


                }
            }
        }

        /// <summary>
        /// Group breaks are carried over from toolbar links that are skipped, such as separators
        /// and the reference button, to the next link added.
        /// </summary>
        private void MakePopupPartForToolbar(PopupMenu pm, MyBar bar) {
            BarItemLink lastLink = null;
            bool beginGroupWithNext = false;

            foreach (BarItemLink bil in bar.ItemLinks) {
                // A group break seen on any link, even a skipped one, is held until a link is
                // added.
                if (!beginGroupWithNext)
                    if (bil.BeginGroup) beginGroupWithNext = true;

                if (ExcludeLinkFromPopup(bil)) {

                }
                else {
                    var barItem = bil.Item;
                    object qqq = barItem.Tag;

                    var config = barConfigs.GetOrDefault(barItem);
                    var tel = barItem.Tag as ToolbarElement;
                    // Links tagged with a toolbar element, such as folders, the named menus and
                    // parameter editors, go through AddTelToPopup.
                    if (tel != null)
                    {
                        AddTelToPopup(tel, pm, bil, null, ref beginGroupWithNext);
                    }
                    else
                    {
                        // Items with a configured graphic get a scaled 16-pixel glyph on the popup
                        // link.
                        if (config != null && config.GraphicName != null)
                        {
                            BarItemLink bili = pm.AddItem(barItem);
                            lastLink = bili;

                            if (beginGroupWithNext)
                            {
                                bili.BeginGroup = true;
                                beginGroupWithNext = false;
                            }
                            else
                            {
                                bili.BeginGroup = bil.BeginGroup;
                            }

                            Int32 imageSize = UiHelper.ScaleImage(16);


                            bili.UserGlyph = (Bitmap)Cops.Ui.GetSizedImage(config.GraphicName, imageSize);
                        }
                        else
                        {
                            // Items without a configured graphic keep the toolbar link's group
                            // setting and their own glyph.
                            BarItemLink bili = pm.AddItem(barItem);
                            bili.BeginGroup = bil.BeginGroup;
                        }
                    }
                }
            }
        }

        private bool ExcludeLinkFromPopup(BarItemLink il) {
            // Leaves out the commander button, the anchor link and separators.
            CommandObject cmd = il.Item.Tag as CommandObject;
            if (cmd != null && cmd.Name == "SeltenixCommander") return true;
            if (il == mainToolBarReferenceLink) return true;

            ToolbarSeparator ts = il.Item.Tag as ToolbarSeparator;
            if (ts != null) return true;

            return false;
        }

        private void AddTelToPopup(ToolbarElement tel, PopupMenu pm, BarItemLink bil, BarSubItem bsi, ref Boolean beginGroupWithNext) {
            // Without a given sub-menu, the link's item is used as one if it is a BarSubItem;
            // folder buttons are BarButtonItems, so they are added as single items.
            if (bsi == null)
                bsi = bil.Item as BarSubItem;

            BarItem theBarItem = null;
            if (bsi == null) {
                theBarItem = bil.Item;
            }
            else theBarItem = bsi;

            bool itemAdded = false;
            var bbi = theBarItem;

            // Flat categories and the "Dodaj" or "Add" groups are expanded into their commands,
            // each with a scaled 16-pixel glyph, with group breaks before and after.
            if (IsFlattedInPopup(tel)) {
                if (bsi != null) {
                    itemAdded = true;
                    bool begingroupFirst = true;

                    foreach (BarItemLink tarBil in bsi.ItemLinks) {

                        BarItem theBarItem2 = tarBil.Item;

                        // Each sub-menu item gets its own popup link; only the first begins a
                        // group.
                        BarItemLink bili = pm.AddItem(theBarItem2);
                        
                        if (begingroupFirst) {
                            begingroupFirst = false;
                            bili.BeginGroup = true;
                        }

                        object xr = theBarItem2.Tag;

                        var config2 = barConfigs.GetOrDefault(theBarItem2);
                        if (config2 != null && config2.GraphicName != null) {
                            Int32 imageSize = UiHelper.ScaleImage(16);

                            bili.UserGlyph = (Bitmap)Cops.Ui.GetSizedImage(config2.GraphicName, imageSize);
                        }
                    }
                    
                    beginGroupWithNext = true;
                }
                else {
                    itemAdded = false;
                }
            }

            // Anything not expanded is added as one entry, with a 16-pixel glyph when configured.
            if (!itemAdded) {
                var config = barConfigs.GetOrDefault(bbi);
                if (config != null && config.GraphicName != null) {
                    BarItemLink bili = pm.AddItem(bbi);
                    if (beginGroupWithNext) {
                        bili.BeginGroup = true;
                        beginGroupWithNext = false;
                    }
                    else {
                        if (bil!=null)
                            bili.BeginGroup = bil.BeginGroup;
                    }

                    Int32 imageSize = UiHelper.ScaleImage(16);
                    bili.UserGlyph = (Bitmap)Cops.Ui.GetSizedImage(config.GraphicName, imageSize);
                }
                else if (config == null || config.GraphicName == null) {
                    BarItemLink bili = pm.AddItem(bbi);

                    // A given toolbar link passes its group setting on; items from additional
                    // elements have none.
                    if (bil != null) bili.BeginGroup = bil.BeginGroup;
                }

            }
        }

        bool IsFlattedInPopup(ToolbarElement tel) {
            // An element named Dodaj flattens whatever its type; categories flatten when Flat or
            // when their Category is Add.
            return tel.Name == "Dodaj" || tel.EvalAs((CategoryElement c) => c.Flat || c.Category == "Add");
        }
    }
}
