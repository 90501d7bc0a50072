/*
 * Enables, disables or removes layout groups of a scope form according to named functionality
 * groups. Layout items named "FG_<group>@<number>" are found by GetFunctionalityGroupItems, which
 * renames them and yields group-to-item pairs. AssignFuntionalityGroupItems turns those pairs back
 * into layout items in interControlFunctionalityGroup and then applies the stored states. States
 * come from two dictionaries: per-instance ones set through SetFunctionalityGroupState or
 * RegisterFunctionalityGroup, and static ones read once from the functionality service for every
 * form. ExecStateForFunctionalityGroup works out each matching item's current state and calls
 * SetLayoutItemState only when the requested state differs.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using SELTENIX.Core.Interfaces;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.Utils;
using DevExpress.XtraLayout.Resizing;
using SELTENIX.Core.Client.DxGui.UiImplementations.LayoutConfiguration;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    [DeveloperCommentsAttribute( 
        ToRemember = "In Designer: \r\n" +
                     "   Always Comment those - it gives better speed - designer overrides it after visual changes:\r\n" +
                     "       ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();\r\n" +
                     "       ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();\r\n" +
                     "       this.ResumeLayout(false);\r\n" +
                     "       this.PerformLayout();\r\n")]
    public partial class DxLayoutScopeForm : DevExpress.XtraEditors.XtraUserControl, IScopeForm, IBusinessEditorsManager, ISimpleControlConfigurationProvider
    {
        private static StaticServiceRef<LayoutsRepositoryService> __lrs = new StaticServiceRef<LayoutsRepositoryService>();

        private static System.Windows.Forms.ImageList images = new System.Windows.Forms.ImageList();

        private static StaticServiceRef<ISysElementsService> sels = new StaticServiceRef<ISysElementsService>();

        private static StaticServiceRef<IFunctionalityService> fser = new StaticServiceRef<IFunctionalityService>();

        private static StaticConfigurationKeyRef<bool> editSysElements = new StaticConfigurationKeyRef<bool>("SELTENIX.Core.EditSystemElements");

        /// <summary>
        /// The {0} placeholder takes the text to show in the status info.
        /// </summary>
        public static LocalizationPattern lkExecuting = new LocalizationPattern("Gnia.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.StatusInfo,
            Pattern = "Executing{0}",
            PL = "Wykonywanie operacji '{0}'"
        };

        public static LocalizationKey lkWidokZostalZmodyfikowanyCzyZapisacZmiany = new LocalizationKey("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.Warning,
            Key = "WidokZostalZmodyfikowanyCzyZapisacZmiany",
            PL = "Widok został zmodyfikowany. Czy zapisać zmiany?"
        };

        public class sthText
        {
            [BindAttribute]
            public string TextToFocus { get; set; }
        }

        public class MaxMinSize
        {
            [BindAttribute]
            public int MaxWidth { get; set; }
            [BindAttribute]
            public int MaxHeight { get; set; }
            [BindAttribute]
            public int MinWidth { get; set; }
            [BindAttribute]
            public int MinHeight { get; set; }
        }

        /// <summary>
        /// The dimensions are nullable so either one can be left unset.
        /// </summary>
        public class WinSize : Bindable
        {
            [BindAttribute]
            public int? Width { get; set; }
            [BindAttribute]
            public int? Height { get; set; }
        }

        // # functionalities
        public void SetFunctionalityGroupState( string groupName, GroupStateEnum state )
        {
            // The dictionary is created lazily, so this can run before any group is registered.
            if( functionalityGroupStates == null )
            {
                functionalityGroupStates = new Dictionary<string, GroupStateEnum>();
            }

            // A repeated group name overwrites the earlier state.
            functionalityGroupStates[ groupName ] = state;

            ExecStateForFunctionalityGroup( groupName , state );

        }

        private void ExecStatesForStaticFunctionalityGroups()
        {
            // Must run first so the static dictionary is filled before it is applied.
            ReadFunctionalities();
            // No items assigned yet means there is nothing to apply the states to.
            if( interControlFunctionalityGroup != null )
            {
                foreach( var fgs in staticFunctionalityGroupStates )
                {
                    ExecStateForFunctionalityGroup( fgs.Key , fgs.Value );
                }
            }
        }

        private void ExecStateForFunctionalityGroup( string groupName , GroupStateEnum state )
        {
            // Layout items may already be torn down, so state changes are skipped while the scope
            // or the control is being disposed.
            if( scope == null || scope.IsDisposing || this.IsDisposed )
                return;
            if( interControlFunctionalityGroup != null )
            {
                GroupStateEnum listState;
                // Several items can share one group name, so the whole mapping is scanned instead
                // of stopping at the first match.
                foreach( var fg in interControlFunctionalityGroup )
                {
                    if( fg.Value.groupName == groupName )
                    {
                        listState = GroupStateEnum.Undefined;
                        // A null item means the assigned item name was not resolved to a layout
                        // item; the user is told and the entry is skipped.
                        if( fg.Value.item == null )
                        {
                            new MsgBox { MessageText = "Wrong functionality assignment functionality:" + fg.Value.groupName + " key: " + fg.Key }.Show();
                            continue;
                        }
                        // Current state: a parented, enabled group is Enabled; a parented,
                        // disabled one is Disabled; an item with no parent has been taken out of
                        // the layout and counts as Undefined.
                        bool hasParent = fg.Value.item.Parent != null;
                        bool enabled = hasParent && ( fg.Value.item as LayoutGroup ).Enabled;
                        if( enabled )
                            listState = GroupStateEnum.Enabled;
                        else if( hasParent )
                            listState = GroupStateEnum.Disabled;
                        // Only changes are applied, which avoids needless tab-page churn.
                        if( listState != state )
                        {
                            SetLayoutItemState( fg.Value , state , listState );
                        }
                    }
                }
            }
        }

        private void SetLayoutItemState( icfgObj icfgObj , GroupStateEnum newState , GroupStateEnum currentState )
        {
            // The parent recorded for the item decides the path: a tabbed container needs page
            // removal and re-adding, while any other container only toggles Enabled.
            var group = icfgObj.parent as TabbedControlGroup;
            var item = icfgObj.item as LayoutGroup;
            if( group != null ) // it is tabbedpage
            {
                // The selected tab is remembered so the caller's view is restored after pages are
                // added or removed.
                int selected = group.SelectedTabPageIndex;
                // Undefined removes the page. A placeholder page is added and selected (Count - 1
                // is the new last page) before the item's page is removed.
                if( newState == GroupStateEnum.Undefined )
                {
                    var tp = group.AddTabPage() as LayoutControlGroup;
                    var index = group.TabPages.Count;
                    group.SelectedTabPageIndex = index - 1;
                    group.RemoveTabPage( icfgObj.item as LayoutGroup );

                    // Deferred step: the removed item is parked under the placeholder and the
                    // placeholder is removed, so the item ends up unparented, which
                    // ExecStateForFunctionalityGroup later reads as Undefined.
                    var act = new Action( () =>
                    {
                        icfgObj.item.Parent = tp;
                        icfgObj.item.Move( icfgObj.item , DevExpress.XtraLayout.Utils.InsertLocation.After );
                        group.RemoveTabPage( tp );
                        group.SelectedTabPageIndex = selected;
                    } );

                    Sync.SyncDelayed = act;

                    // Returning skips the enable/disable logic, which needs the page to be in the
                    // tab group.
                    return;
                }
                // A page removed by an earlier Undefined state is added back before it is enabled
                // or disabled.
                if( icfgObj.item.Parent == null )
                    group.AddTabPage( icfgObj.item as LayoutGroup );
                if( newState == GroupStateEnum.Enabled )
                {
                    if( !item.Enabled )
                        item.Enabled = true;
                }
                else
                {
                    if( item.Enabled )
                        item.Enabled = false;
                }
                group.SelectedTabPageIndex = selected;
            }
            else // it is sth else but tabbed
            {
                var group2 = icfgObj.parent as LayoutGroup;

                // Outside a tab group Undefined is treated like Disabled, since any state other
                // than Enabled disables the item.
                if( newState == GroupStateEnum.Enabled )
                {
                    item.Enabled = true;
                }
                else
                {
                    item.Enabled = false;
                }
            }
        }

        public void RegisterFunctionalityGroup( string groupName )
        {
            if( functionalityGroupStates == null )
            {
                functionalityGroupStates = new Dictionary<string, GroupStateEnum>();
            }
            // New registrations start Enabled and overwrite any state already set for the name.
            functionalityGroupStates[ groupName ] = GroupStateEnum.Enabled;
        }

        /// <summary>
        /// Lazy iterator: renaming and adding items happen only as the caller enumerates. Renamed
        /// items lose the "FG_" prefix, so a second pass will not find them again.
        /// </summary>
        public IEnumerable<FunctionalityGroupItem> GetFunctionalityGroupItems()
        {
            foreach( var eli in layoutControl.Root.EnumLayedOutItems( -2 ) )
            {
                var name = eli.item.Name;
                if( !string.IsNullOrEmpty( name ) && name.StartsWith( "FG_" ) )
                {
                    int itemNumber = 0;
                    // Example: "FG_Sales_Orders@2" gives fItemName "__FG_Sales_Orders", itemNumber
                    // 2 and fgName "Sales.Orders". A missing or unparsable suffix leaves
                    // itemNumber at 0.
                    var fgArray = name.Split( '@' );
                    var fItemName = "__" + fgArray[ 0 ];
                    if( fgArray.Length > 1 )
                        int.TryParse( fgArray[ 1 ] , out itemNumber );

                    // Substring(3) strips the "FG_" prefix. Underscores stand for dots in group
                    // names.
                    var fgName = fgArray[ 0 ].Substring( 3 ).Replace( '_' , '.' );

                    var parent = eli.item.Parent as LayoutGroup;
                    foreach( var r in layoutControl.Root.GetRecognizedForms() )
                        r.Finished();
                    // When the marked item is alone in its functionality group (or, for the tabbed
                    // form, the group two levels up holds one item), the group's caption becomes
                    // the functionality name and gets a shortcut.
                    if( ( parent is DxFunctionalityGroup && parent.Count == 1 ) ||
                        ( parent is DxTabbedFunctionalityGroup && parent.Parent.Parent.Count == 1 ) )
                    {
                        parent.Text = fgName;
                        DxLayoutAssistant.AddShortcutToGroup( parent );
                    }

                    // A new item named after the renamed one is added next to it and given the
                    // shortcut number parsed from the suffix.
                    var newItem = eli.item.Parent.AddItem( fItemName );
                    DxLayoutAssistant.RegisterShortcut( newItem , itemNumber );
                    // The pair keeps the original "FG_" name, captured before the item is renamed
                    // below.
                    var fItem = new FunctionalityGroupItem() { GroupName = fgName , ItemName = eli.item.Name };
                    eli.item.Name = fItemName;
                    yield return fItem;
                }
            }
        }

        /// <summary>
        /// One assigned item: group name and original item name from the pair, plus the layout item
        /// and the container that ExtractFunctionalityGroupItem fills in.
        /// </summary>
        private class icfgObj
        {
            public string groupName;
            public BaseLayoutItem item;
            public BaseLayoutItem parent;
            public string itemName;
        }

        public void AssignFuntionalityGroupItems( IEnumerable<FunctionalityGroupItem> fgi )
        {
            // A null or empty list drops the mapping, after which every state application becomes
            // a no-op.
            if( fgi == null || !fgi.Any() )
            {
                interControlFunctionalityGroup = null;
            }
            else
            {
                if( interControlFunctionalityGroup == null )
                    interControlFunctionalityGroup = new Dictionary<string, icfgObj>();
                else
                    interControlFunctionalityGroup.Clear();
                icfgObj o;
                foreach( var item in fgi )
                {
                    o = new icfgObj() { groupName = item.GroupName , itemName = item.ItemName };
                    ExtractFunctionalityGroupItem( o );
                    // Keyed by item name, so a duplicate item name keeps only the last pair.
                    interControlFunctionalityGroup[ item.ItemName ] = o;
                }
                ApplyAllFunctionalityGroupStates();
            }
        }

        /// <summary>
        /// Same name parsing as GetFunctionalityGroupItems but read-only. A group is yielded once
        /// for each marked item, so duplicates are possible.
        /// </summary>
        public IEnumerable<string> GetFunctionalityGroups()
        {
            foreach( var item in layoutControl.Root.EnumLayedOutItems( -2 ) )
            {
                var name = item.item.Name;
                if( !string.IsNullOrEmpty( name ) && name.StartsWith( "FG_" ) )
                {
                    int itemNumber = 0;
                    var fgArray = name.Split( '@' );
                    if( fgArray.Length > 1 )
                        int.TryParse( fgArray[ 1 ] , out itemNumber );

                    var fgName = fgArray[ 0 ].Substring( 3 ).Replace( '_' , '.' );
                    yield return fgName;
                }
            }
        }

        /// <summary>
        /// Mutable box, so a value held in a static reference can be changed in place.
        /// </summary>
        private class Referencer<T>
        {
            public T Value;
        }

        /// <summary>
        /// Static flag, so functionalities are read once and the result is shared by all forms.
        /// </summary>
        private static StaticRef<Referencer<bool>> wasRead = new StaticRef<Referencer<bool>>(() => new Referencer<bool>());

        private void ReadFunctionalities()
        {
            if( !wasRead.Reference.Value )
            {
                // The flag is set before reading, so later calls return at once even if this read
                // is still in progress or fails.
                wasRead.Reference.Value = true;
                staticFunctionalityGroupStates.Clear();

                foreach( var fd in fser.Reference.GetFunctionalities() )
                {
                    var st = fser.Reference.GetFunctionalityState( fd.Name );
                    // Implicitly forbidden functionalities map to Undefined, which removes their
                    // items from the layout; explicitly forbidden, undefined and switched ones map
                    // to Enabled. Any other status adds no entry.
                    switch( st.Effective )
                    {
                        case FunctionalityStatus.ForbiddenImplicite:
                            staticFunctionalityGroupStates[ fd.Name ] = GroupStateEnum.Undefined;
                            break;
                        case FunctionalityStatus.ForbiddenExplicite:
                        case FunctionalityStatus.Undefined:
                        case FunctionalityStatus.Switched:
                            staticFunctionalityGroupStates[ fd.Name ] = GroupStateEnum.Enabled;
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Keyed by functionality name, which is used as the group name.
        /// </summary>
        private static Dictionary<string, GroupStateEnum> staticFunctionalityGroupStates = new Dictionary<string, GroupStateEnum>();

        /// <summary>
        /// Depth-first search through group items and tab pages that returns the first item whose
        /// name matches, or null. Other item types are treated as leaves.
        /// </summary>
        private BaseLayoutItem DigItem( BaseLayoutItem bli , string name )
        {
            BaseLayoutItem item = null;
            if( bli.Name == name )
                return bli;
            else
            {
                if( bli is LayoutControlGroup )
                {
                    var lcg = bli as LayoutControlGroup;
                    foreach( var li in lcg.Items )
                    {
                        var bli1 = (BaseLayoutItem)li;
                        item = DigItem( bli1 , name );
                        if( item != null )
                            return item;
                    }
                }
                else if( bli is TabbedControlGroup )
                {
                    var tcg = bli as TabbedControlGroup;
                    foreach( var tc in tcg.TabPages )
                    {
                        var bli1 = (BaseLayoutItem)tc;
                        item = DigItem( bli1 , name );
                        if( item != null )
                            return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Walks the groups. For each tabbed group it takes out the page at index 3, so every
        /// tabbed group reached must have at least four pages.
        /// </summary>
        private void DigItems( BaseLayoutItem bli )
        {
            if( bli is LayoutControlGroup )
            {
                var lcg = bli as LayoutControlGroup;
                foreach( var li in lcg.Items )
                    DigItems( (BaseLayoutItem)li );
            }
            else if( bli is TabbedControlGroup )
            {
                var tcg = bli as TabbedControlGroup;
                var item = tcg.TabPages[ 3 ];
                tcg.RemoveTabPage( item );
                // After the delay the removed page is reinitialized and put under the first page.
                Sync.SynchronizeDelayed( 2000 , () =>
                {
                    try
                    {
                        // The begin/end init pairs sit in try/finally so the counters stay
                        // balanced even if reinitialization throws.
                        layoutControl.BeginInit();
                        layoutControl.Root.BeginInit();
                        var bli2 = item;
                        var bli1 = ReInitializer<BaseLayoutItem>.ReinitItem( bli2 );

                        bli1.Parent = tcg.TabPages[ 0 ];
                        bli1.Move( bli1 , DevExpress.XtraLayout.Utils.InsertLocation.After );
                    }
                    finally
                    {
                        layoutControl.Root.EndInit();
                        layoutControl.EndInit();
                    }
                } );
                tcg.SelectedTabPageIndex = 0;
            }
        }

        private void OnLayoutChanging( object o , LayoutAllowEventArgs e )
        {
            // Any attempted layout change marks the view as modified.
            LayoutChanged = true;
        }

        #region Components

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on explicit disposal, not on the finalizer
            // path.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new global::SELTENIX.Core.Client.DxGui.UiImplementations.LayoutConfiguration.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.panelInsideParentBelow = new DevExpress.XtraEditors.PanelControl();
            this.splitterControlForInsideParentBelow = new DevExpress.XtraEditors.SplitterControl();
            this.panelInsideParentOnRight = new DevExpress.XtraEditors.PanelControl();
            this.splitterControlForInsideParentOnRight = new DevExpress.XtraEditors.SplitterControl( );
            this.infoPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelScopeInfo = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.alignPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelInsideParentBelow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelInsideParentOnRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPanelControl)).BeginInit();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Dock = DockStyle.Fill;
            this.infoPanelControl.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.pictureBox ) ).BeginInit();
            this.SuspendLayout();
            // 
            // alignPanel
            // 
            this.alignPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.alignPanel.Size = new System.Drawing.Size( 0, 10 );
            this.alignPanel.BackColor = System.Drawing.Color.White;
            this.alignPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // layoutControl1
            // 
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point( 1000, 0 );
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsView.UseParentAutoScaleFactor = true;
            this.layoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.TabIndex = 4;
            this.layoutControl.Text = "layoutControl1";
            this.layoutControl.Visible = false;
            // 
            // AppBackColor
            // 
            this.BackColor = System.Drawing.Color.White;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(487, 274);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            // 
            // panelInsider
            // 
            this.panelInsideParentBelow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelInsideParentBelow.Location = new System.Drawing.Point( 0, 390 );
            this.panelInsideParentBelow.Name = "panelInsider";
            this.panelInsideParentBelow.Size = new System.Drawing.Size( 10, 0 );
            this.panelInsideParentBelow.TabIndex = 5;
            this.panelInsideParentBelow.Visible = false;
            // 
            // splitterControlForInsideParentBelow
            // 
            this.splitterControlForInsideParentBelow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControlForInsideParentBelow.Location = new System.Drawing.Point(0, 384);
            this.splitterControlForInsideParentBelow.Name = "splitterControlForInsider";
            this.splitterControlForInsideParentBelow.Size = new System.Drawing.Size(487, 6);
            this.splitterControlForInsideParentBelow.TabIndex = 6;
            this.splitterControlForInsideParentBelow.TabStop = false;
            this.splitterControlForInsideParentBelow.Visible = false;
            // 
            // panelInsideParentOnRight
            // 
            this.panelInsideParentOnRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelInsideParentOnRight.Location = new System.Drawing.Point( 201, 0);
            this.panelInsideParentOnRight.Name = "panelInsideParentOnRight";
            this.panelInsideParentOnRight.Size = new System.Drawing.Size( 0, 10 );
            this.panelInsideParentOnRight.TabIndex = 7;
            this.panelInsideParentOnRight.Visible = false;
            // 
            // splitterControlForInsideParentOnRight
            // 
            this.splitterControlForInsideParentOnRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterControlForInsideParentOnRight.Location = new System.Drawing.Point(200, 0);
            this.splitterControlForInsideParentOnRight.Name = "splitterControlForInsideParentOnRight";
            this.splitterControlForInsideParentOnRight.Size = new System.Drawing.Size(6, 200);
            this.splitterControlForInsideParentOnRight.TabIndex = 8;
            this.splitterControlForInsideParentOnRight.TabStop = false;
            this.splitterControlForInsideParentOnRight.Visible = false;
            // 
            // panelInfo
            // 
            this.infoPanelControl.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.infoPanelControl.Appearance.BorderColor = System.Drawing.Color.AntiqueWhite;
            this.infoPanelControl.Appearance.Options.UseBackColor = true;
            this.infoPanelControl.Appearance.Options.UseBorderColor = true;
            this.infoPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.infoPanelControl.Controls.Add(this.labelScopeInfo);
            this.infoPanelControl.Controls.Add(this.pictureBox);
            this.infoPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoPanelControl.Location = new System.Drawing.Point(0, 0);
            this.infoPanelControl.Name = "infoPanelControl";
            this.infoPanelControl.Size = new System.Drawing.Size(487, 20);
            this.infoPanelControl.TabIndex = 8;
            this.infoPanelControl.Paint += new System.Windows.Forms.PaintEventHandler(this.infoPanelControl_Paint);
            // 
            // labelScopeInfo
            // 
            this.labelScopeInfo.AutoSize = true;
            this.labelScopeInfo.Location = new System.Drawing.Point(28, 4);
            this.labelScopeInfo.Name = "labelScopeInfo";
            this.labelScopeInfo.Size = new System.Drawing.Size(78, 13);
            this.labelScopeInfo.TabIndex = 0;
            this.labelScopeInfo.Text = "labelScopeInfo";
            // 
            // pictureBox
            // 
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(20, 20);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 1;
            this.pictureBox.TabStop = false;
            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitterControlForInsideParentOnRight);
            this.Controls.Add(this.splitterControlForInsideParentBelow);
            this.Controls.Add(this.clientPanel);
            this.clientPanel.Controls.Add(this.layoutControl);
            this.Controls.Add(this.alignPanel);
            this.Controls.Add(this.panelInsideParentBelow);
            this.Controls.Add(this.panelInsideParentOnRight);
            this.Controls.Add(this.infoPanelControl);
            this.Name = "DxLayoutScopeForm";
            this.Size = new System.Drawing.Size(487, 394);
        }

        #endregion
    }
}
