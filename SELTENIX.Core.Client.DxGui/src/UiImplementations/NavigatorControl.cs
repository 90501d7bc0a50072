/*
 * Builds a navigator panel: a search editor with "commands" and "data" check boxes docked at the
 * bottom, and above it a navigation-pane bar with recent, pinned and most-frequent groups plus a
 * side panel. Focus is pushed back to the search editor whenever the bar is entered, so arrow
 * keys, group switching and Enter on the bar are handled through IParentOperator.ProcessCmdKey
 * instead. Hovering a link hands its command to a shared LatencyController, which later shows a
 * super tooltip for it. A host can swap both panels for one fill-docked panel with MakeParent,
 * ShowParent and HideParent. Scope and Cpc are read by Init and its handlers, so they should be
 * set before Init is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.DxGui.UiImplementations;
using SELTENIX.Core.Client.DxGui.UiImplementations.CommandsPlaces;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using DevExpress.XtraNavBar;
using SELTENIX.Core.Controls.Helpers;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Interfaces;
using DevExpress.Utils;
using static SELTENIX.Core.Client.DxGui.Cops;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{


    public class NavigatorControl : DevExpress.XtraEditors.XtraUserControl, IParentOperator, INavigatorControl
    {
        /// <summary>
        /// Captions and tips looked up at runtime, with the Polish text as the default. The two tip
        /// keys reuse the "Widok" and "Dane" keys of the captions and differ only by the
        /// "PromptTip" purpose.
        /// </summary>
        public static LocalizationKey
            lkCoChceszZrobic = new LocalizationKey("SELTENIX.Core.Client")
            {
                PurposeEnum = LocalizationPurposeEnum.CommandText,
                Key = "CoChceszZrobic",
                Group = "SystemNavigator",
                PL = "Co chcesz zrobić ?",
            },
            lkDane = new LocalizationKey("SELTENIX.Core.Client")
            {
                PurposeEnum = LocalizationPurposeEnum.CommandText,
                Key = "Dane",
                Group = "SystemNavigator",
                PL = "Dane",
            },
            lkPolecenia = new LocalizationKey("SELTENIX.Core.Client")
            {
                PurposeEnum = LocalizationPurposeEnum.CommandText,
                Key = "Polecenia",
                Group = "SystemNavigator",
                PL = "Polecenia",
            },
            lkWidok = new LocalizationKey("SELTENIX.Core.Client")
            {
                PurposeEnum = LocalizationPurposeEnum.CommandText,
                Key = "Widok",
                Group = "SystemNavigator",
                PL = "Widok",
            },
            lkWidokTip = new LocalizationKey("SELTENIX.Core.Client")
            {
                Purpose = "PromptTip",
                Key = "Widok",
                Group = "SystemNavigator",
                PL = "Przeszukaj elementy aktualnego widoku",
            },
            lkDaneTip = new LocalizationKey("SELTENIX.Core.Client")
            {
                Purpose = "PromptTip",
                Key = "Dane",
                Group = "SystemNavigator",
                PL = "Wyszukaj w bazie danych systemu",
            },
            lkAddToToolbar = new LocalizationKey("SELTENIX.Core.Client")
            {
                PurposeEnum = LocalizationPurposeEnum.CommandName,
                Key = "AddToToolbar",
                Group = "SystemNavigator",
                PL = "Dodaj do paska zadań",
            };

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl searchPanel;
        private System.Windows.Forms.Label labelSzukaj;
        private System.Windows.Forms.Panel commandPanel1;
        public AutoCompleteTextEditor searchEdit;
        public NavBarControl navBarControl;
        public NavBarGroup ostatnieGroup;
        public NavBarGroup przypieteGroup;
        public NavBarGroup najczestszeGroup;
        private CheckEdit checkDane;
        private CheckEdit checkPolecenia;
        public Panel commandPanel2;
        private ToolTipController toolTipController1;
        private PrintPreviewDialog printPreviewDialog1;
        private PanelControl panelControl1;

        #region Init
        /// <summary>
        /// Disposing the components container also disposes toolTipController1, which was created
        /// with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator searchEdit_ValidationCancelledOperator = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigatorControl));
            this.searchEdit = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.searchPanel = new DevExpress.XtraEditors.PanelControl();
            this.checkDane = new DevExpress.XtraEditors.CheckEdit();
            this.checkPolecenia = new DevExpress.XtraEditors.CheckEdit();
            this.labelSzukaj = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.commandPanel1 = new System.Windows.Forms.Panel();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.ostatnieGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.przypieteGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.najczestszeGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.commandPanel2 = new System.Windows.Forms.Panel();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            ((System.ComponentModel.ISupportInitialize)(this.searchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPanel)).BeginInit();
            this.searchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPolecenia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.commandPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.SuspendLayout();
            // 
            // searchEdit
            // 
            this.searchEdit.BusinessBindingOperator = businessBindingOperator1;
            this.searchEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.searchEdit.EmptyResultsOperator = null;
            this.searchEdit.ExtraActionsOperator = null;
            this.searchEdit.IsAccepting = false;
            this.searchEdit.IsValidating = false;
            this.searchEdit.Location = new System.Drawing.Point(97, 12);
            this.searchEdit.Name = "searchEdit";
            this.searchEdit.Properties.AcceptLookupText = false;
            this.searchEdit.Properties.ActLikePopupLink = false;
            this.searchEdit.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.searchEdit.Properties.CustomReadOnly = false;
            this.searchEdit.Properties.CustomValidationFirst = false;
            this.searchEdit.Properties.ExtraActionsOperator = null;
            this.searchEdit.Properties.NullValuePrompt = "Wpisz co chcesz zrobić";
            this.searchEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.searchEdit.Properties.QueryOperator = null;
            this.searchEdit.QueryOperator = null;
            this.searchEdit.ResultsViewOperator = null;
            this.searchEdit.Size = new System.Drawing.Size(239, 20);
            this.searchEdit.TabIndex = 0;
            this.searchEdit.UniqueId = null;
            searchEdit_ValidationCancelledOperator.Editor = this.searchEdit;
            this.searchEdit.ValidationCancelledOperator = searchEdit_ValidationCancelledOperator;
            // 
            // searchPanel
            // 
            this.searchPanel.Controls.Add(this.checkDane);
            this.searchPanel.Controls.Add(this.checkPolecenia);
            this.searchPanel.Controls.Add(this.searchEdit);
            this.searchPanel.Controls.Add(this.labelSzukaj);
            this.searchPanel.Controls.Add(this.panelControl1);
            this.searchPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.searchPanel.Location = new System.Drawing.Point(0, 320);
            this.searchPanel.Name = "searchPanel";
            this.searchPanel.Size = new System.Drawing.Size(506, 45);
            this.searchPanel.TabIndex = 1;
            this.searchPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // checkDane
            // 
            this.checkDane.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkDane.Location = new System.Drawing.Point(404, 12);
            this.checkDane.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.checkDane.Name = "checkDane";
            this.checkDane.Properties.AutoWidth = true;
            this.checkDane.Properties.Caption = "Dane";
            this.checkDane.Size = new System.Drawing.Size(48, 19);
            this.checkDane.TabIndex = 3;
            this.checkDane.DoubleClick += new System.EventHandler(this.checkDane_DoubleClick);
            // 
            // checkPolecenia
            // 
            this.checkPolecenia.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkPolecenia.EditValue = true;
            this.checkPolecenia.Location = new System.Drawing.Point(336, 12);
            this.checkPolecenia.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.checkPolecenia.Name = "checkPolecenia";
            this.checkPolecenia.Properties.AutoWidth = true;
            this.checkPolecenia.Properties.Caption = "Polecenia";
            this.checkPolecenia.Size = new System.Drawing.Size(68, 19);
            this.checkPolecenia.TabIndex = 2;
            this.checkPolecenia.DoubleClick += new System.EventHandler(this.checkPolecenia_DoubleClick);
            // 
            // labelSzukaj
            // 
            this.labelSzukaj.AutoSize = true;
            this.labelSzukaj.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSzukaj.Location = new System.Drawing.Point(2, 12);
            this.labelSzukaj.Name = "labelSzukaj";
            this.labelSzukaj.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelSzukaj.Size = new System.Drawing.Size(95, 17);
            this.labelSzukaj.TabIndex = 1;
            this.labelSzukaj.Text = "Co chcesz zrobić?:";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(502, 10);
            this.panelControl1.TabIndex = 4;
            // 
            // commandPanel1
            // 
            this.commandPanel1.Controls.Add(this.navBarControl);
            this.commandPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commandPanel1.Location = new System.Drawing.Point(0, 0);
            this.commandPanel1.Name = "commandPanel1";
            this.commandPanel1.Size = new System.Drawing.Size(295, 320);
            this.commandPanel1.TabIndex = 2;
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.ostatnieGroup;
            this.navBarControl.AllowSelectedLink = true;
            this.navBarControl.ContentButtonHint = null;
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.ostatnieGroup,
            this.przypieteGroup,
            this.najczestszeGroup});
            this.navBarControl.Location = new System.Drawing.Point(0, 0);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 295;
            this.navBarControl.OptionsNavPane.ShowExpandButton = false;
            this.navBarControl.OptionsNavPane.ShowSplitter = false;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(295, 320);
            this.navBarControl.TabIndex = 0;
            this.navBarControl.TabStop = true;
            this.navBarControl.Text = "navBarControl1";
            this.navBarControl.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            this.navBarControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.navBarControl_MouseMove);
            this.navBarControl.MouseLeave += new System.EventHandler(this.navBarControl_MouseLeave);
            // 
            // ostatnieGroup
            // 
            this.ostatnieGroup.Caption = "Ostatnie";
            this.ostatnieGroup.Expanded = true;
            this.ostatnieGroup.Name = "ostatnieGroup";
            // 
            // przypieteGroup
            // 
            this.przypieteGroup.Caption = "Przypięte";
            this.przypieteGroup.Name = "przypieteGroup";
            this.przypieteGroup.Visible = false;
            // 
            // najczestszeGroup
            // 
            this.najczestszeGroup.Caption = "Najczęstsze";
            this.najczestszeGroup.Name = "najczestszeGroup";
            // 
            // commandPanel2
            // 
            this.commandPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.commandPanel2.Location = new System.Drawing.Point(295, 0);
            this.commandPanel2.Name = "commandPanel2";
            this.commandPanel2.Size = new System.Drawing.Size(211, 320);
            this.commandPanel2.TabIndex = 3;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // NavigatorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.commandPanel1);
            this.Controls.Add(this.commandPanel2);
            this.Controls.Add(this.searchPanel);
            this.Name = "NavigatorControl";
            this.Size = new System.Drawing.Size(506, 365);
            ((System.ComponentModel.ISupportInitialize)(this.searchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPanel)).EndInit();
            this.searchPanel.ResumeLayout(false);
            this.searchPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPolecenia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.commandPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
        /// <summary>
        /// Second-stage setup, done after construction: it wires the delayed tooltip and the
        /// context menu, so Scope and Cpc must already be assigned when it runs.
        /// </summary>
        public void Init()
        {
            commandPanel2.Width = SELTENIX.Core.Client.Helpers.UiHelper.ScaleSize(commandPanel2.Width);
            // The latency controller belongs to this control, so it is disposed and dropped
            // together with the control.
            Disposed += (o, e) => { lc.Dispose();lc = null; };
            // Runs when a scheduled hint falls due and shows the tooltip for the command that
            // navBarControl_MouseMove last stored in lc.ContextObject.
            lc.ToExecute = () =>
            {
                // A hint can fall due while the scope is being torn down, so nothing is shown
                // then.
                if (Scope.IsDisposing) return;
                var args = new ToolTipControllerShowEventArgs(navBarControl, null, null, null, ToolTipLocation.RightBottom, false, true, 10);
                args.SuperTip = SuperTipHelper.MakeCommandToolTip((SELTENIX.Core.Client.Interfaces.CommandObject)lc.ContextObject);
                toolTipController1.ShowHint(args);
            };
            var ctxmnu = new ContextMenu();
            // Without a commands-places controller the menu gets no items.
            if (Cpc != null)
            {
                var ctxItemAddToToolbar=ctxmnu.MenuItems.Add(lkAddToToolbar.Localize());
                ctxmnu.Popup += (o, e) =>
                            {
                            };
                // Acts on the selected link. The MouseDown handler in the constructor selects the
                // link under the cursor first, so a right-click adds the link that was clicked.
                ctxItemAddToToolbar.Click += (o, e) =>
                            {
                                if (navBarControl.SelectedLink == null) return;
                                var com = navBarControl.SelectedLink.Item.Tag as SELTENIX.Core.Client.Interfaces.CommandObject;
                                Cpc.AddToMainToolbar(com);
                            };
            }


            navBarControl.ContextMenu = ctxmnu;
        }

        /// <summary>
        /// Shared delay timer for link hints, with a Latency of 500. Each new hovered link
        /// reschedules it, so only the last link hovered before the delay ends gets a tooltip.
        /// </summary>
        SELTENIX.Core.Interfaces.LatencyController lc = new SELTENIX.Core.Interfaces.LatencyController() { Latency = 500 };

        #endregion
        public NavigatorControl()
        {
            InitializeComponent();

            // The side panel starts collapsed to zero width.
            commandPanel2.Width = 0;


            Watcher.Add(this);

            ostatnieGroup.Caption = Cops.Localization.LocalizeString("Prompt", "Ostatnie");
            przypieteGroup.Caption = Cops.Localization.LocalizeString("Prompt", "Przypiete");
            najczestszeGroup.Caption = Cops.Localization.LocalizeString("Prompt", "Najczestsze");

            // Lets the wheel scroll the active group while the cursor is over the bar, even though
            // the search editor holds focus. Each notch shifts the top visible link by one, up for
            // a positive delta and down otherwise.
            searchEdit.MouseWheel += (o, e) =>
                {
                    if (this.navBarControl.Bounds.Contains(
                            this.navBarControl.PointToClient(Cursor.Position)))
                    { 
                    if (e.Delta > 0)
                        {
                            if (commandPanel1.Visible) navBarControl.ActiveGroup.TopVisibleLinkIndex -= 1;                            
                        }
                    else
                        {
                            if (commandPanel1.Visible) navBarControl.ActiveGroup.TopVisibleLinkIndex += 1;
                        }
                    }
                };
            // In developer mode only, clicking the caption focuses the search editor and queues a
            // key send through Sync.SyncDelayed.
            labelSzukaj.Click += (o, e) =>
                {
                    if (Cops.Core.IsDeveloperMode)
                    {
                    	searchEdit.Focus();
                        SELTENIX.Core.Interfaces.Sync.SyncDelayed = () =>  SendKeys.Send("[d]");
                    }
                };
            labelSzukaj.Text = lkCoChceszZrobic.Localize();            

            checkPolecenia.Text=lkPolecenia.Localize();
            checkDane.Text=lkDane.Localize();
            checkDane.ToolTip=lkDaneTip.Localize();

            navBarControl.SelectLinkOnPress=true;

            // Selects the hot-tracked link on any button press, so later actions that read
            // SelectedLink, such as the context menu item, see the link under the cursor.
            navBarControl.MouseDown += (o, e) => { if (navBarControl.HotTrackedLink != null) navBarControl.SelectedLink = navBarControl.HotTrackedLink; };
            navBarControl.GroupExpanded += (o, e) => { lastExpandedGroup = e.Group; };
            // Whenever the bar receives focus, a pool thread waits 300 and then marshals back
            // through Sync.Synchronize to return focus to the search editor. Typing therefore
            // stays in the search box while the bar is navigated by keys.
            navBarControl.Enter += (o, e) =>
                                       {
                                           System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(ob =>
                                            {
                                                System.Threading.Thread.Sleep(300);
                                                SELTENIX.Core.Interfaces.Sync.Synchronize(() =>
                                                    {
                                                        if (searchEdit.CanFocus)
                                                            searchEdit.Focus();
                                                    });
                                            }));
                                       };

            //ustawienie domyslnej grupy
            lastExpandedGroup = ostatnieGroup;
        }
        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        XtraPanel parentPanel;
        /// <summary>
        /// Creates a new fill-docked panel each call and remembers it for ShowParent and
        /// HideParent. The passed control is not used.
        /// </summary>
        public Control MakeParent(Control ctrl)
        {
            parentPanel= new DevExpress.XtraEditors.XtraPanel() { Dock = DockStyle.Fill };
            return parentPanel;
        }

        /// <summary>
        /// Restores both command panels and hides the parent panel if one was made. Layout is
        /// suspended so the visibility changes apply as a single relayout.
        /// </summary>
        public void HideParent()
        {
            this.SuspendLayout();
            commandPanel1.Visible = true;
            commandPanel2.Visible = true;
            if (parentPanel!=null)
            parentPanel.Hide();
            this.ResumeLayout();
        }
        /// <summary>
        /// Requires MakeParent to have run first, since parentPanel is used without a null check.
        /// Hiding both command panels also makes ProcessCmdKey skip its navigation keys, because
        /// those keys check commandPanel2.Visible.
        /// </summary>
        public void ShowParent()
        {
            this.SuspendLayout();
            commandPanel1.Visible = false;
            commandPanel2.Visible = false;
            parentPanel.Parent = this;
            parentPanel.BringToFront();
            this.ResumeLayout();
        }

        /// <summary>
        /// Linear search for the active group's position, giving -1 when the active group is not in
        /// Groups.
        /// </summary>
        private int GetSelectedGroupIndex()
        {
            for (int i = 0; i < navBarControl.Groups.Count; i++)
            {
                if (navBarControl.Groups[i] == navBarControl.ActiveGroup) return i;
            }
            return -1;
        }

        #region IParentOperator Members

        public Scope Scope;

        public CommandsPlacesController Cpc;

        /// <summary>
        /// Returning true consumes the key. Alt+F4 is always consumed; the navigation keys below
        /// act only while the command panels are shown and the search editor is neither waiting to
        /// start a query nor querying.
        /// </summary>
        bool IParentOperator.ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == (Keys.Alt | Keys.F4))
            {
                Cops.Core.BeginClose(
                    (o, e) =>
                    {
                        e.WhenErrorThenShow();
                    });
                        
                return true;
            }


            if (!commandPanel2.Visible) return false;
            if (searchEdit.QueryOperator.IsWaitingForQueryStart || searchEdit.QueryOperator.IsQuerying) return false;

            // This flag combination has the same value as Control+Down and moves to the next
            // group, stopping at the last one. Like the Control+Up branch below, it does not
            // consume the key.
            if (keyData == (Keys.Back | Keys.Space | Keys.Control))
            {
                var groupIndex=GetSelectedGroupIndex();
                if (groupIndex < navBarControl.Groups.Count-1) navBarControl.ActiveGroup = navBarControl.Groups[++groupIndex];
            }
            // This combination has the same value as Control+Up and moves to the previous group,
            // stopping at the first one.
            if (keyData == (Keys.RButton | Keys.MButton | Keys.Space | Keys.Control))
            {
                var groupIndex = GetSelectedGroupIndex();
                if (groupIndex > 0) navBarControl.ActiveGroup = navBarControl.Groups[--groupIndex];
            }

            if (keyData == (Keys.Up))
            {

                // With no selection (index -1) this gives -2, which falls into the wrap branch.
                var selectedIndex = navBarControl.ActiveGroup.SelectedLinkIndex - 1;
                if (selectedIndex < 0)
                    selectedIndex = navBarControl.ActiveGroup.ItemLinks.Count-2;
                navBarControl.ActiveGroup.SelectedLinkIndex = selectedIndex;

                MakeVisible(navBarControl.ActiveGroup,selectedIndex);

                return true;
            }

            if (keyData == (Keys.Down))
            {
                // Moves the selection down one and wraps to the first link after the last. For
                // example, with 5 links, index 4 becomes 0, and no selection (-1) becomes 0.
                var selectedIndex = navBarControl.ActiveGroup.SelectedLinkIndex + 1;
                if (selectedIndex == navBarControl.ActiveGroup.ItemLinks.Count)                
                    selectedIndex=0;
                navBarControl.ActiveGroup.SelectedLinkIndex = selectedIndex;


                MakeVisible(navBarControl.ActiveGroup, selectedIndex);

                return true;
            }

            // Enter runs the selected link but still returns false, so the key also continues to
            // other handlers.
            if (keyData == Keys.Return)
            {
                if (navBarControl.SelectedLink != null) navBarControl.SelectedLink.PerformClick();
            }

            return false;
        }

        /// <summary>
        /// Deferred through Sync.SynchronizeDelayed, so the scroll happens after the selection
        /// change is processed. It keeps up to five links above the target in view: index 8 gives a
        /// top index of 3, and index 3 gives 0.
        /// </summary>
        private void MakeVisible(NavBarGroup navBarGroup, int linkIndex)
        {
            SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed(0, () => 
                {

                    // A group with no links has nothing to scroll to.
                    if (navBarGroup.ItemLinks.Count == 0) return;

                    // An index of -1 means no selection, which is treated as the first link.
                    if (linkIndex == -1) linkIndex = 0;

                    var link = navBarGroup.ItemLinks[linkIndex];
                    if (link!=null)
                    {
                        if ((linkIndex - 5) > -1)
                            navBarGroup.TopVisibleLinkIndex = linkIndex - 5;
                        else
                            navBarGroup.TopVisibleLinkIndex = 0;

                    }

                });
        }

        public void Adjust()
        {            
        }



        #endregion

        #region INavigatorControl Members

        /// <summary>
        /// Commands search: Enabled follows whether the check box can be used, and Active follows
        /// its checked state.
        /// </summary>
        public bool SearchCommandsEnabled { get { return checkPolecenia.Enabled; } set { checkPolecenia.Enabled = value; } }
        public bool SearchCommandsActive { get { return checkPolecenia.Checked; } set { checkPolecenia.Checked = value; } }
        /// <summary>
        /// Data search and view search share the checkDane box. Both Enabled properties read and
        /// write its checked state, and both Available properties its visibility.
        /// </summary>
        public bool SearchDataEnabled { get { return checkDane.Checked; } set { checkDane.Checked = value; } }
        public bool SearchViewEnabled { get { return checkDane.Checked; } set { checkDane.Checked = value; } }
        public bool SearchDataAvailable { get { return checkDane.Visible; } set { checkDane.Visible = value; } }
        /// <summary>
        /// Making view search available relabels the shared box with the view caption and tip,
        /// replacing the data ones set in the constructor.
        /// </summary>
        public bool SearchViewAvailable { get { return checkDane.Visible; } set { checkDane.Visible = value; if (value) { checkDane.Text = lkWidok.Localize(); checkDane.ToolTip = lkWidokTip.Localize(); } } }

        #endregion

        /// <summary>
        /// Double-clicking either box clears both search scopes.
        /// </summary>
        private void checkPolecenia_DoubleClick(object sender, EventArgs e)
        {
            checkPolecenia.Checked = false;
            checkDane.Checked = false;

        }

        private void checkDane_DoubleClick(object sender, EventArgs e)
        {
            checkPolecenia.Checked = false;
            checkDane.Checked = false;
        }

        public void ApplyHeight(int height)
        {            
        }
        public void ApplySize(System.Drawing.Size size)
        {
        }


        /// <summary>
        /// Updated from GroupExpanded and set to the recent group by the constructor.
        /// </summary>
        public NavBarGroup lastExpandedGroup;


        /// <summary>
        /// Moving within the same link returns early, so the pending hint is not restarted on every
        /// mouse move. A new link that has a tag hides the current hint and schedules a new one.
        /// The tag is cast straight to CommandObject, and links without a tag leave the previous
        /// state as it was.
        /// </summary>
        private void navBarControl_MouseMove(object sender, MouseEventArgs e)
        {
            var hitInfo=navBarControl.CalcHitInfo(e.Location);
            if (hitInfo.Link==null)
            {
                toolTipController1.HideHint();
                lastHintedLink = null;
            }
            else
            {
                if (hitInfo.Link == lastHintedLink) return;
                if (hitInfo.Link.Item.Tag != null)
                {
                    lastHintedLink = hitInfo.Link;
                    var com = (CommandObject)hitInfo.Link.Item.Tag;

                    toolTipController1.HideHint();

                    lc.ContextObject = com;
                    lc.Schedule();                                
                }
            }
        }

        ToolTipControlInfo ttci = null;
        SuperToolTip sti = null;

        /// <summary>
        /// The link whose hint is shown or pending. It is reset when the cursor leaves all links or
        /// the bar.
        /// </summary>
        NavBarItemLink lastHintedLink = null;

        /// <summary>
        /// Cancels any hint that has not fired yet, so no tooltip appears after the cursor has left
        /// the bar.
        /// </summary>
        private void navBarControl_MouseLeave(object sender, EventArgs e)
        {
            lc.CancelSchedule();
            lastHintedLink = null;
            toolTipController1.HideHint();
        }
    }
}
