/*
 * Adapts a DevExpress BarCheckItem to the IInvokerOperations contract, so a CommandObject can
 * drive its caption, glyph, visibility, enabled state and click handling through an untyped
 * object. Every public member casts its object argument to BarCheckItem. SetVisible and SetEnabled
 * both call ModifyParents, which recomputes the enabled state of the sub-menus and popup owner
 * buttons that link to the item. SyncWithCommand shows the command's checked state through a bold
 * font and a caption prefix, and sets the item's own Checked flag to false.
 */
#region UsingDirectives

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using Image=System.Drawing.Image;
using Icon=System.Drawing.Icon;
#endregion

namespace SELTENIX.Core.Client.DxGui.InvokerOperations
{
    internal class BarCheckItemInvokerOperations : IInvokerOperations
    {
        #region IInvokerOperations Members

        /// <summary>
        /// Marks the item by painting its border, background and disabled background LimeGreen;
        /// only the object argument is read.
        /// </summary>
        public void Tag(CommandObject c, object o, bool isPermissions, bool isFunctionality)
        {
            BarCheckItem barCheckItem = (BarCheckItem) o;

            barCheckItem.Appearance.BorderColor = Color.LimeGreen;
            barCheckItem.Appearance.BackColor = Color.LimeGreen;
            barCheckItem.AppearanceDisabled.BackColor = Color.LimeGreen;
        }


        /// <summary>
        /// Changes Enabled and refreshes the parents only when the value actually differs, so
        /// repeated calls with the same value do no parent work.
        /// </summary>
        public void SetEnabled(object o, bool val)
        {
            BarCheckItem barButtonItem = (BarCheckItem) o;

            if (barButtonItem.Enabled != val)
            {
                barButtonItem.Enabled = val;
                ModifyParents(barButtonItem);
            }
        }

