/*
 * Shows toolbar elements as a row or column of link labels on a GinaPanel. ApplyToolbarElements
 * stores the scope, creates a fresh tooltip controller and turns each element into a label. A
 * command element becomes a label registered as an invoker of its command; folder and category
 * elements become labels marked with "»" that open a popup menu of commands on a left click.
 * ReassignBoundsToLinks places each label next to the one created before it.
 * RemoveAllToolbarElements detaches the invokers through the stored scope and disposes the labels.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.Utils;
using SELTENIX.Core.Client.Interfaces;
using System.Drawing;
using SELTENIX.Core.Client.Helpers;
using DevExpress.XtraBars;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.Controls;
using System.Diagnostics;

namespace SELTENIX.Core.Controls.Controls 
{
    public class LinkBar : GinaPanel
    {
        /// <summary>
        /// Tooltip controller shared by the command labels; it is replaced on every
        /// ApplyToolbarElements call and disposed with the bar.
        /// </summary>
        public ToolTipController ttc;
        /// <summary>
        /// Scope from the last ApplyToolbarElements call; RemoveAllToolbarElements looks commands
        /// up in it again to detach the labels.
        /// </summary>
        Scope scope;

        public LinkBar()
        {
            ImageHeight = 16;
            // Layout defaults in pixels: links start 3 from the left edge, sit 10 apart in a row
            // and touch each other in a column.
            LinkHorizontalSpace = 10;
            LinkVerticalSpace = 0;
            LinkLeftOffset = 3;

            lastSize = new Size();
            LabelsAndCommands = new ExtendedDictionary<GinaLinkLabel, string>();

            labels = new List<GinaLinkLabel>();

            // The bar itself is skipped when tabbing, and the labels are also created with TabStop
            // false.
            TabStop = false;
        }

        public int ImageHeight;
        public int LinkHorizontalSpace;
        public int LinkVerticalSpace;
        public int LinkLeftOffset;

        private static int defaultLeft = 0;
        private static int defaultTop = 0;

        /// <summary>
        /// Compared with the current size in OnPaint; it starts as 0 by 0.
        /// </summary>
        Size lastSize;
        
        /// <summary>
        /// Maps each command label to the name of the command it invokes so its invoker can be
        /// removed later; folder and category labels are not recorded here.
        /// </summary>
        ExtendedDictionary<GinaLinkLabel, string> LabelsAndCommands;

        /// <summary>
        /// Every label this bar created, in creation order, which is also the layout order.
        /// </summary>
        List<GinaLinkLabel> labels;

        protected override void Dispose(bool disposing)
        {
            // The base class is disposed first, then the tooltip controller.
            base.Dispose(disposing);

            if ( ttc != null )
            {
                ttc.Dispose();
                ttc = null;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // Debug aid that runs only with a debugger attached: a click lists each child's name,
            // type, text, bounds and visibility in a message box.
            if (Debugger.IsAttached)
            {
                var debugInfo = new StringBuilder();

                foreach (Control link in this.Controls)
                {
                    debugInfo.AppendLine(String.Format("Name: {0} Type:{1} Text:{2} Left:{3} Top:{4}, Width:{5}, Height:{6}, Visible:{7}",
                        link.Name, link.GetType().Name, link.Text, link.Left, link.Top, link.Width, link.Height, link.Visible));
                    link.Refresh();
                    // Each child is left with a black background and is hidden and shown again,
                    // which makes its area stand out on screen.
                    link.BackColor = Color.Black;
                    link.Visible = false;
                    link.Visible = true;
                }

                new MsgBox() { MessageText = debugInfo.ToString() }.Show();
                this.Refresh();
            }

            base.OnClick(e);
        }

        /// <summary>
        /// Detaches every command label from its command, skipped when there is no scope or the
        /// scope is disposing, then disposes all labels and empties both collections.
        /// </summary>
        public void RemoveAllToolbarElements()
        {
            if (scope != null && !scope.IsDisposing)
            {
                foreach (var kvp in LabelsAndCommands)
                {
                    // Commands are found by the name stored when the label was added.
                    scope.Commands[kvp.Value].RemoveInvoker(kvp.Key);
                }
            }

            foreach (var link in labels)
            {
                link.Dispose();
            }
            labels.Clear();

            LabelsAndCommands.Clear();
        }

        /// <summary>
        /// Only the label's location is set; its size stays whatever AutoSize gives it.
        /// </summary>
        private void AssignBounds(GinaLinkLabel gll, GinaLinkLabel previous)
        {
            if (gll == null)
                return;

            // The labels form a row when the bar is wider than it is tall, unless Orientation is
            // Vertical, which always stacks them.
            bool horizontal = this.Width > this.Height;
            if (this.Orientation == LinksOrientation.Vertical)
                horizontal = false;
           
            gll.SuspendLayout();

            if (horizontal)
            {
                // Centred vertically: with a bar 24 high and a label 13 high, top is (24 - 13) / 2
                // = 5 by integer division.
                int abs_middle = (this.Height - gll.Height) / 2;

                // The first label starts at LinkLeftOffset; each later one starts
                // LinkHorizontalSpace after the right edge of the previous, so a previous label at
                // 3 with width 40 gives 3 + 40 + 10 = 53.
                if (previous == null)
                    gll.SetBounds(LinkLeftOffset, abs_middle, 0, 0, BoundsSpecified.Location);
                else
                    gll.SetBounds(previous.Left + previous.Width + LinkHorizontalSpace, abs_middle, 0, 0, BoundsSpecified.Location);
            }
            else
            {
                // In a column every label is at LinkLeftOffset; the first sits at the top and each
                // later one LinkVerticalSpace below the bottom of the previous.
                if (previous == null)
                    gll.SetBounds(LinkLeftOffset, defaultTop, 0, 0, BoundsSpecified.Location);
                else
                    gll.SetBounds(LinkLeftOffset, previous.Top + previous.Height + LinkVerticalSpace, 0, 0, BoundsSpecified.Location);
            }

            gll.ResumeLayout();
        }

        LinksOrientation orientation;
        public LinksOrientation Orientation
        {
            get { return this.orientation; }
            set { this.orientation = value; }
        }

        /// <summary>
        /// Labels are appended to any already present; only RemoveAllToolbarElements takes them
        /// away.
        /// </summary>
        public void ApplyToolbarElements(Scope scope, List<ToolbarElement> elements)
        {
            this.scope = scope;

            // The old controller is disposed before a new one is made, so each call leaves exactly
            // one.
            if ( ttc != null )
            {
                ttc.Dispose();
                ttc = null;
            }

            // AutoPopDelay of 5000 milliseconds keeps a tooltip up for five seconds.
            ttc = new ToolTipController() { AutoPopDelay = 5000 };
            SuperTipHelper.MakeToolTipControllerBeforeShow(this.ttc, scope);

            var list = (from te in elements select te).ToList();

            foreach (var item in list)
            {
                GinaLinkLabel newLinkLabel = null;
                CommandElement commandElement;

                if (null != (commandElement = item as CommandElement))
                {
                    // A command element whose name is not found in the scope gets no label.
                    CommandObject co = this.scope.Commands.GetOrDefault(commandElement.Name);

                    if (null != co)
                    {
                        newLinkLabel = new GinaLinkLabel();
                        newLinkLabel.Font = this.Appearance.Font;

                        labels.Add(newLinkLabel);

                        newLinkLabel.TabStop = false;
                        newLinkLabel.Name = this.Name + item.Name;
                        newLinkLabel.AutoSize = true;
                        newLinkLabel.ForeColor = SystemColors.HotTrack;

                        bool invisible = true; 

                        var config = new CommandInvokerConfiguration();
                        config.UseShortText = commandElement.UseShortText;
                        config.ShowMode = commandElement.ShowMode;
                        config.ImageSize = UiHelper.ScaleImage(16);                        

                        co.AddInvoker(newLinkLabel, "", config, invisible);

                        co.UpdateInvoker(newLinkLabel);

                        // Recorded so that RemoveAllToolbarElements can call RemoveInvoker on the
                        // same command later.
                        LabelsAndCommands[newLinkLabel] = co.Name;

                        Controls.Add(newLinkLabel);

                        newLinkLabel.SuperTip = SuperTipHelper.MakeCommandToolTipDummie(co);
                        newLinkLabel.ToolTipController = this.ttc;

                        // Moves the label to the top of the z-order so other children do not cover
                        // it.
                        newLinkLabel.BringToFront();
                    }
                }
                else
                    if (item is FolderElement)
                    {
                        var folderElement = item as FolderElement;

                        //Verify if there is a barmanager already setup
                        var tempBarManager = scope.Elements.GetOrDefault("XtraBars.BarManager");

                        // The bar manager registered in the scope is reused when there is one;
                        // otherwise a new one is created for this label alone.
                        BarManager barManager = tempBarManager as BarManager;
                        if (barManager == null)
                            barManager = new BarManager();

                        var pm = new GinaPopupMenu(barManager);
                        // The popup menu is disposed together with the bar manager that owns it.
                        barManager.Disposed += delegate { pm.Dispose(); };

                        newLinkLabel = new GinaLinkLabel();

                        labels.Add(newLinkLabel);

                        newLinkLabel.Font = this.Appearance.Font;
                        newLinkLabel.Name = this.Name + item.Name;
                        newLinkLabel.AutoSize = true;
                        newLinkLabel.ForeColor = SystemColors.HotTrack;
                        newLinkLabel.TabStop = false;

                        // Set on the first left click, so the popup's items are built only once
                        // per label and later clicks show the same menu.
                        bool initiated = false;

                        // The caption is the element's localized name from the "CommandGroup"
                        // group, with "»" marking that it opens a menu.
                        newLinkLabel.Text = Cops.Localization.LocalizeString("CommandGroup", item.Name) + "»";

                        if (folderElement.HintSettings != null)
                            newLinkLabel.SuperTip = SuperTipHelper.MakeSuperToolTip(folderElement.HintSettings);

                        newLinkLabel.MouseDown +=
                            delegate(object o, MouseEventArgs e)
                            {
                                // Only the left button opens the menu.
                                if (e.Button != MouseButtons.Left)
                                    return;

                            //Mal in Cache schauen
                            if (!initiated)
                                {
                                    var config = new CommandInvokerConfiguration();
                                    config.ImageSize = UiHelper.ScaleImage(16);

                                    initiated = true;
                                    // Only command children whose command exists in the scope
                                    // become menu items; other children are skipped.
                                    foreach (ToolbarElement child in folderElement.Children)
                                    {
                                        CommandElement childCommand = child as CommandElement;

                                        if (childCommand != null)
                                        {
                                            CommandObject commandChild = scope.Commands.GetOrDefault(childCommand.Name);
                                            if (commandChild != null)
                                            {
                                                BarItem subItem = null;

                                                // Commands with a checked state get a check item and
                                                // the rest a plain button item; both are owned by
                                                // the bar manager.
                                                if (commandChild.Attribute.UsesCheckedState)
                                                    subItem = new BarCheckItem(barManager);
                                                else
                                                    subItem = new BarButtonItem(barManager, null);

                                                commandChild.AddInvoker(subItem, "", config, true);

                                                pm.ItemLinks.Add(subItem);
                                            }
                                        }
                                    }

                                }

                                // The popup opens at the cursor position, moved 10 pixels down.
                                Point l_p = new Point(Cursor.Position.X, Cursor.Position.Y);
                                l_p.Offset(0, 10);

                                pm.ShowPopup(l_p);
                            };

                        Controls.Add(newLinkLabel);
                    }
                    else if (item is CategoryElement)
                    {
                        var categoryElement = item as CategoryElement;

                        //Verify if there is a barmanager already setup
                        var tempBarManager = scope.Elements.GetOrDefault("XtraBars.BarManager");

                        BarManager barManager = tempBarManager as BarManager;
                        if (barManager == null)
                            barManager = new BarManager();

                        var pm = new GinaPopupMenu(barManager);
                        barManager.Disposed += delegate { pm.Dispose(); };

                        newLinkLabel = new GinaLinkLabel();

                        labels.Add(newLinkLabel);

                        newLinkLabel.Font = this.Appearance.Font;
                        newLinkLabel.Name = this.Name + item.Name;
                        newLinkLabel.AutoSize = true;
                        newLinkLabel.ForeColor = SystemColors.HotTrack;
                        newLinkLabel.TabStop = false;

                        bool initiated = false;

                        newLinkLabel.Text = Cops.Localization.LocalizeString("CommandGroup", item.Name) + "»";


                        newLinkLabel.MouseDown +=
                            delegate(object o, MouseEventArgs e)
                            {
                                if (e.Button != MouseButtons.Left)
                                    return;

                                //Mal in Cache schauen
                                if (!initiated)
                                {
                                    var config = new CommandInvokerConfiguration();

                                    //Make factor 1,5 standard and 2 for high resolution
                                    int max16 = 16*UiHelper.GetScale()/100;
                                    // The scale is divided by 100 as a percentage: at 150 the size
                                    // is 24 and is kept, at 125 it is 20 and falls back to 16, and
                                    // at 200 it is 32.
                                    if (max16 < 24)
                                        max16 = 16;
                                    config.ImageSize = max16;

                                    initiated = true;

                                    string root = categoryElement.Name;
                                    var category = categoryElement.Category;

                                    // Takes every command whose RootKey equals the element's name,
                                    // further limited by CategoryKey when the element has a
                                    // Category; a null Category matches any category. The menu
                                    // order follows the enumeration order of Commands.Values.
                                    foreach (CommandObject command in scope.Commands.Values.Where(cmd => cmd.RootKey == root && ((category != null) ? cmd.CategoryKey == category : true) ))
                                    {
                                        if (command != null)
                                        {
                                            BarItem subItem = null;

                                            if (command.Attribute.UsesCheckedState)
                                                subItem = new BarCheckItem(barManager);
                                            else
                                                subItem = new BarButtonItem(barManager, null);

                                            command.AddInvoker(subItem, "", config, true);

                                            pm.ItemLinks.Add(subItem);
                                        }
                                    }
                                }

                                Point l_p = new Point(Cursor.Position.X, Cursor.Position.Y);
                                l_p.Offset(0, 10);

                                pm.ShowPopup(l_p);
                            };

                        Controls.Add(newLinkLabel);
                    }
            }
            
            // Lays out all labels again in order, including labels from earlier calls.
            ReassignBoundsToLinks();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Before painting, the links are laid out again whenever the current size differs from
            // lastSize.
            if (lastSize.Width != Size.Width || lastSize.Height != Size.Height)
                ReassignBoundsToLinks();
            
            base.OnPaint(e);
        }

        /// <summary>
        /// Each label is placed relative to the one created before it, so the list order is the
        /// on-screen order.
        /// </summary>
        public void ReassignBoundsToLinks()
        {
            GinaLinkLabel previous = null;

            foreach (var control in labels)
            {
                AssignBounds(control, previous);
                previous = control;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }
    }
}
