/*
 * Builds DevExpress super tooltips from hint settings and lets command tooltips be built late.
 * MakeCommandToolTipDummie makes a placeholder whose only item text is cmd followed by the command
 * name; MakeToolTipControllerBeforeShow hooks a controller so that, just before showing, such a
 * placeholder is replaced by the full tooltip of the named command found in the given scope.
 * MakeSuperToolTip lays out header, content and footer items, with separators only between
 * sections that are present.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using DevExpress.Utils;

namespace SELTENIX.Core.Controls.Helpers
{
    public static class SuperTipHelper
    {
        public static SuperToolTip MakeCommandToolTipDummie(CommandObject co)
        {
            return new SuperToolTip { Items = { "cmd" + co.Name } };
        }
        public static SuperToolTip MakeCommandToolTip(CommandObject co)
        {
            return MakeSuperToolTip(co.HintSettings);
        }

        /// <summary>
        /// Item order is header title, separator, main content, then a separator and item for each
        /// of ContentText2 and ContentText3, then separator and footer title. With only HeaderText
        /// and FooterText set, the result is title, separator, footer title; with only FooterText
        /// set, it is the footer title alone.
        /// </summary>
        public static SuperToolTip MakeSuperToolTip(HintSettings hint)
        {
            SuperToolTip result = new SuperToolTip();
            if (hint.AllowHtmlText)
                result.AllowHtmlText = DefaultBoolean.True;

            if (hint.HeaderImage != null || hint.HeaderText != null)
            {
                result.Items.Add(new ToolTipTitleItem() { Image = hint.HeaderImage, Text = hint.HeaderText });
            }

            // This separator needs both a header and main text, so a tooltip with only one of them
            // has no leading separator.
            if (hint.ContentText != null && (hint.HeaderImage != null || hint.HeaderText != null))
            {
                result.Items.Add(new ToolTipSeparatorItem());
            }

            ToolTipItem ti = null;

            if (hint.ContentText != null)
            {
                ti = new ToolTipItem { Text = hint.ContentText };
                result.Items.Add(ti);
            }

            // An image without ContentText still gets its own item holding only the image; with
            // text, the image goes on the same item as the text.
            if (hint.ContentImage != null)
            {
                if (ti == null)
                {
                    ti = new ToolTipItem();
                    result.Items.Add(ti);
                }

                ti.Image = hint.ContentImage;
                
            }

            if (hint.ContentText2 != null)
            {
                result.Items.Add(new ToolTipSeparatorItem());
                ToolTipItem i2 = new ToolTipItem { Text = hint.ContentText2 };
                // ContentImage2 and ContentImage3 are shown only together with their text; set
                // alone they are ignored.
                if (hint.ContentImage2 != null)
                {
                    i2.Image = hint.ContentImage2;
                    
                }
                result.Items.Add(i2);
            }

            if (hint.ContentText3 != null)
            {
                result.Items.Add(new ToolTipSeparatorItem());
                ToolTipItem i = new ToolTipItem { Text = hint.ContentText3 };
                if (hint.ContentImage3 != null)
                {
                    i.Image = hint.ContentImage3;
                    
                }
                result.Items.Add(i);
            }

            if (hint.FooterText != null && (hint.ContentText != null || hint.HeaderImage != null || hint.HeaderText != null))
            {
                result.Items.Add(new ToolTipSeparatorItem());
            }

            if (hint.FooterText != null)
            {
                result.Items.Add(new ToolTipTitleItem() { Text = hint.FooterText });
            }

            return result;
        }

        public static void MakeToolTipControllerBeforeShow(ToolTipController toolTipController, Scope scope)
        {
            toolTipController.BeforeShow += (o, e) =>
                {
                    // The scope is captured when the handler is attached, so every lookup uses
                    // that scope.
                    if (e.SuperTip != null && e.SuperTip.Items.Count > 0)
                    {
                        ToolTipItem i = e.SuperTip.Items[0] as ToolTipItem;

                        // Any tooltip whose first item text starts with cmd is rebuilt; Remove(0,
                        // 3) strips the prefix, so cmdSave looks up the command Save.
                        if (i != null && i.Text != null && i.Text.IndexOf("cmd") == 0)
                        {
                            string name = i.Text.Remove(0, 3);
                            CommandObject c = scope.Commands[name];
                            e.SuperTip = MakeCommandToolTip(c);


                        }
                    }

                };
        }
    }
}
