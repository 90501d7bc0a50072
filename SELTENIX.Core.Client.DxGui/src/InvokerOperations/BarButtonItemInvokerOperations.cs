/*
 * Adapts DevExpress BarButtonItem objects to the command invoker operations, casting the untyped
 * object to a BarButtonItem for each call. Captions, glyphs, visibility and enabled state are
 * written straight onto the item. After a visibility or enabled change, ModifyParents recalculates
 * each containing BarSubItem, or the owner button of a GinaPopupMenu, from its children's state.
 * Clicks are throttled and the command's execution is queued through Cops.ExecuteLater.
 * SyncWithCommand copies the command's text, checked-state prefix and image onto the item and its
 * links.
 */
using System;
using System.Drawing;
using SELTENIX.Core.Client.DxGui.UiImplementations;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraBars;
using DevExpress.Utils;
using System.Windows.Forms;
using SELTENIX.Core.Controls.Controls;

namespace SELTENIX.Core.Client.DxGui.InvokerOperations
{
    class BarButtonItemInvokerOperations : IInvokerOperations
    {
        /// <summary>
        /// Marks the item by painting its border and background lime green.
        /// </summary>
        public void Tag(CommandObject c, object o, bool isPermissions, bool isFunctionality)
        {
           ((BarButtonItem) o).Appearance.BorderColor = Color.LimeGreen;
           ((BarButtonItem) o).Appearance.BackColor = Color.LimeGreen;
        }

        public void SetEnabled(CommandObject c, object o, bool val)
        {
            var barButtonItem = (BarButtonItem) o;
            barButtonItem.Enabled = val;

            // Enabling or disabling a child can change whether its parent menu should stay
            // enabled, so the parents are recalculated after every change.
            ModifyParents(c, barButtonItem);
        }

