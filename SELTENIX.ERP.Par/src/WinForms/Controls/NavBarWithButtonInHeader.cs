/*
 * Adds a row of small custom buttons at the right end of NavBarControl group captions, and can
 * collapse a group's header. It does this by handling the custom-draw and mouse events hooked in
 * the constructor. Per-group flags live in two dictionaries keyed by group name; EnableButton and
 * HideHeader set them and then refresh the control. During painting, each button's Tag collects
 * the rectangles it was drawn in. The background handler clears them, the caption handler adds one
 * per group, and the mouse handlers hit-test against them to refresh on hover and to raise
 * ButtonClicked on release.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraNavBar.Scrolling;

namespace SELTENIX.ERP.Par.WinForms.Controls
{
    public class NavBarGroupWithButton : NavBarGroup
    {
        /// <summary>
        /// Turns the custom buttons on for this group without a dictionary entry. Either source is
        /// enough to show them.
        /// </summary>
        public bool EnableButton = false;
    }

    public class ButtonClickEventArgs : EventArgs
    {
        public SimpleButton Button;
        public NavBarGroup Group;
    }

    public class NavBarWithButtonInHeader
    {
        private NavBarControl currentNavBar;
        private List<SimpleButton> _customButtons;
        /// <summary>
        /// True shows the custom buttons for that group. Groups with no entry fall back to
        /// NavBarGroupWithButton.EnableButton.
        /// </summary>
        private Dictionary<string, bool> GroupButtonDisable = new Dictionary<string, bool>();
        /// <summary>
        /// A stored false collapses the header. A missing key or a stored true leaves the header
        /// drawn normally.
        /// </summary>
        private Dictionary<string, bool> GroupHeaderDisable = new Dictionary<string, bool>();
        /// <summary>
        /// Makes the caption handler skip calls that arrive while it is already drawing.
        /// </summary>
        private bool isLocked = false;
        /// <summary>
        /// The button last hovered, so moving within one button does not refresh on every move.
        /// </summary>
        private SimpleButton previousButton;

        public NavBarWithButtonInHeader(NavBarControl navbar)
        {
            currentNavBar = navbar;
            currentNavBar.MouseUp += new MouseEventHandler(currentNavBar_MouseUp);
            currentNavBar.MouseMove += new MouseEventHandler(currentNavBar_MouseMove);
            currentNavBar.CustomDrawGroupCaption += new CustomDrawNavBarElementEventHandler(currentNavBar_CustomDrawGroupCaption);
            currentNavBar.CustomDrawGroupClientBackground += new CustomDrawObjectEventHandler(currentNavBar_CustomDrawGroupClientBackground);
            currentNavBar.CustomDrawBackground += new CustomDrawObjectEventHandler(currentNavBar_CustomDrawBackground);
            _customButtons = new List<SimpleButton>();
        }

        private void currentNavBar_CustomDrawBackground(object sender, CustomDrawObjectEventArgs e)
        {
            // Each paint pass starts with the background, so the hit rectangles are rebuilt from here.
            foreach (SimpleButton sb in CustomButtons)
            {
                List<Rectangle> rects = sb.Tag as List<Rectangle>;
                if (rects != null)
                    rects.Clear();
            }
        }

        private void currentNavBar_CustomDrawGroupClientBackground(object sender, CustomDrawObjectEventArgs e)
        {
            NavGroupClientInfoArgs info = (NavGroupClientInfoArgs)e.ObjectInfo;

            if (GroupHeaderDisable.Keys.Contains(info.Group.Name) && !GroupHeaderDisable[info.Group.Name])
            {             
                // Pulls the group content up under the collapsed header. For example, client Y 130
                // and group Y 100 give off 28, so the content moves up 28 pixels.
                int off = info.Bounds.Y - info.NavGroupInfo.Bounds.Y - 2;
                if (off > 0)
                    info.OffsetContent(0, -off);
            }
        }

        void currentNavBar_MouseMove(object sender, MouseEventArgs e)
        {
            foreach(SimpleButton sb in CustomButtons)
            {
                List<Rectangle> rects = sb.Tag as List<Rectangle>;
                // Uses break, not continue, so a button whose Tag holds no rectangle list also
                // stops the check for every button after it.
                if (rects == null) { break; }

                foreach(Rectangle r in rects)
                {
                    if (r.Contains(e.Location))
                    {
                        // Refresh repaints the captions so the hovered button is drawn in its
                        // hover state. Returning here skips the reset below.
                        if (previousButton != sb)
                        {
                            previousButton = sb;
                            currentNavBar.Refresh();
                            return;                            
                        }
                    }
                }              
            }

            // Reached when the pointer is over no button, and also when it stays over the same
            // button. In the second case the next move over that button refreshes again.
            previousButton = null;
        }

        private void DrawButton(Rectangle bounds, int imageIndex, CustomDrawObjectEventArgs e, string caption, SimpleButton button)
        {
            // Borrows the skin's group open-button element as the button frame, drawn 2 pixels in
            // from the left edge.
            Skin skin = NavBarSkins.GetSkin(UserLookAndFeel.Default);
            SkinElement element = skin[NavBarSkins.SkinGroupOpenButton];
            Rectangle r = new Rectangle(bounds.X + 2, bounds.Y, bounds.Width - 2, bounds.Height);
            SkinElementInfo info = new SkinElementInfo(element, r);
            // Clears the skin glyph image while this button is drawn, so the button's own image
            // is drawn instead of the open/close glyph.
            Image savedGlyph = null;
            if (info.Element.Glyph != null)
            {
                savedGlyph = info.Element.Glyph.Image;
                info.Element.Glyph.Image = null;
            }
            info.Cache = e.Cache;
            // The caption handler passes 1 when the button is hovered, 2 when the left mouse
            // button is also down, and 0 otherwise.
            info.ImageIndex = imageIndex;
            info.State = ObjectState.Selected;            
            SkinElementPainter.Default.DrawObject(info);
            if (info.Element.Glyph != null)
                info.Element.Glyph.Image = savedGlyph;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            SkinElementPainter.Default.DrawCaption(info, caption, e.Appearance.Font, e.Cache.GetSolidBrush(e.Appearance.ForeColor), bounds, sf);

            Image i = button.Image ;

            Rectangle rr = new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);
            // The button's own image is drawn inset by 1 pixel on each side inside the frame.
            e.Graphics.DrawImage(i, rr);
        }

        private void currentNavBar_CustomDrawGroupCaption(object sender, CustomDrawNavBarElementEventArgs e)
        {
            // The finally block clears the flag even if drawing throws, so later captions are not
            // skipped for good.
            if (isLocked) return;
            try
            {
                isLocked = true;
                NavGroupInfoArgs arg = e.ObjectInfo as NavGroupInfoArgs;

                // Collapsed header: removes the image and caption text, shrinks the header to 4
                // pixels high, clears the open/close button and draws it with the view's group
                // painter. e.Handled is left false.
                if (GroupHeaderDisable.Keys.Contains(arg.Group.Name) && !GroupHeaderDisable[arg.Group.Name])
                {
                    arg.ImageBounds = Rectangle.Empty;
                    e.Caption = string.Empty;
                    Rectangle rr = arg.Bounds;
                    rr.Height = 4;
                    arg.Bounds = rr ;
                    rr = arg.CaptionClientBounds;
                    
                    arg.CaptionClientBounds = rr;
                    BaseNavGroupPainter basep = currentNavBar.View.CreateGroupPainter(currentNavBar);
                    NavGroupInfoArgs argh = e.ObjectInfo as NavGroupInfoArgs;

                    Rectangle orr = argh.CaptionBounds;
                    Rectangle nrr = new Rectangle(orr.X, orr.Y, orr.Width + argh.ButtonBounds.Width, orr.Height);
                    argh.ButtonBounds = Rectangle.Empty;
                    basep.DrawObject(argh);
                
                }
                else if ((GroupButtonDisable.Keys.Contains(arg.Group.Name) && GroupButtonDisable[arg.Group.Name]) ||
                    (arg.Group is NavBarGroupWithButton && ((NavBarGroupWithButton)arg.Group).EnableButton))
                {
                    BaseNavGroupPainter basep = currentNavBar.View.CreateGroupPainter(currentNavBar);
                    NavGroupInfoArgs argh = e.ObjectInfo as NavGroupInfoArgs;

                    // The caption widened by the open/close button's width gives the strip the
                    // custom buttons are laid out in. Clearing ButtonBounds stops the painter from
                    // drawing that button.
                    Rectangle orr = argh.CaptionBounds;
                    Rectangle nrr = new Rectangle(orr.X, orr.Y, orr.Width + argh.ButtonBounds.Width, orr.Height);
                    argh.ButtonBounds = Rectangle.Empty;
                    basep.DrawObject(argh);
                    int i = 0;
                    foreach (SimpleButton sb in CustomButtons)
                    {
                        i++;
                        // Buttons are placed right to left in list order, so the first button
                        // takes the rightmost 20 pixels.
                        Rectangle r = GetCustomButtonBounds(nrr, i);
                        int imageIndex = 0;
                        // Hover and press state come from the live cursor position and mouse
                        // buttons at paint time, not from an event.
                        if (r.Contains(currentNavBar.PointToClient(Control.MousePosition)))
                        {
                            if (Control.MouseButtons == MouseButtons.Left)
                            {
                                imageIndex = 2;
                            }
                            else
                            {
                                imageIndex = 1;
                            }
                        }

                        List<Rectangle> rects = sb.Tag as List<Rectangle>;
                        if (rects == null)
                        {
                            rects = new List<Rectangle>();
                            sb.Tag = rects;
                        }
                        // A rectangle is appended on every paint and the list is cleared when the
                        // background is drawn, so one button keeps a rectangle for each group it
                        // is drawn in.
                        rects.Add(r);

                        DrawButton(r, imageIndex, e, string.Empty, sb);
                    }
                    // Marks the caption as drawn here.
                    e.Handled = true;
                }
            }
            finally
            {
                isLocked = false;
            }
        }

        private System.Drawing.Rectangle GetCustomButtonBounds(Rectangle totalCaptionBounds, int index)
        {
            // For example, caption X 10, width 200 and index 2 give X 170, so that button spans
            // 170 to 190 at full caption height.
            return new Rectangle(totalCaptionBounds.X + totalCaptionBounds.Width - 20 * index,
                totalCaptionBounds.Top, 20, totalCaptionBounds.Height);
        }

        public List<SimpleButton> CustomButtons
        {
            get
            {
                return _customButtons;
            }
        }

        void currentNavBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Acts on mouse release. Only clicks that land in a group caption are looked at.
            NavBarHitInfo hi = ((NavBarControl)sender).CalcHitInfo(e.Location);
            if (hi.InGroupCaption)
            {
                // Handled ends true only when a custom button was hit, so other caption clicks are
                // left to the control.
                bool retval = false;
                // The click check and the painting code both treat a flag of true as enabled;
                // both accept NavBarGroupWithButton.EnableButton.
                if ((GroupButtonDisable.Keys.Contains(hi.Group.Name) && GroupButtonDisable[hi.Group.Name]) ||
                       (hi.Group is NavBarGroupWithButton && ((NavBarGroupWithButton)hi.Group).EnableButton))
                {
                    foreach (SimpleButton sb in CustomButtons)
                    {
                        List<Rectangle> rects = sb.Tag as List<Rectangle>;
                        // As in MouseMove, a button without a rectangle list ends the check for
                        // all remaining buttons.
                        if (rects == null) { break; }

                        foreach (Rectangle r in rects)
                        {
                            if (r.Contains(e.Location))
                            {
                                retval = true;
                                if (ButtonClicked != null)
                                {
                                    ButtonClicked(sb, new ButtonClickEventArgs() { Button = sb, Group = hi.Group });
                                }
                                // Leaves only this button's rectangles; the remaining buttons are
                                // still checked.
                                break;
                            }
                        }

                    }
                }
                ((DXMouseEventArgs)e).Handled = retval;
            }
        }
        public event ButtonClickedEventHandler ButtonClicked;
        /// <summary>
        /// Flags are stored by group name, so groups that share a name share a setting.
        /// </summary>
        internal void EnableButton(NavBarGroup group, bool p)
        {
            string name = group.Name;
            EnableButton(p, name);
        }

        /// <summary>
        /// Adds or overwrites the flag, then refreshes so the captions repaint with or without the
        /// buttons.
        /// </summary>
        private void EnableButton(bool p, string gn)
        {
            if (GroupButtonDisable.ContainsKey(gn))
                GroupButtonDisable[gn] = p;
            else
                GroupButtonDisable.Add(gn, p);
            currentNavBar.Refresh();
        }

        /// <summary>
        /// Stores p as the header flag. Given how the draw handlers read it, HideHeader(group,
        /// false) collapses the header.
        /// </summary>
        internal void HideHeader(NavBarGroup group, bool p)
        {
            string name = group.Name;
            if (GroupHeaderDisable.ContainsKey(name))
                GroupHeaderDisable[name] = p;
            else
                GroupHeaderDisable.Add(name, p);
            currentNavBar.Refresh();
        }
    }
}
