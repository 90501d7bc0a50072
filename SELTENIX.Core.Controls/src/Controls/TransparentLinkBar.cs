/*
 * Panel that lays out a row or column of link labels built from toolbar elements and tied to
 * commands of a scope. ApplyToolbarElements creates one label per command element whose command
 * exists and one label per folder element, and it keeps them in the labels list in creation order.
 * ReassignBoundsToLinks places each label right after the previous one in that list, and it runs
 * again on every resize. LabelsAndCommands remembers which command each command label was
 * registered with, so that RemoveAllToolbarElements can unregister the invokers before it disposes
 * the labels. A single tooltip controller is shared by the command labels.
 */
using DevExpress.Utils;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Controls;

namespace SELTENIX.Core.Controls.Controls
{
    public class TransparentLinkBar : Panel, ITransparentControl
    {


        public TransparentLinkBar()
        {
            DoubleBuffered = true;
            BackColor = System.Drawing.Color.Transparent;
            TabStop = false;
        }
        /// <summary>
        /// Only Vertical forces a column; any other value leaves the choice to the panel's shape in
        /// AssignBounds.
        /// </summary>
        public LinksOrientation Orientation { get =>dw; set =>dw = value; }


        public ToolTipController ttc;
        Scope scope;

        /// <summary>
        /// The tooltip controller is owned by this panel, so it is disposed here and also when
        /// ApplyToolbarElements replaces it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (ttc != null)
            {
                ttc.Dispose();
                ttc = null;
            }
        }

        /// <summary>
        /// Must run before a second ApplyToolbarElements if the old links are to go, because
        /// applying only appends to the labels list.
        /// </summary>
        public void RemoveAllToolbarElements()
        {
            // Invokers are unregistered only while the scope is live; the labels themselves are
            // disposed in either case. Folder labels are not in LabelsAndCommands, so only command
            // labels are unregistered.
            if (scope != null && !scope.IsDisposing)
            {
                foreach (var a in LabelsAndCommands)
                {
                    scope.Commands[a.Value].RemoveInvoker(a.Key);
                }
            }

            foreach (var l in labels)
            {
                l.Dispose();
            }
            labels.Clear();
            LabelsAndCommands.Clear();
        }

        const int defaultLeft = 2;
        const int defaultTop = 2;

        public int ImageHeight = 16;

        /// <summary>
        /// Only the location is set (BoundsSpecified.Location), so the zero width and height are
        /// ignored and AutoSize keeps control of the size.
        /// </summary>
        void AssignBounds(GinaLinkLabel gll, GinaLinkLabel previous)
        {
            if (gll == null) return;
            // The layout direction follows the panel's shape: a panel 300 wide and 24 high lays
            // out horizontally, while one 40 wide and 200 high lays out vertically.
            bool horizontal = Width > Height;
            if (Orientation == LinksOrientation.Vertical) horizontal = false;
            gll.SuspendLayout();
            if (horizontal)
            {
                // Horizontal flow with a 3 pixel gap: a previous label at Left 2 with Width 50
                // puts this one at Left 55, Top 2.
                if (previous == null) gll.SetBounds(defaultLeft, defaultTop, 0, 0, System.Windows.Forms.BoundsSpecified.Location);
                else gll.SetBounds(previous.Left + previous.Width + 3, defaultTop, 0, 0, System.Windows.Forms.BoundsSpecified.Location);
            }
            else
            {
                // Vertical flow with no gap: a previous label at Top 2 with Height 20 puts this
                // one at Top 22, Left 2.
                if (previous == null) gll.SetBounds(defaultLeft, defaultTop, 0, 0, System.Windows.Forms.BoundsSpecified.Location);
                else gll.SetBounds(defaultLeft, previous.Top + previous.Height, 0, 0, System.Windows.Forms.BoundsSpecified.Location);

            }
            gll.ResumeLayout();
        }

        /// <summary>
        /// Maps each command label to the name of the command it was added to as an invoker.
        /// </summary>
        ExtendedDictionary<GinaLinkLabel, string> LabelsAndCommands = new ExtendedDictionary<GinaLinkLabel, string>();

