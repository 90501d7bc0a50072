/*
 * Builds the scope form's DevExpress layout from view controls and saves and restores that layout
 * together with related view settings. AddControl places each view control either as its own
 * borderless group, with one layout item per child control, or as a single item in the latest
 * group or the root. Each child item gets a localized prompt, a unique name and a system element
 * adapter, which is evaluated at once. The load methods read resources keyed by the scope's module
 * and configuration name: the layout stream, functionality groups, size limits and docked panel
 * sizes. The save methods write the same keys back through SetConfigurationObject and
 * Cops.Configurations. Focus is set through deferred Sync.SyncDelayed callbacks, and it waits
 * until the layout control is visible.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Interfaces;
using Csla.Core;
using Csla.Serialization.Mobile;
using SELTENIX.Core.Client.Interfaces;
using LayoutColumn = DevExpress.XtraLayout.LayoutControlItem;
using SELTENIX.Core.Interfaces.Configuration;
using DevExpress.XtraNavBar;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Client.DxGui.UiImplementations.ControlOperations;
using SELTENIX.Core.Controls.Helpers;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    public partial class DxLayoutScopeForm : XtraUserControl, IScopeForm, IBusinessEditorsManager, ISimpleControlConfigurationProvider
    {
        /// <summary>
        /// Adds one view control to the layout. Error providers and the one-time scope subscription
        /// are handled before the type check, so even standard controls contribute their error
        /// providers. Suppressed controls, custom prompts and fixed properties are collected before
        /// any child is renamed or laid out.
        /// </summary>
        public void AddControl(Control viewControl, string itemName, ControlTypes controlType, string containerDistinctName, Scope scope)
        {

            if (viewControl is IErrorProviderContainer)
            {
                ViewErrorProviders.AddRange((viewControl as IErrorProviderContainer).ErrorProviders);
            }


            // firstTransfer limits the ScopeChanged subscription to the first control added to
            // this form, whatever its type.
            if (firstTransfer)
            {
                firstTransfer = false;
                scope.AddHandler(ScopeEvent.ScopeChanged, (s, e) =>
                {
                });
            }

            if (controlType == ControlTypes.Standard)
            {
                return;       // do not add standard controls
            }

            ApplyControlModifications(viewControl);

            if (viewControl is ISuppressLoadControlConfiguration)
            {
                // Flags are only set to true here, and the same control listed by two views keeps
                // a single true entry.
                foreach (Control ctrl in (viewControl as ISuppressLoadControlConfiguration).SuppressedControls)
                    SuppressLoadControls[ctrl] = true;
            }

            if (viewControl is ICustomPromptsProvider)
            {
                foreach (var pair in (viewControl as ICustomPromptsProvider).CustomPrompts)
                {
                    // Prompts are keyed by control. They are looked up later for each transferred
                    // child and take precedence over binding and name prompts.
                    this.CustomPrompts.Add(pair.Key, pair.Value);
                }
            }

            fixedPropertiesController.ReadFixedProperties(viewControl);

            if (viewControl is ITransferrableView)
            {
                // Each transferrable view gets its own borderless group with zero padding and
                // spacing in the root. lastGroup keeps pointing at it, so simple controls added
                // afterwards go into this group instead of the root.
                lastGroup = layoutControl.Root.AddGroup(viewControl.Name);
                lastGroup.TextVisible = false;
                lastGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
                lastGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
                lastGroup.Name = viewControl.Name + ".group";
                lastGroup.GroupBordersVisible = false;
                // Transfer all subcontrols with their prompts
                var cntrs = (viewControl as ITransferrableView).TransferrableControls;
                // Without an explicit list, direct children are collected and Labels are dropped.
                // Scope extenders are extended here and kept out of the list. Inserting at index 0
                // reverses the Controls order, so children A, B, C are laid out as C, B, A.
                if (cntrs == null)
                {
                    var cntrsList = new List<Control>();
                    foreach (var ctrl in viewControl.Controls)
                    {
                        if (ctrl is IScopeExtender)
                        {
                            var ext = (IScopeExtender)ctrl;
                            ext.Extend(Scope);
                        }
                        else if (!(ctrl is Label)) cntrsList.Insert(0, (Control)ctrl);
                    }
                    cntrs = cntrsList;
                }
                foreach (var ctrl in cntrs)
                {
                    #region Handle scope extenders
                    // Scope extenders in an explicit list only extend the scope and get no layout
                    // item.
                    if (ctrl is IScopeExtender)
                    {
                        var ext = (IScopeExtender)ctrl;
                        ext.Extend(Scope);
                        continue;
                    }
                    #endregion

                    #region Handle child control analysis
                    Cops.Watcher.Add(ctrl);

                    // The control-to-scope map is also used by FocusTry, which focuses its first
                    // key when the layout control is not used.
                    TransferredControls.Add(ctrl, scope); // so we can take control accessors

                    // analyze children
                    ApplyControlModifications(ctrl);

                    // set enabled statuses in controls if needed
                    if (controlType != ControlTypes.Standard && !GetEnabledFromControl(ctrl))
                    {
                        // Controls that report themselves disabled are recorded as disabled under
                        // DevKey.
                        ControlsEnabledStatuses.Set(DevKey, ctrl, false);
                    }

                    // set width for proper processing if the control is not default
                    ctrl.Width = 0;

                    // generate control prompt
                    string customPrompt = null;
                    customPrompt = CustomPrompts.GetOrDefault(ctrl);

                    // Prompt precedence is custom prompt, then the first data binding member, then
                    // the control name. For example, a text box bound to "Customer.Name" with no
                    // custom prompt gets "Customer.Name".
                    if (customPrompt == null)
                    {
                        if (ctrl.DataBindings.Count > 0)
                            customPrompt = ctrl.DataBindings[0].BindingMemberInfo.BindingMember;
                        else customPrompt = ctrl.Name;
                    }

                    // set unique control name
                    ctrl.Name = viewControl.GetType().Name + "." + (containerDistinctName ?? "") + "." + ctrl.Name;

                    // control manager
                    var controlAdapter = new ControlOperations.SystemElementControlAdapter { ctrl = ctrl, Scope = scope };
                    // The adapter is created after the rename to ViewType.container.name. For
                    // example, OrderView with container "Main" gives OrderView.Main.txtNo, and a
                    // null container gives OrderView..txtNo.
                    _ControlAdapters.Add(controlAdapter);

                    // process children
                    AnalyzeChildren(ctrl);

                    // add reference and evaluate
                    sels.Reference.EvaluateAdapter(scope, null, null, controlAdapter, false);

                    // Enable editing placements
                    if (editSysElements.Value)
                        ctrl.MouseMove += (sender, e) => { controlExpansionController.HighlightControlContainer(ctrl); };

                    // Scaling is applied before the control is wrapped in a layout item.
                    AdjustControlScale(ctrl);

                    // add to layout
                    string trans = Cops.Localization.LocalizeString("Prompt", scope.ConfigurationName, customPrompt);
                    // The raw prompt is localized under the "Prompt" category of the scope's
                    // configuration. The raw key goes into the item's Tag so that edits to the
                    // text can be written back under the same key.
                    LayoutControlItem item = lastGroup.AddItem(trans, ctrl);

                    // add item to engine
                    ControlItems.Add(ctrl, item);

                    // BeginInit and EndInit bracket the property and event setup. localizedItems
                    // is later passed to LayoutHelper.LocalizeLayout after a saved layout is
                    // restored.
                    item.BeginInit();
                    localizedItems.Add(item);

                    // The item and its customization text both take the unique control name, so
                    // items stay distinct across views and containers.
                    item.CustomizationFormText = ctrl.Name;
                    item.Text = trans;
                    item.Name = ctrl.Name;
                    // Tag keeps the unlocalized prompt key that item_TextChanged needs.
                    item.Tag = customPrompt;

                    bool applyEventToItems = true;

                    if (applyEventToItems)
                    {
                        // copy analogous item events

                        // with configuration window
                        item.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
                        item.TextChanged += new EventHandler(item_TextChanged);
                        item.DoubleClick += new EventHandler(item_DoubleClick);
                        // A click selects the matching prompt entry in the configuration window if
                        // one is open, then schedules a deferred focus attempt.
                        item.Click += (sender, e) =>
                        {
                            if (configurationWindow != null)
                                configurationWindow.Find("Prompt/" + item.Text);
                            Sync.SyncDelayed = () => { FocusTry(); };
                        };
                    }

                    item.EndInit();
                    #endregion
                }
            }
            else
            {
                #region Handle simple control
                // Non-transferrable controls are registered themselves rather than through their
                // children.
                if (controlType != ControlTypes.Standard) TransferredControls.Add(viewControl, scope); // so we can take control accessors

                // set enabled statuses in controls if needed
                if (controlType != ControlTypes.Standard && !GetEnabledFromControl(viewControl))
                {
                    ControlsEnabledStatuses.Set(DevKey, viewControl, false);
                }

                // A simple control joins the group of the most recently added transferrable view,
                // or the root if there is none yet.
                LayoutControlGroup cntr = null;
                if (lastGroup != null) cntr = lastGroup;
                else cntr = layoutControl.Root;

                // The prompt key is the view control's name, localized with the form's scope field
                // rather than the scope parameter.
                string trans = Cops.Localization.LocalizeString("Prompt", this.scope.ConfigurationName, viewControl.Name);
                var item = cntr.AddItem(trans, viewControl);

                if (controlType == ControlTypes.Standard)
                {
                    commandsBarItem = item;
                    int commandsHeight = 50;

                    item.MaxSize = new Size { Height = commandsHeight };
                    item.MinSize = new Size { Height = commandsHeight };
                    item.Size = new Size { Height = commandsHeight, Width = 100 };
                    item.TextVisible = false;
                    item.SizeConstraintsType = SizeConstraintsType.Custom;
                    viewControl.DoubleClick += (sndr, evt) =>
                    {
                        if (!ShowPrompts[commandsBarItem.Control]
                            && ((commandsBarItem.Control.Height == commandsHeight)
                            || !((commandsBarItem.MaxSize as Size?).HasValue)))
                        {
                            if (commandsBarItem.Control.Height == commandsHeight)
                            {
                                commandsBarItem.MinSize = new Size { Height = 0 };
                                commandsBarItem.MaxSize = new Size { Height = 0 };
                                commandsBarItem.Size = new Size { Height = 0, Width = 100 };
                            }
                            else
                            {
                                commandsBarItem.MinSize = new Size { Height = commandsHeight };
                                commandsBarItem.MaxSize = new Size { Height = commandsHeight };
                                commandsBarItem.Size = new Size { Height = commandsHeight, Width = 100 };
                            }
                        }
                    };
                }

                // The item is named after the control. A non-null itemName replaces the localized
                // prompt text.
                item.Name = viewControl.Name;

                if (itemName != null)
                {
                    item.Text = itemName;
                }
                #endregion
            }
        }

        /// <summary>
        /// Walks container controls depth first and gives every child an evaluated adapter.
        /// Recursion goes further only through the listed container types, so a plain editor inside
        /// a panel is adapted but its own children are not visited.
        /// </summary>
        void AnalyzeChildren(Control control)
        {
            // children of user control are in the "controls" list of user control, and are not accessible.
            if (control is GinaPanel || control is UserControl || control is PanelControl
                || control is DevExpress.XtraTab.XtraTabControl || control is DevExpress.XtraTab.XtraTabPage
                || control is DevExpress.XtraLayout.LayoutControl || control is DevExpress.XtraEditors.GroupControl)
            {
                foreach (Control ctrl in control.Controls)
                {
                    // control manager
                    var controlAdapter = new ControlOperations.SystemElementControlAdapter { ctrl = ctrl, Scope = scope };
                    _ControlAdapters.Add(controlAdapter);
                    sels.Reference.EvaluateAdapter(scope, null, null, controlAdapter, false);

                    AnalyzeChildren(ctrl);
                }
            }
        }

        /// <summary>
        /// Adjusts editors in place. DateEdit spinning is swallowed, and every ButtonEdit button is
        /// narrowed to 12 times the image scale factor, so a factor of 2 gives 24 pixels.
        /// </summary>
        void ApplyControlModifications(Control viewControl)
        {
            #region date time controls
            if (viewControl is DateEdit)
            {
                (viewControl as DateEdit).Spin +=
                    (object o, DevExpress.XtraEditors.Controls.SpinEventArgs e) =>
                    {
                        e.Handled = true; // disable rolling month
                    };
            }
            #endregion
            #region button edit controls
            if (viewControl is ButtonEdit)
            {
                var ctrl = (viewControl as ButtonEdit);
                foreach (DevExpress.XtraEditors.Controls.EditorButton bt in ctrl.Properties.Buttons)
                {
                    bt.Width = 12 * UiHelper.GetImagesScaleFactor();
                }
            }
            #endregion
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #region LoadViewConfig
        /// <summary>
        /// Maps a functionality item name to its group entry. It stays null when the loaded view
        /// config has no FunctionalityItems node.
        /// </summary>
        Dictionary<string, icfgObj> interControlFunctionalityGroup; // interdependent control functionality group


        /// <summary>
        /// Reads the "ViewConfig" XML resource. When it has a FunctionalityItems node, the map is
        /// rebuilt from its data child nodes and all group states are applied. A duplicated item
        /// name keeps the last entry, because the indexer overwrites.
        /// </summary>
        void LoadViewConfig(string configurationName)
        {
            XmlDocument obj = Lrs.GetResource(this.scope.ModuleName, configurationName, "ViewConfig") as XmlDocument;
            if (obj != null)
            {
                if (interControlFunctionalityGroup != null)
                    interControlFunctionalityGroup = null;

                XmlNode funcNode = obj.DocumentElement.GetChildWithName("FunctionalityItems");
                if (funcNode != null)
                {
                    interControlFunctionalityGroup = new Dictionary<string, icfgObj>();
                    foreach (XmlNode nodeChild in funcNode.ChildNodes)
                    {
                        if (!nodeChild.IsDataNode()) continue;

                        string itemName = XmlHelper.GetAttributeValue(nodeChild, "Item", true);
                        string groupName = XmlHelper.GetAttributeValue(nodeChild, "Group", true);
                        icfgObj candidate = new icfgObj { itemName = itemName, groupName = groupName };
                        ExtractFunctionalityGroupItem(candidate);
                        interControlFunctionalityGroup[itemName] = candidate;
                    }
                    ApplyAllFunctionalityGroupStates();
                }
            }
        }

        #endregion


        /// <summary>
        /// Reads size limits from the "SizeInfo" resource. A missing or non-numeric attribute
        /// leaves 0 because TryParse fails, and 0 counts as unset. For example, MinWidth=300 with
        /// no MinHeight sets MinimumSize to (scaled 300, 0), while all zeros leave the limits
        /// untouched.
        /// </summary>
        void LoadSizeInfo(string configurationName)
        {
            XmlDocument obj = Lrs.GetResource(this.scope.ModuleName, configurationName, "SizeInfo") as XmlDocument;
            if (obj != null)
            {
                // assume All is "Int32" format
                int minWidth = 0, maxWidth = 0, minHeight = 0, maxHeight = 0;
                int.TryParse(XmlHelper.GetAttributeValue(obj.DocumentElement, "MinWidth", true), out minWidth);
                int.TryParse(XmlHelper.GetAttributeValue(obj.DocumentElement, "MaxWidth", true), out maxWidth);
                int.TryParse(XmlHelper.GetAttributeValue(obj.DocumentElement, "MinHeight", true), out minHeight);
                int.TryParse(XmlHelper.GetAttributeValue(obj.DocumentElement, "MaxHeight", true), out maxHeight);

                minWidth = UiHelper.ScaleSize(minWidth);
                maxWidth = UiHelper.ScaleSize(maxWidth);
                minHeight = UiHelper.ScaleSize(minHeight);
                maxHeight = UiHelper.ScaleSize(maxHeight);

                if (minWidth != 0 || minHeight != 0) this.layoutControl.MinimumSize = new Size { Width = minWidth, Height = minHeight };
                if (maxWidth != 0 || maxHeight != 0) this.layoutControl.MaximumSize = new Size { Width = maxWidth, Height = maxHeight };
            }
        }


        /// <summary>
        /// Restores the saved layout stream only when the LayoutKey resource is a non-empty Stream.
        /// After the restore it reapplies standard options, localization, prompt visibility and the
        /// view config. Docked panel sizes are read separately, whether or not a layout stream
        /// exists.
        /// </summary>
        private void LoadLayoutConfiguration(string configurationName)
        {
            var store = (RepositoryItemContainer)null;
            var obj = Lrs.GetResource(this.scope.ModuleName, configurationName, LayoutKey);

            if (obj != null)
            {
                var strm = obj as Stream;
                if (strm != null && strm.Length > 0)
                {
                    // Rewinds the stream so the restore reads from the start, whatever position
                    // earlier reads left it at.
                    strm.Position = 0;

                    LogService.MainLog.Append("RestoreLayoutStart");
                    layoutControl.RestoreLayoutFromStream(strm);
                    LogService.MainLog.Append("RestoreLayoutEnd");

                    // Restoring from the stream overwrites view and focus options, so the standard
                    // ones are set again afterwards.
                    RestoreStandardLayoutConfiguration();

                    LayoutHelper.LocalizeLayout(layoutControl, localizedItems, scope);

                    // make sure that all items has "ShowPrompt" that were initialized in loading
                    foreach (var item in LayoutHelper.FindItems(layoutControl.Root))
                    {
                        var layoutItem = item as DevExpress.XtraLayout.LayoutControlItem;
                        if (layoutItem != null && layoutItem.Control != null)
                        {
                            bool isShowPrompt;
                            // Controls with no ShowPrompts entry default to showing their prompt.
                            if (!ShowPrompts.TryGetValue(layoutItem.Control, out isShowPrompt))
                                isShowPrompt = true;

                            if (isShowPrompt)
                            {
                                // A visible prompt drops a leftover custom text size and goes back
                                // to the parent's alignment options.
                                if (layoutItem.TextAlignMode == TextAlignModeItem.CustomSize)
                                    layoutItem.TextAlignMode = TextAlignModeItem.UseParentOptions;
                            }
                            else
                            {
                                // hide prompt
                                if (layoutItem.TextAlignMode != TextAlignModeItem.CustomSize) // so it will not be called second time
                                {
                                    ShowPrompt(layoutItem.Control, false);
                                }
                            }
                        }
                    }

                    // The restore does not count as a user change. On later loads this clears the
                    // flag that the BeforeLoadLayout handler sets.
                    LayoutChanged = false;

                    // The view config is loaded with the scope's configuration name, not the
                    // parameter, and only after a layout stream was restored.
                    LoadViewConfig(this.scope.ConfigurationName);
                }
            }


            var ibpSz = Lrs.GetResource(this.scope.ModuleName, configurationName, "InsideParentBelowSize");
            if (ibpSz != null)
            {
                // The below panel's dock is read only when its size resource exists. The right
                // panel is handled the same way.
                panelInsideParentBelow.Size = (Size)ibpSz;
                // apply dock value and size to below panel
                var ibpDock = Lrs.GetResource(this.scope.ModuleName, configurationName, "InsideParentBelowDock");
                if (ibpDock != null)
                {
                    splitterControlForInsideParentBelow.Dock = (DockStyle)ibpDock;
                    panelInsideParentBelow.Dock = (DockStyle)ibpDock;
                }
            }

            var iprSz = Lrs.GetResource(this.scope.ModuleName, configurationName, "InsideParentOnRightSize");
            if (iprSz != null)
            {
                panelInsideParentOnRight.Size = (Size)iprSz;
                // apply dock value and size to right panel
                var iprDock = Lrs.GetResource(this.scope.ModuleName, configurationName, "InsideParentOnRightDock");
                if (iprDock != null)
                {
                    splitterControlForInsideParentOnRight.Dock = (DockStyle)iprDock;
                    panelInsideParentOnRight.Dock = (DockStyle)iprDock;
                }
            }

            // The BeforeLoadLayout handler is attached once, after the first load, so only later
            // layout loads set LayoutChanged.
            if (firstLoad)
            {
                firstLoad = false;
                layoutControl.BeforeLoadLayout += (object o, DevExpress.Utils.LayoutAllowEventArgs e) =>
                {
                    LayoutChanged = true;
                };
            }
        }

        /// <summary>
        /// Reapplies fixed view and focus options. If the first item of layoutControlGroup1 is a
        /// group, its borders are hidden too.
        /// </summary>
        private void RestoreStandardLayoutConfiguration()
        {
            layoutControl.OptionsView.DrawItemBorders = false;
            layoutControl.OptionsFocus.AllowFocusControlOnActivatedTabPage = true;
            layoutControl.OptionsFocus.AllowFocusGroups = false;
            layoutControl.OptionsFocus.AllowFocusTabbedGroups = false;
            layoutControl.Root.GroupBordersVisible = false;
            var group = layoutControlGroup1.Items[0] as LayoutGroup;
            if (group != null)
                group.GroupBordersVisible = false;

        }

        void LocalizeStrings(LayoutControl layoutControl)
        {
        }


        /// <summary>
        /// A null configuration name falls back to the scope's. The layout stream is written only
        /// when the layout control is used and force is set. View config, size info and panel
        /// fractions are handled on every call, each by its own rules.
        /// </summary>
        private void SaveLayoutConfiguration(bool force, IConfigurations configuration, string configurationName)
        {

            if (configurationName == null) configurationName = scope.ConfigurationName;

            if (UseLayoutControl && force)
            {
                var memStream = new MemoryStream();
                // All functionality groups are shown before saving so that hidden items are also
                // in the stream. Group states are applied again right after.
                ShowAllFunctionalityGroups();
                layoutControl.SaveLayoutToStream(memStream);
                ApplyAllFunctionalityGroupStates();
                SetConfigurationObject(configurationName, LayoutKey, memStream);
            }
            // SaveViewConfig always uses the scope's configuration name, even when a different
            // configurationName was passed.
            SaveViewConfig();
            SetConfigurationObject(configurationName, "SizeInfo", GetSizeInfo());
            var xDoc = GetFractionInfo();
            // Fractions are stored as an XML string in Cops.Configurations under
            // "ScopeData.ViewSettings." plus the configuration name. This is the key that
            // ApplyFractionInfo reads.
            if (xDoc != null) Cops.Configurations["ScopeData.ViewSettings." + configurationName] = xDoc.OuterXml;

        }

        /// <summary>
        /// Writes the view config only after the functionality groups were changed.
        /// </summary>
        void SaveViewConfig()
        {
            if (functionalityGroupsChanged)
            {
                SetConfigurationObject(scope.ConfigurationName, "ViewConfig", GetViewConfig());
            }
        }


        #region GetViewConfig
        /// <summary>
        /// Builds a ViewConfig root whose FunctionalityItems child holds one Item element per map
        /// entry, with Item and Group attributes in the shape that LoadViewConfig reads. MakeXml
        /// hands back a node, so the owning document is returned.
        /// </summary>
        XmlDocument GetViewConfig()
        {

            var xDoc = XmlHelper.MakeXml("ViewConfig");
            XmlNode hdlrNode = xDoc;

            if (functionalityGroupsChanged)
            {
                if (interControlFunctionalityGroup != null)
                {
                    var funcNode = XmlHelper.CreateChildNodeWithName(hdlrNode, "FunctionalityItems", null);
                    foreach (var itm in interControlFunctionalityGroup)
                    {
                        var icFuncItemNode = XmlHelper.CreateChildNodeWithName(funcNode, "Item", null);
                        XmlHelper.SetAttributeValue(icFuncItemNode, "Item", itm.Value.itemName, null);
                        XmlHelper.SetAttributeValue(icFuncItemNode, "Group", itm.Value.groupName, null);
                    }
                }
            }

            return xDoc.OwnerDocument;
        }
        #endregion

        /// <summary>
        /// Writes the current size limits through ReverseScaleSize, and LoadSizeInfo reads them
        /// back through ScaleSize. Unset limits are written as 0, which loading treats as unset.
        /// </summary>
        XmlDocument GetSizeInfo()
        {
            var xDoc = XmlHelper.MakeXml("SizeInfo");
            int minWidth = UiHelper.ReverseScaleSize(layoutControl.MinimumSize.Width);
            int maxWidth = UiHelper.ReverseScaleSize(layoutControl.MaximumSize.Width);
            int minHeight = UiHelper.ReverseScaleSize(layoutControl.MinimumSize.Height);
            int maxHeight = UiHelper.ReverseScaleSize(layoutControl.MaximumSize.Height);

            XmlHelper.SetAttributeValue(xDoc, "MaxWidth", Convert.ToString(maxWidth), null);
            XmlHelper.SetAttributeValue(xDoc, "MaxHeight", Convert.ToString(maxHeight), null);
            XmlHelper.SetAttributeValue(xDoc, "MinWidth", Convert.ToString(minWidth), null);
            XmlHelper.SetAttributeValue(xDoc, "MinHeight", Convert.ToString(minHeight), null);
            return xDoc.OwnerDocument;
        }

        /// <summary>
        /// Returns null when the fractions were not modified. A value of -1 marks an unset fraction
        /// and is left out. Fractions are stored as integers scaled by 10000 and truncated, so
        /// 0.33339 is stored as 3333.
        /// </summary>
        XmlDocument GetFractionInfo()
        {
            if (!fractionsModified) return null;

            var xDoc = XmlHelper.MakeXml("PanelFractionsInfo");
            if (belowPanelHeightFraction != -1)
                XmlHelper.SetAttributeValue(xDoc, "BelowPanelFraction", ((int)(belowPanelHeightFraction * 10000)).ToString(), null);
            if (rightPanelWidthFraction != -1)
                XmlHelper.SetAttributeValue(xDoc, "RightPanelFraction", ((int)(rightPanelWidthFraction * 10000)).ToString(), null);
            return xDoc.OwnerDocument;
        }

        /// <summary>
        /// Reverses GetFractionInfo by dividing each stored integer by 10000, so 3333 becomes
        /// 0.3333. A missing setting or attribute leaves the current fraction unchanged, and a
        /// non-numeric attribute makes int.Parse throw.
        /// </summary>
        void ApplyFractionInfo(string cfgname)
        {
            var sttng = Cops.Configurations["ScopeData.ViewSettings." + cfgname];
            if (sttng == null) return;

            XmlDocument xDoc = new XmlDocument();
            // With no resolver, external DTDs and entities in the stored XML are not fetched while
            // it is parsed.
            xDoc.XmlResolver = null;
            xDoc.LoadXml((string)sttng);
            string sBelowPanelHeight = XmlHelper.GetAttributeValue(xDoc.DocumentElement, "BelowPanelFraction", false);
            string sRightPanelWidth = XmlHelper.GetAttributeValue(xDoc.DocumentElement, "RightPanelFraction", false);
            if (sBelowPanelHeight != null) belowPanelHeightFraction = int.Parse(sBelowPanelHeight) / 10000d;
            if (sRightPanelWidth != null) rightPanelWidthFraction = int.Parse(sRightPanelWidth) / 10000d;
        }


        /// <summary>
        /// Creates the controller on first use. Expand and collapse save LayoutChanged beforehand
        /// and restore it afterwards, so a temporary expansion never marks the layout as modified.
        /// A single captured flag is shared by all four handlers.
        /// </summary>
        internal ControlExpansionController ControlExpansionController
        {
            get
            {
                if (controlExpansionController == null)
                {
                    controlExpansionController = new ControlExpansionController();
                    controlExpansionController.LayoutControl = layoutControl;
                    controlExpansionController.ScopeForm = this;
                    bool wasModified = false;
                    controlExpansionController.BeforeExpand += (sender, e) => { wasModified = LayoutChanged; };
                    controlExpansionController.AfterExpand += (sender, e) => { LayoutChanged = wasModified; };
                    controlExpansionController.BeforeCollapse += (sender, e) => { wasModified = LayoutChanged; };
                    controlExpansionController.AfterCollapse += (sender, e) => { LayoutChanged = wasModified; };
                }
                return controlExpansionController;
            }
            set
            {
                controlExpansionController = value;
            }
        }

        void item_DoubleClick(object sender, EventArgs e)
        {
            // Expansion runs only while the layout customization form is closed.
            if (layoutControl != null && layoutControl.CustomizationForm == null) ControlExpansionController.ExpandControl((LayoutControlItem)sender);
        }

        /// <summary>
        /// Writes the edited prompt text back to localization under the raw key kept in Tag. Empty
        /// text is skipped.
        /// </summary>
        void item_TextChanged(object sender, EventArgs e)
        {
            // On localization count of  ItemCollection is 0 so it makes Exception in TextReset
            if (!((sender as LayoutControlItem).Text.IsNullOrEmpty()))
                Cops.Localization.SetLocalizationValue("Prompt", scope.ConfigurationName, (string)(sender as LayoutControlItem).Tag, (sender as LayoutControlItem).Text);
        }

        void item_Shown(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Brings the form to the front and, when the scope asks for it, schedules focus. A Form
        /// with a single child focuses on its first activation only. In every other case each
        /// nested SyncDelayed assignment happens only when the previous delegate runs, so FocusTry
        /// is reached on the third delayed round.
        /// </summary>
        public void WhenShown(Control container)
        {
            this.BringToFront();

            if (scope.FocusOnShow)
            {
                if (container is Form)
                {
                    if (container.Controls.Count == 1)
                    {
                        var form = container as Form;
                        bool wasActivated = false;
                        form.Activated += (sender, e) =>
                        {
                            if (wasActivated) return;
                            wasActivated = true;
                            FocusTry();
                        };
                    }
                    else
                    {
                        Sync.SyncDelayed = () =>
                            Sync.SyncDelayed = () =>
                                Sync.SyncDelayed = () =>
                                {
                                    FocusTry();
                                };            // because of autoscale layout not recalculates immediately
                    }
                }
                else
                {
                    Sync.SyncDelayed = () =>
                        Sync.SyncDelayed = () =>
                            Sync.SyncDelayed = () =>
                            {
                                FocusTry();
                            };            // because of autoscale layout not recalculates immediately
                }
            }
        }

        /// <summary>
        /// If the layout control is used but hidden, the first call subscribes to VisibleChanged
        /// and returns, and FocusTry retries when the control becomes visible. Any later call goes
        /// on to the deferred focus. That deferred step skips a released scope or a disposed form
        /// and focuses either the layout control or the first transferred control.
        /// </summary>
        private void FocusTry()
        {
            if (UseLayoutControl && !layoutControl.Visible)                              // when selected tab is not visible VisibleChanged event will be executed (only one time)
            {
                if (!focusTried)
                {
                    focusTried = true;
                    layoutControl.VisibleChanged += (object o, EventArgs e) =>
                        {
                            if (layoutControl.Visible)
                                FocusTry();
                        };
                    return;
                }
            }

            Sync.SyncDelayed = () =>            // revealed to be required when changes are made in opened window
            {
                if (scope != null)
                {
                    if (!IsDisposed)
                    {
                        if (!UseLayoutControl)
                        {
                            // Without the layout control, at least one transferred control must
                            // exist, because First needs a key. A GinaPanel moves focus to its
                            // first tab stop, searching nested controls without wrapping.
                            Control firstChild = TransferredControls.Keys.First();
                            if (firstChild is GinaPanel)
                            {
                                (firstChild as GinaPanel).SelectNextControl(null, true, true, true, false);
                            }
                            else
                                firstChild.Focus();
                        }
                        else
                            layoutControl.Focus();
                    }
                }
            };
        }


        /// <summary>
        /// Loads with an alias derived from the control itself.
        /// </summary>
        public void LoadControlConfiguration(Control control, string configurationName)
        {
            LoadControlConfiguration(control, configurationName, null);
        }

        /// <summary>
        /// Builds the resource alias from the control name, adding "_" and the distinct name when
        /// there is one. For example, gridOrders with distinct name Main gives gridOrders_Main. The
        /// control's operations provider applies any stored object using the scope's configuration
        /// name. The modified flag is cleared even when nothing was found.
        /// </summary>
        public void LoadControlConfiguration(Control control, string configurationName, string aliasName)
        {
            if (configurationName == null) configurationName = scope.ConfigurationName;

            string distinctControlName;

            if (aliasName == null)
            {
                distinctControlName = GetControlDistinctName(control);
                if (distinctControlName == null)
                    aliasName = control.Name;
                else
                    aliasName = control.Name + "_" + distinctControlName;
            }

            var obj = Lrs.GetResource(this.scope.ModuleName, configurationName, aliasName);

            if (obj != null)
            {
                if (obj != null)
                {
                    OperationsProviders.GetProvider(control).LoadConfiguration(control, obj, this.scope.ConfigurationName, this, scope, aliasName);
                }
            }
            controlsModified[control] = false;

            GinaPanel panel = control as GinaPanel;
            if (panel != null && panel.ChildrenAutoConfiguration)
            {
                // configure children recursively
                foreach (Control child in panel.Controls)
                {
                    // Children of an auto-configuring GinaPanel are loaded recursively under the
                    // same configuration name, and each child derives its own alias.
                    LoadControlConfiguration(child, configurationName);
                }
            }

        }
        /// <summary>
        /// Forces a save into Cops.Configurations under the scope's configuration name.
        /// </summary>
        public void SaveControlConfiguration(Control control, string aliasName)
        {
            SaveControlConfiguration(control, true, Cops.Configurations, scope.ConfigurationName, aliasName);
        }
    }

}
