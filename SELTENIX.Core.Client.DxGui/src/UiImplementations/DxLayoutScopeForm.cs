/*
 * Hosts a view scope's DevExpress layout control inside a user control and drives its mouse
 * behaviour, popup menu, side panels and teardown. The constructor builds a gesture controller,
 * then wires hover highlighting of command items with delayed tooltips, right-click popups, a
 * one-time startup focus on first paint, and splitter moves that record the side panels' size
 * fractions. Hover state lives in lastHightlighted, which SetHighlight clears. The stored
 * fractions feed UpdateInsidePanelsSizes, and SetAlignPanelSize centres the layout when a maximum
 * width is set. WhenDisposed releases the collections, controllers and places, and disposes the
 * layout control later on a delayed callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Client;
using DevExpress.XtraLayout;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.DxGui.UiImplementations.LayoutConfiguration;
using DevExpress.XtraLayout.Customization;
using SELTENIX.Core.Client.GuiPlaces;
using SELTENIX.Core.Client.Structures;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraTab.Native;
using Csla;
using Csla.Core;

using SELTENIX.Core.Client.DxGui.UiImplementations.CommandsPlaces;
using SELTENIX.Core.Client.DxGui.UiImplementations.ControlOperations;
using SELTENIX.Core.Controls.FixedProps;
using DevExpress.Utils.Gesture;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    [DeveloperComments(
ToRemember = @"In Designer: 
   Always Comment those - it gives better speed - designer overrides it after visual changes:
       ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
       ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
       this.ResumeLayout(false);
       this.PerformLayout();
")]
    public partial class DxLayoutScopeForm : DevExpress.XtraEditors.XtraUserControl, SELTENIX.Core.Client.Interfaces.IScopeForm, SELTENIX.Core.Client.Interfaces.IBusinessEditorsManager, SELTENIX.Core.Client.Interfaces.ISimpleControlConfigurationProvider
    {
        private const string LayoutKey = "Layout";
        private const string DeveloperKey = "Developer";
        private const string ConfigurationKey = "Configuration";
        private const string DevKey = "Dev";
        private const string BEKey = "BusinessElement";

        #region Gesture
        /// <summary>
        /// Mounted on the info panel in the constructor. Its CanProcessGesture callback refuses
        /// gestures while the layout customization form is open, or while this control is hidden or
        /// being disposed. WhenDisposed disposes it and sets it to null.
        /// </summary>
        private GestureController gestureController;
        #endregion

        private LayoutControlItem commandsBarItem;

        /// <summary>
        /// Name of the configuration last loaded into this view.
        /// </summary>
        private string loadedConfigurationName = null;
        /// <summary>
        /// Guards OnPaint so the Shown event is scheduled on the first paint only.
        /// </summary>
        private bool wasShown = false;

        /// <summary>
        /// True between MouseEnter and MouseLeave of layoutControl.
        /// </summary>
        private bool isCursorInLayout = false;
        /// <summary>
        /// Created on the first right click by StartShowScopePopup and reused for every later
        /// popup.
        /// </summary>
        private LatencyController popupLc = null;
        /// <summary>
        /// Tooltip delay controller with a latency of 500, created by MakeTtLc on first use. Its
        /// ToExecute is replaced before each Schedule call.
        /// </summary>
        private LatencyController _ttLC = null;
        /// <summary>
        /// Cleared by WhenDisposed together with the other per-view state.
        /// </summary>
        private ViewScope scope;
        private string fnLayout;
        private string fnSizeInfo;
        private string fnRectangle;
        private string fnViewConfig;
        private Control messagesControl;
        private Image headerImage = null;
        private IPopupMenu _pm = null;

        private Control ScopeMainCotrol = null;

        private bool focusTried = false;
        private ControlExpansionController controlExpansionController = null;

        private ExtendedDictionary<Control, string> _controlDistinctNames ;
        private string lastCommandName;

        private String menuControlName;

        private System.Windows.Forms.TextBox _ShortcutHook;

        private global::SELTENIX.Core.Client.DxGui.UiImplementations.ProcessingUiController puc;


        private System.Windows.Forms.Control startupControl;

        private Dictionary<string, GroupStateEnum> functionalityGroupStates;


        public DevExpress.XtraLayout.LayoutControl layoutControl;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        private DevExpress.XtraEditors.PanelControl panelInsideParentBelow;

        private DevExpress.XtraEditors.SplitterControl splitterControlForInsideParentBelow;

        private DevExpress.XtraEditors.PanelControl panelInsideParentOnRight;

        private DevExpress.XtraEditors.SplitterControl splitterControlForInsideParentOnRight;

        private DevExpress.XtraEditors.PanelControl infoPanelControl;

        private System.Windows.Forms.Label labelScopeInfo;

        private System.Windows.Forms.PictureBox pictureBox;

        private DevExpress.XtraEditors.PanelControl alignPanel;

        private DevExpress.XtraEditors.PanelControl clientPanel;

        /// <summary>
        /// Win32 GetFocus returns the handle of the window that has keyboard focus in the calling
        /// thread's message queue, or IntPtr.Zero when none has.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr GetFocus();

        internal LayoutsRepositoryService Lrs { get { return __lrs.Reference; } }

        private bool firstGoToDesignMode = true;

        /// <summary>
        /// Layout item whose caption was underlined on the last mouse move. SetHighlight(item,
        /// false) resets it to null, and the MouseMove handler then reassigns it.
        /// </summary>
        private DevExpress.XtraLayout.BaseLayoutItem lastHightlighted = null;
        private DevExpress.XtraLayout.BaseLayoutItem selectedItem = null;

        /// <summary>
        /// Set by SetInsidePanelsFractions when it measures at least one visible side panel.
        /// </summary>
        private bool fractionsModified = false;
        /// <summary>
        /// Bottom panel height divided by this control's height. The value -1 means not measured
        /// yet, and UpdateInsidePanelsSizes leaves the panel alone while it stays -1.
        /// </summary>
        private double belowPanelHeightFraction = -1d;
        /// <summary>
        /// Right panel width divided by this control's width. It uses the same -1 sentinel as the
        /// height fraction.
        /// </summary>
        private double rightPanelWidthFraction = -1d;
        private bool isClosing = false;
        private bool LayoutChanged = false;
        /// <summary>
        /// Serialized layout property elements, stored as exact text, each with its default or
        /// empty value.
        /// </summary>
        private string[] removedLines = new string[]
        {
            "<property name=\"IconToolTipTitle\" />",
            "<property name=\"IconToolTipIconType\">None</property>",
            "<property name=\"EnableIconToolTip\">true</property>",
            "<property name=\"IconToolTip\" />",
            "<property name=\"ToolTip\" />",
            "<property name=\"ToolTipTitle\" />",
            "<property name=\"ToolTipIconType\">None</property>",
            "<property name=\"Font\">Tahoma, 8.25pt</property>",
            "<property name=\"BackColor2\" />",
            "<property name=\"BackColor\" />",
            "<property name=\"ForeColor\" />",
            "<property name=\"BorderColor\" />",
            "<property name=\"GradientMode\">Horizontal</property>"
        };

        private Button btn = new Button();
        /// <summary>
        /// WhenDisposed clears this and then sets it to null, together with ControlsEnabledStatuses
        /// and TransferredControls. Any code that reads them after disposal gets null.
        /// </summary>
        private ExtendedDictionary<string, bool> EnabledStatuses = new ExtendedDictionary<string, bool>();
        /// <summary>
        /// Enabled flags keyed first by a string and then by control.
        /// </summary>
        private TwoTierDictionary<string, Control, bool> ControlsEnabledStatuses = new TwoTierDictionary<string, Control, bool>();
        public ExtendedDictionary<Control, Scope> TransferredControls = new ExtendedDictionary<Control, Scope>();

        private ExtendedDictionary<Control, LayoutControlItem> ControlItems = new ExtendedDictionary<Control, LayoutControlItem>();

        private ExtendedDictionary<Control, bool> ShowPrompts = new ExtendedDictionary<Control, bool>();

        /// <summary>
        /// Place shown in the bottom inside panel. WhenDisposed disposes it when it is set.
        /// </summary>
        private EqualsPlace insideParentBottomPlace = null;
        /// <summary>
        /// Place shown in the right inside panel. WhenDisposed disposes it when it is set.
        /// </summary>
        private EqualsPlace insideParentPlaceRight = null;

        private bool firstpipor = true;
        private bool configurationWasLoaded = false;
        private bool UseLayoutControl = false;
        public bool viewIsClosing = false;

        private LayoutControlGroup lastGroup = null;

        private List<LayoutControlItem> localizedItems = new List<LayoutControlItem>();

        private ExtendedDictionary<Control, string> CustomPrompts = new ExtendedDictionary<Control, string>();

        /// <summary>
        /// FixedPropertiesController
        /// </summary>
        public FixedPropertiesController fixedPropertiesController = new FixedPropertiesController();
        private ExtendedDictionary<Control, bool> SuppressLoadControls = new ExtendedDictionary<Control, bool>();

        #region Adapters

        private List<SystemElementControlAdapter> _ControlAdapters = new List<SystemElementControlAdapter>();

        #endregion Adapters

        /// <summary>
        /// Raised once, after the first paint, through Sync.SyncDelayed. Any exception a handler
        /// throws is reported with Cops.Ui.MsgException instead of propagating.
        /// </summary>
        public event Action Shown;

        /// <summary>
        /// Only the ExtendedErrorProvider entries are read, by the MouseMove handler, to show an
        /// error hint for a disabled control under the cursor.
        /// </summary>
        private List<System.ComponentModel.Component> ViewErrorProviders = new List<System.ComponentModel.Component>();

        private bool firstTransfer = true;
        private bool firstLoad = true;
        /// <summary>
        /// Main Command Place Controller
        /// </summary>
        public CommandsPlacesController mainCommandsPlacesController;
        /// <summary>
        /// One controller per view scope. CreatePopupMenu reads the entry for the current scope,
        /// and WhenDisposed disposes every value.
        /// </summary>
        ExtendedDictionary<ViewScope, CommandsPlacesController> commandsPlacesControllers = new ExtendedDictionary<ViewScope, CommandsPlacesController>();

        /// <summary>
        /// Lets the first paint of layoutControl focus the startup control exactly once.
        /// </summary>
        bool firstShow = true;

        private bool functionalityGroupsChanged = false;

        private System.ComponentModel.IContainer components = null;

        private bool dontSaveLayout;
        public bool DontSaveLayout
        {
            get
            {
                return dontSaveLayout;
            }
            set
            {
                dontSaveLayout = value;
            }
        }

        /// <summary>
        /// Wires the layout control's events and registrations in the constructor.
        /// InitializeComponent must run first, because layoutControl, the panels and the splitters
        /// have no initializer in this class.
        /// </summary>
        public DxLayoutScopeForm()
        {
            // Breaks into the debugger only when one is attached and the Cops debug flag
            // "LayoutCreated" is set.
            if (System.Diagnostics.Debugger.IsAttached && Cops.Debug.IsSet("LayoutCreated"))
                System.Diagnostics.Debugger.Break();

            gestureController = new GestureController();
            gestureController.CanProcessGesture = () =>
            {
                // Gestures are off while there is no layout control or while the layout
                // customization form is visible.
                if (layoutControl == null || (layoutControl.CustomizationForm != null && layoutControl.CustomizationForm.Visible))
                    return false;

                bool visible;
                if (!IsDisposed && !Disposing)
                {
                    // Reading Handle makes WinForms create the window handle if it does not exist
                    // yet. It is read before Visible on a control that is not disposed.
                    IntPtr handle = Handle;
                    visible = Visible;
                }
                else
                {
                    visible = false;
                }
                return visible;
            };

            InitializeComponent();

            gestureController.MountGestures(infoPanelControl);
            Cops.Watcher.Add(layoutControl);
            // Hides the vertical scrollbar of the layout control.
            layoutControl.VerticalScroll.Visible = false;

            // Hit-tests the layout control on each mouse move. A caption under the cursor becomes
            // the hovered item. Over a disabled control's area, the first error text found shows
            // as a hint and the handler returns at once, so the highlight state is left as it was.
            layoutControl.MouseMove += (o, e) =>
            {
                if (Scope == null || Scope.IsDisposing)
                    return;
                if (IsDisposed || layoutControl == null || layoutControl.IsDisposed)
                    return;

                var hitInfo = layoutControl.CalcHitInfo(e.Location);
                BaseLayoutItem hoveredItem = null;
                // Only the caption text area makes an item a candidate for highlighting. The
                // controls area is checked for error hints only, so hoveredItem stays null there.
                if (hitInfo.HitType == DevExpress.XtraLayout.HitInfo.LayoutItemHitTest.TextArea && hitInfo.Item != null)
                {
                    hoveredItem = hitInfo.Item;
                }
                else if (hitInfo.HitType == DevExpress.XtraLayout.HitInfo.LayoutItemHitTest.ControlsArea && hitInfo.Item != null)
                {
                    var controlItem = hitInfo.Item as LayoutControlItem;
                    if (controlItem != null)
                    {
                        Control hoveredControl = controlItem.Control;
                        // Only applies to a disabled control, and only when at least one error
                        // provider is registered. The loop stops at the first provider that
                        // returns a non-null error.
                        if (hoveredControl != null && !hoveredControl.Enabled && ViewErrorProviders != null && ViewErrorProviders.Count > 0)
                        {
                            foreach (System.ComponentModel.Component component in ViewErrorProviders)
                            {
                                var errorProvider = component as ExtendedErrorProvider;
                                if (errorProvider == null)
                                    continue;

                                string error = errorProvider.GetError(hoveredControl);
                                if (error != null)
                                {
                                    layoutControl.ToolTipController.ShowHint(error);
                                    return;
                                }
                            }
                        }
                    }
                }

                // HighlightItem underlines the caption only for an enabled command or a
                // comma-separated command name. Other items still become hoveredItem.
                if (hoveredItem != null)
                    HighlightItem(hoveredItem);
                // The new item is highlighted before the old one is reset. If the cursor stays on
                // the same item, the previous highlight is kept and its tooltip is not scheduled
                // again.
                if (lastHightlighted != null && lastHightlighted != hoveredItem)
                    SetHighlight(lastHightlighted, false);
                lastHightlighted = hoveredItem;
            };

            // Removes the underline and hides the hint when the cursor leaves the layout.
            layoutControl.MouseLeave += (o, e) =>
            {
                if (lastHightlighted != null)
                    SetHighlight(lastHightlighted, false);
                isCursorInLayout = false;
            };

            layoutControl.MouseEnter += (o, e) =>
            {
                isCursorInLayout = true;
            };

            // On the first paint only, focuses the configured startup control through
            // BeginFocusControl.
            layoutControl.Paint += (o, e) =>
            {
                if (firstShow)
                {
                    firstShow = false;
                    if (StartupControl != null)
                    {
                        BeginFocusControl(startupControl, null);
                    }
                }
            };

            // A right click on the layout, the client panel, this control or the align panel all
            // open the same scope popup.
            layoutControl.MouseUp += ShowPopupHandler;
            clientPanel.MouseUp += ShowPopupHandler;
            this.MouseUp += ShowPopupHandler;
            alignPanel.MouseUp += ShowPopupHandler;

            // Hints close automatically after an AutoPopDelay of 5000 milliseconds.
            layoutControl.ToolTipController = new ToolTipController() { AutoPopDelay = 5000 };

            // Registers the custom customization form and property grid wrappers used when the
            // layout is edited. It also registers the fixed item types: aligner, localizable label
            // and picture.
            layoutControl.RegisterUserCustomizatonForm(typeof(DxLayoutControlCustomizationForm));
            layoutControl.RegisterCustomPropertyGridWrapper(typeof(VerticalAligner), typeof(LayoutControlItemWrapper));
            layoutControl.RegisterCustomPropertyGridWrapper(typeof(LocalizableLabelItem), typeof(LLItemWrapper));
            layoutControl.RegisterCustomPropertyGridWrapper(typeof(PictureItem), typeof(PictureItemWrapper));
            layoutControl.RegisterCustomPropertyGridWrapper(typeof(CoreControlItem), typeof(CCItemWrapper));
            layoutControl.RegisterCustomPropertyGridWrapper(typeof(SeltenixLayoutControlItem), typeof(SeltenixLayoutControlItemWrapper));
            layoutControl.RegisterFixedItemType(typeof(VerticalAligner));
            layoutControl.RegisterFixedItemType(typeof(LocalizableLabelItem));
            layoutControl.RegisterFixedItemType(typeof(PictureItem));

            // A splitter move only schedules SetInsidePanelsFractions through SynchronizeDelayed
            // with 100, so the fractions are taken after the layout has settled.
            splitterControlForInsideParentBelow.SplitterMoved += (o, e) =>
            {
                Sync.SynchronizeDelayed(100, new Action(SetInsidePanelsFractions));
            };
            splitterControlForInsideParentOnRight.SplitterMoved += (o, e) =>
            {
                Sync.SynchronizeDelayed(100, new Action(SetInsidePanelsFractions));
            };
        }

        /// <summary>
        /// Builds a popup menu wrapper bound to this form and to the commands places controller of
        /// the current scope.
        /// </summary>
        public IPopupMenu CreatePopupMenu(bool includeMainToolbar, List<ToolbarElement> additionalItemsList)
        {
            return new GinaPopupMenuWrapper()
            {
                IncludeMainToolbar = includeMainToolbar,
                AdditionalItems = additionalItemsList,
                SF = this,
                CPS = commandsPlacesControllers[scope]
            };
        }

        /// <summary>
        /// On the first paint only, hands Sync.SyncDelayed an action that raises Shown. Later
        /// paints do nothing here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!wasShown)
            {
                wasShown = true;
                Sync.SyncDelayed = () =>
                {
                    try
                    {
                        if (Shown != null)
                            Shown();
                    }
                    catch (Exception ex)
                    {
                        Cops.Ui.MsgException(ex);
                    }
                };
            }
        }

        /// <summary>
        /// Ignores mouse-up while the scope is missing or disposing, the layout control is
        /// disposed, or the customization form is open. Only the right button opens the popup.
        /// </summary>
        private void ShowPopupHandler(object sender, MouseEventArgs e)
        {
            if (Scope == null || Scope.IsDisposing || layoutControl.IsDisposed
                || (layoutControl.CustomizationForm != null && layoutControl.CustomizationForm.Visible))
                return;

            if (e.Button == MouseButtons.Right)
                StartShowScopePopup();
        }

        /// <summary>
        /// Creates the popup latency controller on first use. Every right click reschedules it.
        /// </summary>
        private void StartShowScopePopup()
        {
            if (popupLc == null)
            {
                popupLc = new LatencyController();
                popupLc.ToExecute = () =>
                {
                    // The same conditions are checked again when the delayed action runs, because
                    // the scope or the customization form may have changed during the wait.
                    if (Scope == null || Scope.IsDisposing || layoutControl.IsDisposed
                        || (layoutControl.CustomizationForm != null && layoutControl.CustomizationForm.Visible))
                        return;

                    // Shows Pm at the current mouse position, converted to layoutControl client
                    // coordinates.
                    Pm.Show(layoutControl, layoutControl.PointToClient(Control.MousePosition));
                };
            }
            popupLc.Schedule();
        }

        /// <summary>
        /// Builds a new Font from the current caption font with exactly the given style. A bold
        /// caption therefore loses bold both when it is underlined and when it is reset to Regular.
        /// Removing a highlight also hides any hint and clears lastHightlighted.
        /// </summary>
        private void SetHighlight(BaseLayoutItem item, bool highlight)
        {
            if (highlight)
            {
                item.AppearanceItemCaption.Font = new Font(item.AppearanceItemCaption.Font, FontStyle.Underline);
            }
            else
            {
                item.AppearanceItemCaption.Font = new Font(item.AppearanceItemCaption.Font, FontStyle.Regular);
                layoutControl.ToolTipController.HideHint();
                lastHightlighted = null;
            }
        }

        /// <summary>
        /// Reuses one latency controller for all command tooltips. It replaces ToExecute and then
        /// schedules it, so the controller carries the most recent hint action.
        /// </summary>
        private void MakeTtLc(Action toExecute)
        {
            if (_ttLC == null)
            {
                _ttLC = new LatencyController();
                _ttLC.Latency = 500;
            }
            _ttLC.ToExecute = toExecute;
            _ttLC.Schedule();
        }

        /// <summary>
        /// Returns null while the scope is missing or disposing, or when this control is disposed.
        /// Otherwise it always returns the given item, whether or not it was underlined.
        /// </summary>
        private BaseLayoutItem HighlightItem(BaseLayoutItem item)
        {
            if (Scope == null || Scope.IsDisposing)
                return null;
            if (IsDisposed)
                return null;

            var commandsItem = item as ICommandsItem;
            // Only items that carry a non-empty command name are underlined.
            if (commandsItem != null && !Extenders.IsNullOrEmpty(commandsItem.CommandName))
            {
                CommandObject command = Scope.Commands.GetOrDefault(commandsItem.CommandName);
                // An enabled command gets an underline and a super tooltip built from the command.
                // For example, an enabled command "Save" is underlined at once, and its hint
                // appears after the 500 latency.
                if (command != null && command.Status == GinaCommandStatus.Enabled)
                {
                    SetHighlight(item, true);
                    var tipArgs = new ToolTipControllerShowEventArgs(this, null, (string)null, (string)null,
                        ToolTipLocation.RightBottom, false, true, 10, ToolTipIconType.None, ToolTipIconSize.Small,
                        null, -1, null, null);
                    tipArgs.SuperTip = SuperTipHelper.MakeCommandToolTip(command);
                    // The tooltip is scheduled only when the cursor moves onto a different item,
                    // so moving within the same caption does not restart the delay.
                    if (item != lastHightlighted)
                        MakeTtLc(() => layoutControl.ToolTipController.ShowHint(tipArgs));
                    return item;
                }

                // A name such as "A,B" that is not found as a single enabled command is still
                // underlined, but gets no tooltip.
                if (commandsItem.CommandName.Contains(','))
                {
                    SetHighlight(item, true);
                    return item;
                }
            }
            return item;
        }

        /// <summary>
        /// Walks a layout container to the item at the given location, using the same highlighting
        /// rules as HighlightItem. In a group, only the first child whose bounds contain the point
        /// is used. Nested containers are searched recursively. A plain item returns null unless it
        /// is an enabled command or a comma-separated command name.
        /// </summary>
        private BaseLayoutItem HighlightItemByBroup(LayoutItemContainer container, Point location)
        {
            if (container is LayoutControlGroup)
            {
                var group = container as LayoutControlGroup;
                foreach (BaseLayoutItem child in group.Items)
                {
                    Rectangle childBounds = child.ViewInfo.BoundsRelativeToControl;
                    if (!childBounds.Contains(location))
                        continue;

                    var innerContainer = child as LayoutItemContainer;
                    if (innerContainer != null)
                        return HighlightItemByBroup(innerContainer, location);

                    var childCommandsItem = child as ICommandsItem;
                    if (childCommandsItem != null && !Extenders.IsNullOrEmpty(childCommandsItem.CommandName))
                    {
                        CommandObject childCommand = Scope.Commands.GetOrDefault(childCommandsItem.CommandName);
                        if (childCommand != null && childCommand.Status == GinaCommandStatus.Enabled)
                        {
                            SetHighlight(child, true);
                            var childTipArgs = new ToolTipControllerShowEventArgs(this, null, (string)null, (string)null,
                                ToolTipLocation.RightBottom, false, true, 10, ToolTipIconType.None, ToolTipIconSize.Small,
                                null, -1, null, null);
                            childTipArgs.SuperTip = SuperTipHelper.MakeCommandToolTip(childCommand);
                            if (child != lastHightlighted)
                                MakeTtLc(() => layoutControl.ToolTipController.ShowHint(childTipArgs));
                            return child;
                        }

                        if (childCommandsItem.CommandName.Contains(','))
                        {
                            SetHighlight(child, true);
                            return child;
                        }
                    }
                    return null;
                }
            }

            // A tabbed group is searched through its selected tab page only.
            if (container is TabbedControlGroup)
            {
                var tabbedGroup = container as TabbedControlGroup;
                return HighlightItemByBroup(tabbedGroup.SelectedTabPage, location);
            }
            return null;
        }

        /// <summary>
        /// Stores each visible side panel's size as a fraction of this control's size. For example,
        /// a bottom panel 150 high in a control 600 high gives 0.25. A hidden panel keeps its
        /// previous fraction.
        /// </summary>
        private void SetInsidePanelsFractions()
        {
            if (panelInsideParentBelow.Visible)
            {
                belowPanelHeightFraction = (double)panelInsideParentBelow.Height / (double)Height;
                fractionsModified = true;
            }
            if (panelInsideParentOnRight.Visible)
            {
                rightPanelWidthFraction = (double)panelInsideParentOnRight.Width / (double)Width;
                fractionsModified = true;
            }
        }

        /// <summary>
        /// Reapplies the stored fractions through Sync.SyncDelayed, so panels keep their share when
        /// the control is resized. For example, a height of 800 with a fraction of 0.25 gives a
        /// bottom panel of 200.
        /// </summary>
        private void UpdateInsidePanelsSizes()
        {
            if (Scope == null || Scope.IsDisposing || IsDisposed || viewIsClosing)
                return;

            Sync.SyncDelayed = () =>
            {
                // The state is checked again inside the delayed action, because the view may have
                // closed or the panels may have been disposed in the meantime.
                if (Scope == null || Scope.IsDisposing || IsDisposed || viewIsClosing)
                    return;
                if (panelInsideParentBelow.IsDisposed)
                    return;
                if (panelInsideParentOnRight.IsDisposed)
                    return;

                if (panelInsideParentBelow.Visible && belowPanelHeightFraction != -1d)
                    panelInsideParentBelow.Height = (int)(Height * belowPanelHeightFraction);
                if (panelInsideParentOnRight.Visible && rightPanelWidthFraction != -1d)
                    panelInsideParentOnRight.Width = (int)(Width * rightPanelWidthFraction);
            };
        }

        /// <summary>
        /// Widens the left align panel to centre the layout when this control is wider than the
        /// layout's maximum width. A maximum width of 0 means no limit, and the align panel is then
        /// reset to 0.
        /// </summary>
        private void SetAlignPanelSize()
        {
            if (layoutControl == null)
                return;

            int rightPanelWidth = 0;
            if (panelInsideParentOnRight.Visible)
                rightPanelWidth = panelInsideParentOnRight.Width;

            int maxLayoutWidth = layoutControl.MaximumSize.Width;
            if (maxLayoutWidth > 0 && Width > maxLayoutWidth)
            {
                // Half of the spare width is used. For example, a width of 1400 and a maximum of
                // 1000 give 200.
                int alignWidth = (Width - maxLayoutWidth) / 2;
                // If the visible right panel is wider than that half, the align panel gets what
                // remains after the right panel. With a right panel of 300, it gets 1400 - 1000 -
                // 300 = 100.
                if (rightPanelWidth > 0 && alignWidth < rightPanelWidth)
                    alignWidth = Width - maxLayoutWidth - rightPanelWidth;
                alignPanel.Width = alignWidth;
            }
            else if (alignPanel.Width > 0)
            {
                alignPanel.Width = 0;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The align panel is sized before base.OnSizeChanged raises SizeChanged, so handlers
            // of that event see the new width.
            SetAlignPanelSize();
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// Marks the form as closing and releases its per-view state, controllers and places.
        /// Disposal of the layout control and its root group is deferred, while the panels and
        /// labels are dropped at once.
        /// </summary>
        private void WhenDisposed()
        {
            Cops.Log.Append("DxLayout WhenDisposed");
            isClosing = true;
            EnabledStatuses.Clear();
            EnabledStatuses = null;
            ControlsEnabledStatuses = null;
            TransferredControls = null;
            gestureController.Dispose();
            gestureController = null;
            scope = null;
            controlsModified.Clear();

            // Detaching and disposing layoutControl and layoutControlGroup1 runs later, through
            // SynchronizeDelayed with 5000.
            Sync.SynchronizeDelayed(5000, new Action(() =>
            {
                layoutControl.Parent = null;
                if (layoutControl != null)
                {
                    if (!layoutControl.IsDisposed)
                        layoutControl.Dispose();
                    layoutControl = null;
                }
                layoutControl = null;
                if (layoutControlGroup1 != null)
                {
                    if (!layoutControlGroup1.IsDisposing)
                        layoutControlGroup1.Dispose();
                    layoutControlGroup1 = null;
                }
            }));

            panelInsideParentBelow = null;
            splitterControlForInsideParentBelow = null;
            infoPanelControl = null;
            labelScopeInfo = null;

            // Disposes each commands places controller before clearing and dropping the
            // dictionary. The main controller reference is set to null at the end.
            if (commandsPlacesControllers != null)
            {
                foreach (KeyValuePair<ViewScope, CommandsPlacesController> entry in commandsPlacesControllers)
                    entry.Value.Dispose();
                commandsPlacesControllers.Clear();
                commandsPlacesControllers = null;
            }

            localizedItems.Clear();
            lastGroup = null;

            if (insideParentBottomPlace != null)
            {
                insideParentBottomPlace.Dispose();
                insideParentBottomPlace = null;
            }
            if (insideParentPlaceRight != null)
            {
                insideParentPlaceRight.Dispose();
                insideParentPlaceRight = null;
            }
            if (controlExpansionController != null)
            {
                controlExpansionController.Dispose();
                controlExpansionController = null;
            }
            mainCommandsPlacesController = null;
        }
    }
}