        List<GinaLinkLabel> labels = new List<GinaLinkLabel>();
        /// <summary>
        /// Appends to any labels that already exist. Elements whose command is not found in the
        /// scope, and elements that are neither commands nor folders, produce no label.
        /// </summary>
        public void ApplyToolbarElements(Scope scope, List<ToolbarElement> elements)
        {
            this.scope = scope;
            if (ttc != null)
            {
                ttc.Dispose();
                ttc = null;
            }
            // A fresh controller is made for each call, and the previous one is disposed first;
            // AutoPopDelay is in milliseconds.
            ttc = new ToolTipController() { AutoPopDelay = 5000 };
            SuperTipHelper.MakeToolTipControllerBeforeShow(ttc, scope);

            // The loop runs over a copy, so the caller's list is never iterated directly.
            var subElements = elements.ToList();
            foreach (var element in subElements)
            {
                
                GinaLinkLabel gll = null;

                if (element is CommandElement)
                {
                    CommandElement c = (element as CommandElement);
                    var com = scope.Commands.GetOrDefault(c.Name);
                    if (com != null)
                    {
                        gll = new GinaLinkLabel();
                        labels.Add(gll);
                        gll.TabStop = false;
                        // The label name joins the panel name and the element name.
                        gll.Name = Name + element.Name;                        
                        gll.AutoSize = true;
                        gll.MinimumSize = new System.Drawing.Size(0, 20);
                        gll.ForeColor = System.Drawing.SystemColors.HotTrack;
                        bool isLabel = true;
                        CommandInvokerConfiguration config = new CommandInvokerConfiguration();
                        config.UseShortText = c.UseShortText;
                        config.ShowMode = c.ShowMode;
                        int imageSize = UiHelper.ScaleImage(16);
                        config.ImageSize = imageSize;
                        // AddInvoker registers the label with the command, and UpdateInvoker then
                        // pushes the command's current state to it. The label name is recorded so
                        // that RemoveAllToolbarElements can undo the registration.
                        com.AddInvoker(gll, "", config, isLabel);
                        com.UpdateInvoker(gll);
                        LabelsAndCommands[gll] = com.Name;

                        Controls.Add(gll);
                        gll.SuperTip = SuperTipHelper.MakeCommandToolTipDummie(com);
                        gll.ToolTipController = ttc; gll.BringToFront();
                    }
                }
                else if (element is FolderElement)
                {
                    var fe = element as FolderElement;
                    // The scope's shared BarManager is used when it has one; otherwise a new
                    // manager is created for this folder's popup menu.
                    object oBarManager = scope.Elements.GetOrDefault("XtraBars.BarManager");
                    var bm = oBarManager as DevExpress.XtraBars.BarManager;
                    if (bm == null) bm = new DevExpress.XtraBars.BarManager();
                    var pm = new GinaPopupMenu(bm);
                    gll = new GinaLinkLabel();
                    labels.Add(gll);
                    gll.Name = Name + element.Name;
                    gll.AutoSize = true;
                    gll.ForeColor = System.Drawing.SystemColors.HotTrack;
                    gll.MinimumSize = new System.Drawing.Size(0, 20);
                    gll.TabStop = false;
                    // Captured by the MouseDown closure, so each folder label builds its menu
                    // items only once, on its first left click.
                    bool initiaded = false;
                    // The "»" suffix marks the link as one that opens a menu.
                    gll.Text = Cops.Localization.LocalizeString("CommandGroup",element.Name) + "»";
                    if (fe.HintSettings != null) gll.SuperTip = SuperTipHelper.MakeSuperToolTip(fe.HintSettings);

                    gll.MouseDown += (o, e) =>
                        {
                            if (e.Button == MouseButtons.Left)
                            {
                                if (!initiaded)
                                {
                                    CommandInvokerConfiguration commandConfig = new CommandInvokerConfiguration();
                                    int imageSize = UiHelper.ScaleImage(16);
                                    commandConfig.ImageSize = imageSize;
                                    initiaded = true;
                                    // Only child command elements whose command exists in the
                                    // scope become menu items. A command that uses checked state
                                    // gets a check item, and any other command gets a plain button
                                    // item.
                                    var filteredChildren = fe.Children;
                                    foreach (var f in filteredChildren)
                                    {
                                        CommandElement childItem = f as CommandElement;
                                        if (childItem != null)
                                        {
                                            var childCom = scope.Commands.GetOrDefault(childItem.Name);
                                            if (childCom != null)
                                            {
                                                DevExpress.XtraBars.BarItem cbi = null;
                                                if (childCom.Attribute.UsesCheckedState) cbi = new DevExpress.XtraBars.BarCheckItem(bm);
                                                else cbi = new DevExpress.XtraBars.BarButtonItem(bm, null);
                                                childCom.AddInvoker(cbi, "", commandConfig, true);
                                                pm.ItemLinks.Add(cbi);
                                            }
                                        }

                                    }
                                }
                                // The menu opens 10 pixels below the current cursor position.
                                System.Drawing.Point p = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
                                p.Offset(0, 10);
                                pm.ShowPopup(p);
                            }

                        };

                    gll.Height = ImageHeight + 2;
                    Controls.Add(gll);
                    
                    

                }
                //reassign bounds to the links
                ReassignBoundsToLinks();
            }
        }

        /// <summary>
        /// Positions depend on list order, so removing or reordering labels without calling this
        /// leaves gaps or overlaps.
        /// </summary>
        void ReassignBoundsToLinks()
        {
            GinaLinkLabel previous = null;
            foreach (var l in labels)
            {
                AssignBounds(l, previous);
                previous = l;
            }
        }

        /// <summary>
        /// The horizontal or vertical choice depends on Width versus Height, so every resize
        /// recomputes all positions.
        /// </summary>
        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            ReassignBoundsToLinks();
        }

        bool dx;
        public bool DrawBackground { get => dx; set => dx = value; }
        LinksOrientation dw;
    }
}
