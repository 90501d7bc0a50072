/*
 * Builds one single-line message row inside a user control. InitMsg turns the message into display
 * text (localized when encoded, line breaks flattened) and shows it in a left-docked, auto-sized
 * label. Extended messages can also set named colors, a font style, a bold link bound to a named
 * command, and an icon. Clicking the label opens a message box when raw details exist. FadeInfo
 * exposes the blue channel of the background so callers can step it. Each InitMsg call adds new
 * child controls.
 */
#pragma warning disable 0105
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.XPath;
using System.Xml.Serialization;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using DevExpress.XtraPrinting.Links;
using Csla;
using Csla.Validation;
using SELTENIX.Core.Client.DxGui.UiImplementations;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using static SELTENIX.Core.Client.DxGui.Cops;

namespace SELTENIX.Core.Client.DxGui.UiImplementations {
    public partial class MessageItem : UserControl {
        /// <summary>
        /// Holds the message from the last InitMsg call.
        /// </summary>
        public SELTENIX.Core.Interfaces.IGinaMessage gmsg;

        public MessageItem() {
            InitializeComponent();
        }

        public void InitMsg(SELTENIX.Core.Interfaces.IGinaMessage gmsg, SELTENIX.Core.Client.Interfaces.Scope scope) {
            this.gmsg = gmsg;

            string text;
            {
                var tmp = gmsg.Message;
                // Only encoded localization elements go through the localizer; other text is shown
                // as is.
                if (!Cops.Localization.IsEncodedLocalizationElement(tmp)) {
                    text = tmp;
                } else {
                    text = Cops.Localization.LocalizeEncoded(tmp);
                }
                // Only CRLF pairs become spaces, so a lone LF stays in the text.
                text = text.Replace("\r\n", " ");
            }
            {
                SELTENIX.Core.Interfaces.IExtendedGinaMessage egmsg;

                lab = new Label();
                lab.Dock = DockStyle.Left;
                lab.AutoSize = true;
                lab.Text = text;

                if ((egmsg = gmsg as SELTENIX.Core.Interfaces.IExtendedGinaMessage) != null) {
                    if (egmsg.BackgroundColorName != null) {
                        lab.BackColor = Color.FromName(egmsg.BackgroundColorName);
                    }
                    if (egmsg.FontColorName != null) {
                        lab.ForeColor = Color.FromName(egmsg.FontColorName);
                    }
                    if (egmsg.FontStyleName != null) {
                        // Enum.Parse throws on an unknown name; a comma-separated value such as
                        // "Bold, Italic" combines flags.
                        lab.Font = new Font(lab.Font, (FontStyle)Enum.Parse(typeof(FontStyle), egmsg.FontStyleName));
                    }
                    if (egmsg.CommandName != null) {
                        SELTENIX.Core.Controls.Controls.GinaLinkLabel ol = new GinaLinkLabel();
                        ol.Dock = DockStyle.Left;
                        // With every child docked Left, the order in which Parent is set decides
                        // the left-to-right layout.
                        ol.Parent = this;
                        scope.Commands[egmsg.CommandName].AddInvoker(ol, "Click", (SELTENIX.Core.Client.Interfaces.CommandInvokerConfiguration)null, true);
                        ol.FontStyle = System.Drawing.FontStyle.Bold;
                    }
                    lab.Parent = this;

                    if (egmsg.ImageName != null) {
                        // The scaled size sets both the requested image size and the box width,
                        // which adds 14 px of padding, so 16 gives a width of 30.
                        int s = SELTENIX.Core.Client.Helpers.UiHelper.ScaleImage(16);
                        PictureBox pbx = new PictureBox();
                        pbx.Dock = DockStyle.Left;
                        pbx.Width = s + 14;
                        pbx.Image = Ui.GetSizedImage(egmsg.ImageName, s);
                        pbx.Parent = this;
                    }
                } else {
                    lab.Parent = this;
                }
            }

            // The lambda captures the gmsg parameter, not the field, and shows the raw Message
            // rather than the localized text.
            this.lab.Click += new EventHandler((o, e) => {
                var egmsg = gmsg as SELTENIX.Core.Interfaces.IExtendedGinaMessage;
                if (egmsg != null && egmsg.RawDetails != null) {
                    (new SELTENIX.Core.Client.Interfaces.MsgBox() { MessageText = egmsg.Message, AdditionalText = egmsg.RawDetails }).Show();
                }
            });
        }

        public int FadeInfo {
            get {
                return BackColor.B;
            }
            set {
                // Keeps alpha and forces red and green to 255, so value 200 gives a pale yellow;
                // values outside 0 to 255 make FromArgb throw.
                this.BackColor = Color.FromArgb(BackColor.A, 255, 255, value);
            }
        }
    }
}