        /// <summary>
        /// Walks every link of the item, because the same item can sit in several menus. A
        /// BarSubItem owner takes the state of its own children. Otherwise a GinaPopupMenu with an
        /// owner button passes that state to the button.
        /// </summary>
        private void ModifyParents(CommandObject c, BarButtonItem barButtonItem)
        {
            foreach (BarItemLink bil in barButtonItem.Links)
            {
                bool isEnabled = false;
                bool isVisible = false;

                var barSubItem = bil.OwnerItem as BarSubItem;

                if (barSubItem != null)
                {
                    TestChildrenEnableness(c, barSubItem.ItemLinks, out isEnabled, out isVisible);

                    // Properties are written only when the value differs, so an unchanged parent
                    // is not touched.
                    if (isVisible && bil.OwnerItem.Visibility != BarItemVisibility.Always)
                        bil.OwnerItem.Visibility = BarItemVisibility.Always;

                    if (!isVisible && bil.OwnerItem.Visibility != BarItemVisibility.Never)
                        bil.OwnerItem.Visibility = BarItemVisibility.Never;

                    if (isEnabled != bil.OwnerItem.Enabled)
                        bil.OwnerItem.Enabled = isEnabled;
                }
                else
                {
                    // A link with no BarSubItem owner may belong to a popup menu hung under a
                    // button, and that button is then treated like a submenu.
                    var gpm = bil.LinkedObject as GinaPopupMenu;
                    if (gpm != null)
                    {
                        var gbb = gpm.OwnerButton;
                        if (gbb != null)
                        {
                            TestChildrenEnableness(c, gpm.ItemLinks, out isEnabled, out isVisible);

                            if (gbb.Visibility != BarItemVisibility.Never && isVisible == false)
                                gbb.Visibility = BarItemVisibility.Never;
                            else if (gbb.Visibility != BarItemVisibility.Always && isVisible)
                                gbb.Visibility = BarItemVisibility.Always;

                            if (isEnabled != gbb.Enabled)
                                gbb.Enabled = isEnabled;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans the child links until the first one that is visible, where any visibility other
        /// than Never counts as visible. With no children, or with all of them set to Never, both
        /// outputs are false unless the switch below overrides them.
        /// </summary>
        private void TestChildrenEnableness(CommandObject c, BarItemLinkCollection bcol, out bool enabled, out bool visible)
        {
            bool isVisible = false, isEnabled = false;

            foreach (BarItemLink bil in bcol)
            {
                if (bil.Item.Enabled)
                    isEnabled = true;

                if (bil.Item.Visibility != BarItemVisibility.Never)
                    isVisible = true;

                if (isVisible)
                    break;
            }

            enabled = isVisible;
            visible = isVisible;

            // Only IsNotApplicable changes the result: it keeps the parent visible even when no
            // child is visible. Every other status leaves the scanned values as they are.
            switch (c.Scope.LastInvisibleCommandStatus)
            {
                case GinaCommandStatus.NotInitialized:
                    break;
                case GinaCommandStatus.IsNotApplicable:
                    visible = true;
                    break;
                case GinaCommandStatus.IsDisabled:
                    break;
                case GinaCommandStatus.IsCollapsed:
                    break;
                case GinaCommandStatus.IsFine:
                    break;
            }
        }

        public void SetVisible(CommandObject c, object o, bool val)
        {
            ((BarButtonItem) o).Visibility = val ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Hiding the last visible child hides its parent menu or owner button, and showing one
            // brings it back.
            ModifyParents(c, (BarButtonItem)o);
        }

        /// <summary>
        /// Time of the last accepted click on this item, used by the click throttle in
        /// AssignExecutionEvents.
        /// </summary>
        private DateTime lastClickTime = new DateTime(2012, 1, 1);


        public void SetText(object o, string text)
        {
            ((BarButtonItem) o).Caption = text;
        }

        public string GetText(object o)
        {
            return ((BarButtonItem) o).Caption;
        }

        public void SetAccessibility(CommandObject c, object o, bool visible, bool enabled)
        {
            // Visibility is set before enabled state, and each setter recalculates the parents, so
            // they are evaluated twice.
            SetVisible(c, o, visible);
            SetEnabled(c, o, enabled);
        }

        public void AssignExecutionEvents(object o, CommandObject c)
        {
            ((BarButtonItem) o).ItemClick += delegate
                                                 {
                                                     // Clicks that arrive within 150 ms of the previously
                                                     // accepted one are dropped. For example, a second
                                                     // click 100 ms after the first is ignored, while one
                                                     // after 200 ms runs.
                                                     if (lastClickTime.AddMilliseconds(150) > DateTime.Now) return;
                                                     lastClickTime = DateTime.Now;

                                                     // The command runs later through Cops.ExecuteLater
                                                     // instead of inside the click handler.
                                                     Cops.ExecuteLater(() => { c.ExecuteFromUi(o);});
                                                 };

        }


        public void SetImage(object o, string name, Icon icon, Image image)
        {
            // The requested size follows the bar manager's ImageList height when one is set, for
            // example 16 for a 16×16 list, and is 24 otherwise.
            int tryGetSize;

            var bm = ((BarButtonItem)o).Manager;
            if (bm.Images != null && bm.Images is ImageList)
                tryGetSize = ((ImageList) bm.Images).ImageSize.Height;
            else
                tryGetSize = 24;

            var img = Cops.Ui.GetSizedImage(name, tryGetSize);

            ((BarButtonItem)o).Glyph = img;
            ((BarButtonItem)o).LargeGlyph = img;
        }

        public void SyncWithCommand(object o, CommandInvokerConfiguration cic, CommandObject c, SyncModeEnum syncMode)
        {
            BarButtonItem bi = (BarButtonItem) o;
            // Stays null when the command has no checked state, and concatenating null with a
            // string gives just the text.
            string add = null;

            if (c.Attribute.UsesCheckedState)
            {
                add = InvokerOperationsCommon.GetAdd(c.CheckedState);
            }

            // Text is synced unless the item shows only a graphic, and the image is synced unless
            // it shows only text.
            if (cic.SyncText && cic.ShowMode != ShowModeEnum.Graphic)
            {
                if (cic.UseShortText)
                {
                    ((BarButtonItem)o).Caption = add + c.ShortText;
                }
                else
                {
                    ((BarButtonItem)o).Caption = add + c.Text;
                }
            }

            if (cic.SyncGraphic && cic.ShowMode != ShowModeEnum.Text)
            {

                if (c.ImageName != null)
                {

                    int height = cic.ImageSize;


                    // An existing glyph's height overrides the configured size, so the item keeps
                    // its current image size.
                    if (((BarButtonItem)o).Glyph != null)
                        height = ((BarButtonItem)o).Glyph.Height;

                    

                    Image img = Cops.Ui.GetSizedImage(c.ImageName, height);
                    

                    if (img != null)
                    {
                        ((BarButtonItem)o).Glyph = img;
                        ((BarButtonItem) o).LargeGlyph = img;

                        //now we have to set the image for the links
                        foreach (BarItemLink bil in ((BarItem) bi).Links)
                        {
                            // Only links that carry their own glyph are updated. The image is
                            // fetched again when a link's size differs, and img keeps the most
                            // recently fetched image for the next link.
                            if (bil.UserGlyph != null)
                            {
                                if (bil.UserGlyph.Height != img.Height)
                                    img = Cops.Ui.GetSizedImage(c.ImageName, bil.UserGlyph.Height);

                                if (img != null)
                                    bil.UserGlyph = new Bitmap(img);
                            }
                        }
                    }
                }
            }
        }
    }
}