        /// <summary>
        /// For each link of the item, a BarSubItem owner is enabled exactly when
        /// GetChildrenEnableness says so. Otherwise, if the link belongs to a GinaPopupMenu with an
        /// owner button, that button is enabled only when some link passes every check below.
        /// </summary>
        private void ModifyParents(BarCheckItem barButtonItem)
        {
            foreach (BarItemLink bil in barButtonItem.Links)
            {
                BarSubItem bsi;

                bsi = bil.OwnerItem as BarSubItem;
                if (bsi != null)
                {
                    bool enabled = GetChildrenEnableness(bsi);

                    if (enabled != bil.OwnerItem.Enabled)
                    {
                        bil.OwnerItem.Enabled = enabled;
                    }
                }
                else
                {
                    var par = bil.LinkedObject as GinaPopupMenu;
                    if (par != null)
                    {
                        BarButtonItem barButtonItem1 = par.OwnerButton;
                        if (barButtonItem1 != null)
                        {
                            var hasAppointed = false;
                            // Stops at the first usable link, so the owner button shows the
                            // SuperTip of the earliest enabled, visible item in menu order.
                            foreach (BarItemLink b in par.ItemLinks)
                            {
                                if (b.Enabled && b.Visible && (b.Item.Enabled && b.Item.Visibility == BarItemVisibility.Always))
                                {
                                    barButtonItem1.SuperTip = b.Item.SuperTip;
                                    hasAppointed = true;
                                    break;
                                }
                            }

                            if (hasAppointed)
                                barButtonItem1.Enabled = true;
                            else
                                barButtonItem1.Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when at least one child item is enabled and at least one is not
        /// Never-visible; these may be different children. Example: a disabled visible child plus
        /// an enabled hidden child gives true. With no links, the result is false.
        /// </summary>
        private bool GetChildrenEnableness(BarSubItem bsi)
        {
            bool enabled = false, visible = false;
            foreach (BarItemLink bil in bsi.ItemLinks)
            {
                if (bil.Item.Enabled)
                    enabled = true;

                if (bil.Item.Visibility != BarItemVisibility.Never)
                    visible = true;


                // Both flags only ever turn on, so the loop can stop once both are set.
                if (enabled && visible)
                {
                    break;
                }
            }

            return enabled ? visible : false;
        }


        /// <summary>
        /// Always recomputes the parents, even when the visibility did not change.
        /// </summary>
        public void SetVisible(object o, bool val)
        {
            if (val)
                ((BarCheckItem) o).Visibility = BarItemVisibility.Always;
            else
                ((BarCheckItem) o).Visibility = BarItemVisibility.Never;

            ModifyParents((BarCheckItem) o);
        }

        public void SetText(object o, string text)
        {
            ((BarCheckItem) o).Caption = text;
        }

        public string GetText(object o)
        {
            return ((BarCheckItem) o).Caption;
        }


        /// <summary>
        /// Applies visibility first and enabled state second; each step refreshes the parent menus
        /// on its own.
        /// </summary>
        public void SetAccessibility(CommandObject c, object o, bool visible, bool enabled)
        {
            SetVisible(o, visible);
            SetEnabled(o, enabled);
        }


        public void AssignExecutionEvents(object o, CommandObject c)
        {
            ((BarCheckItem) o).ItemClick += 
                delegate(object ob, ItemClickEventArgs e)
                                            {
                                                // Drops a click that arrives within 150 ms of the
                                                // last accepted one. The timestamp is a field, so
                                                // the window is shared by every item wired through
                                                // this instance.
                                                if (lastClickTime.AddMilliseconds(150) > DateTime.Now)
                                                    return;

                                                lastClickTime = DateTime.Now;

                                                // Runs the command through Cops.ExecuteLater instead
                                                // of calling it directly inside the click handler.
                                                Cops.ExecuteLater(() => c.ExecuteFromUi(o));
                                            }
                ;
        }

        public void SetImage(object o, string name, Icon icon, Image image)
        {
            int size;

            BarManager manager = ((BarCheckItem) o).Manager;

            // Uses the manager's ImageList height when there is one, for example 16 for a 16x16
            // list, and falls back to 24 otherwise; the same image then fills both glyph slots.
            if (manager.Images != null && manager.Images is ImageList)
                size = ((ImageList) manager.Images).ImageSize.Height;
            else
                size = 24;

            Image image2 = Cops.Ui.GetSizedImage(name, size);

            ((BarCheckItem) o).Glyph = image2;
            ((BarCheckItem) o).LargeGlyph = image2;
        }

        /// <summary>
        /// Holds the time of the last accepted click for the debounce above.
        /// </summary>
        private DateTime lastClickTime = new DateTime(2012, 1, 1);

        #endregion


        /// <summary>
        /// Gives "●" as the caption prefix for Partial and null for every other state.
        /// Concatenating null with the text leaves the caption unchanged.
        /// </summary>
        internal static string GetAdd(CheckedStateEnum cce)
        {
            switch (cce)
            {
                case CheckedStateEnum.Partial:
                    return "●";

                default:
                    return null;
            }
        }

        public void SyncWithCommand(object o, CommandInvokerConfiguration cic, CommandObject c, SyncModeEnum syncMode)
        {
            var barCheckItem = (BarCheckItem) o;

            string start = null;
            if (c.Attribute.UsesCheckedState)
            {
                // Yes and Senior make the font bold; the font is replaced only when UseFont was
                // off, so bold is not applied twice. Any other state turns UseFont off again.
                if (c.CheckedState == CheckedStateEnum.Yes || c.CheckedState == CheckedStateEnum.Senior)
                {
                    if (!barCheckItem.Appearance.Options.UseFont)
                    {
                        barCheckItem.Appearance.Font = new System.Drawing.Font(barCheckItem.Appearance.Font,
                                                                               System.Drawing.FontStyle.Bold);
                        barCheckItem.Appearance.Options.UseFont = true;
                    }
                }
                else
                {
                    barCheckItem.Appearance.Options.UseFont = false;
                }

                start = GetAdd(c.CheckedState);
            }

            // The caption is not touched in IconOnly mode, and the glyph below is not touched in
            // TextOnly mode or when the command has no image name.
            if (cic.SyncText && cic.ShowMode != ShowModeEnum.IconOnly)
            {
                if (cic.UseShortText)
                {
                    barCheckItem.Caption = start + c.ShortText;
                }
                else
                {
                    barCheckItem.Caption = start + c.Text;
                }
            }

            if (cic.SyncGraphic)
            {
                if (cic.ShowMode != ShowModeEnum.TextOnly)
                {
                    if (c.ImageName != null)
                    {
                        Image bitmap = Cops.Ui.GetSizedImage(c.ImageName, cic.ImageSize);

                        barCheckItem.Glyph = bitmap;
                        barCheckItem.LargeGlyph = bitmap;
                    }
                }
            }

            ((BarCheckItem) o).Checked = false;
        }
    }
}
