/*
 * Shows a modal message dialog whose choices are link labels instead of buttons. A caller sets
 * message, title, font and button set through the IMessageBox members, optionally adds custom
 * button texts, images, extra details or a custom control, and then calls Show, which blocks in
 * ShowDialog. Setting Buttons fills the links list that later drives keyboard shortcuts and
 * vertical layout, so it must run before Show. OnShown applies custom texts, centres the links and
 * adds the custom content; any chosen link or shortcut ends the dialog by setting DialogResult.
 * Two auxiliary links capture screenshots, either to a temp file whose path goes to the clipboard
 * or as attachments for a mail form built from MailSettings.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Services;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Helpers;
using DevExpress.XtraEditors;
using System.Drawing;
using SELTENIX.Core.Controls.Controls;
using System.Drawing.Imaging;
using System.ComponentModel;

namespace SELTENIX.Core.Client.DxGui
{
    public partial class DxMessageBox : XtraForm, SELTENIX.Core.Client.Services.IMessageBox
    {
        /// <summary>
        /// Links made visible by SetLink, in the order the Buttons setter adds them; the order
        /// decides which link wins a first-letter shortcut and the top-to-bottom order in vertical
        /// layouts.
        /// </summary>
        List<LinkLabel> links = new List<LinkLabel>();
        private DevExpress.XtraEditors.MemoEdit textBoxMessage;
        private SELTENIX.Core.Controls.Controls.PicturePanel buttonsPanel;
        private SimpleButton buttonCancel;
        private SimpleButton buttonNo;
        private SimpleButton buttonYes;
        private SimpleButton buttonOk;
        private DevExpress.XtraEditors.CheckEdit checkDebug;
        private PictureBox pictureBox1;
        private Panel panelImages;
        private PictureBox pictureBox2;
        private GinaLink linkMoreInfo;
        private MemoEdit moreInfoEdit;
        private GinaLink linkCancel;
        private GinaLink linkNo;
        private GinaLink linkYes;
        private GinaLink linkOk;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.PanelControl panelControlForText;
        /// <summary>
        /// Filled by AssignCustomButtons, one entry per custom button that maps to a known link;
        /// OnKeyDown reads it to find custom shortcuts and to keep Escape away from links that have
        /// their own shortcut.
        /// </summary>
        private List<ButtonCustomizationPair> customizationPairs = new List<ButtonCustomizationPair>();
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private GinaLink linkScreenShot;
        private GinaLink linkMail;
        private DevExpress.XtraEditors.SplitterControl splitter;
        /// <summary>
        /// Lets DxMessageBox_Activated set the initial focus only on the first activation, so later
        /// reactivations do not pull focus back to the default link.
        /// </summary>
        bool first = true;

        /// <summary>
        /// Takes the main form's icon when the UI service and its main form exist; otherwise the
        /// form keeps its own icon.
        /// </summary>
        public DxMessageBox() 
        {
            InitializeComponent();
            if (Cops.Ui != null && Cops.Ui.MainForm != null)
                Icon = Cops.Ui.MainForm.Icon;
        }

        string IMessageBox.Message
        {
            // Only the memo text is set here; OnShown later checks whether it begins with "<html>"
            // to switch to a rich text view.
            set { textBoxMessage.Text = value; }
        }
        System.Drawing.Font _font;

        /// <summary>
        /// The value is stored even when null, but a null value leaves the memo's current font
        /// untouched.
        /// </summary>
        System.Drawing.Font IMessageBox.Font
        {
            get { return _font; }
            set { 
                _font = value;
                if (_font != null)
                {
                    textBoxMessage.Font = value;
                    textBoxMessage.Properties.Appearance.Font = value;
                }
            }
        }

        string IMessageBox.Title
        {
            // Sets both the window caption and the bold header label, which the mail link later
            // uses as the mail subject.
            set { Text = value; labelTitle.Text = value; }
        }

        /// <summary>
        /// Returns the form's DialogResult as a number, e.g. OK gives 1 and Cancel gives 2 by the
        /// WinForms enum values.
        /// </summary>
        int IMessageBox.Result { get { return (int)DialogResult; } }

        MessageBoxButtons buttons;
        FormEnabled fe;
        #region IMessageBox Members
        Form _ModalParent;

        public List<ButtonCustomization> CustomButtons { get; set; }

        /// <summary>
        /// The number is cast to MessageBoxButtons; values other than the four handled cases show
        /// no link at all.
        /// </summary>
        int IMessageBox.Buttons
        {
            set
            {
                this.buttons = (MessageBoxButtons)value;
                // The close box is disabled first and only the single-OK case enables it again, so
                // dialogs offering a real choice must be ended through a link.
                fe = new FormEnabled();
                fe.FormCloseEnabled(this, false);
                switch (buttons)
                {
                    case MessageBoxButtons.OK:
                        SetLink(linkOk, "Ok", "ok", true);
                        fe.FormCloseEnabled(this, true);
                        break;
                    case MessageBoxButtons.OKCancel:
                        SetLink(linkOk, "Ok", "ok", true);
                        SetLink(linkCancel, "Cancel", "anuluj", true);
                        break;
                    case MessageBoxButtons.YesNo:
                        SetLink(linkYes, "Yes", "tak", true);
                        SetLink(linkNo, "No", "nie", true);
                        break;
                    case MessageBoxButtons.YesNoCancel:
                        SetLink(linkYes, "Yes", "tak", true);
                        SetLink(linkNo, "No", "nie", true);
                        SetLink(linkCancel, "Cancel", "anuluj", true);
                        break;
                }
            }
        }

        /// <summary>
        /// Key handling runs in three stages, and each stage returns once it acts: custom
        /// shortcuts, then Escape, then the first letter of a link's text. Form-level key events
        /// are possible because the form previews keys.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (customizationPairs.Count > 0)
            {
                //przetworzenie customizationPairs i znalezienie
                //takiego, ktory ma taki sam shortcut jak data.KeyValue
                foreach (ButtonCustomizationPair bcp in customizationPairs)
                {
                    // A custom shortcut fires only when its link is visible; the first matching
                    // pair in customizationPairs wins.
                    if (bcp.Customization.Shortcut != null
                        && bcp.Customization.Shortcut.Value == e.KeyCode)
                    {
                        //jezeli znaleziony zostal pasujacy customizationPair
                        //wywolujemy operacje tak jakbysmy kliknali w link buttona,
                        //ktory daje informacje dla tego DialogResult
                        if (bcp.Link != null && bcp.Link.Visible)
                        {
                            linkClickedAction(bcp.Link);
                            return;
                        }
                    }
                }
            }
            // Escape picks Cancel when it is visible, otherwise No; a link whose customization
            // defines its own shortcut is skipped, so Escape then does nothing. Escape never falls
            // through to the letter matching below.
            if(e.KeyCode == Keys.Escape)
            {
                if (linkCancel.Visible)
                {
                    ButtonCustomizationPair bcp =
                        customizationPairs.Where(p => p.Link == linkCancel).FirstOrDefault();
                    if (bcp == null || (bcp != null && bcp.Customization.Shortcut == null))
                    {
                        linkClickedAction(linkCancel);
                    }
                }
                else
                {
                    ButtonCustomizationPair bcp =
                        customizationPairs.Where(p => p.Link == linkNo).FirstOrDefault();
                    if (bcp == null || (bcp != null && bcp.Customization.Shortcut == null))
                    {
                        if (linkNo.Visible)
                            linkClickedAction(linkNo);
                    }
                }
                return;
            }

            // The key's enum name gives the letter, e.g. Keys.N gives "N", compared as 'n' and 'N'
            // so case in the link text does not matter.
            string s = Enum.GetName(typeof(Keys), e.KeyCode);
            if (s == null || s.Length == 0) return;

            // With custom content present, letter shortcuts work only while the focus is on the
            // button panel or a link, so typing into the custom control does not close the dialog.
            if (CustomContentInfo != null && ActiveControl != buttonsPanel && !(ActiveControl is GinaLink))
               return;
            char c = s.ToLower()[0];
            char d = s.ToUpper()[0];
            foreach (LinkLabel ll in links)
            {
                // Trim removes the five spaces SetLink puts in front of text that has an image, so
                // the first real letter is compared.
                string text = ll.Text.Trim();
                if (text == null || text.Length == 0)
                    continue;
                if (text[0] == c || text[0] == d)
                {
                    linkClickedAction(ll);
                    return;
                }
            }
        }

        /// <summary>
        /// Passes every key straight to the base class; all custom key handling lives in OnKeyDown
        /// and linkKeyDown.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData); ;
        }
        /// <summary>
        /// Registers the link for shortcuts and layout, then sets its text from the localization
        /// service when a main scope exists, or from PreLocalize before that.
        /// </summary>
        private void SetLink(LinkLabel link, string localizationKey, string imageName, bool visible)
        {
            links.Add(link);
            if (Cops.Core.MainScope != null)
            {
                link.Text = Cops.Localization.LocalizeString("MessageButtonDisplayName", localizationKey);
            }
            else
            {
                link.Text = PreLocalize(localizationKey);
            }
            // The image is loaded at 16 pixels scaled for the current display; when found, five
            // leading spaces make room for it on the left. Example: "Ok" becomes "     Ok" with
            // length 7, so LinkArea starts at 5 with length 2 and only the word reacts as a link.
            var im = Cops.Ui.GetSizedImage(imageName, UiHelper.ScaleImage(16));
            if (im != null)
            {
                link.Image = Cops.Ui.GetSizedImage(imageName, UiHelper.ScaleImage(16));
                link.Text = "     " + link.Text;
                link.LinkArea = new LinkArea() { Start = 5, Length = link.Text.Length - 5 };
            }
            link.Visible = visible;
            link.ForeColor = System.Drawing.SystemColors.HotTrack;
            link.LinkColor = System.Drawing.SystemColors.HotTrack;
        }

        /// <summary>
        /// Fallback texts used before the localization service is available; any key other than the
        /// three listed, such as "Ok", is returned unchanged.
        /// </summary>
        private string PreLocalize(string localizationKey)
        {
            switch (localizationKey)
            {
                case "Yes": return "Tak";
                case "No": return "Nie";
                case "Cancel": return "Anuluj";
            }
            return localizationKey;
        }

        public ButtonsAlignment ButtonsAlignment{ get; set; }

        /// <summary>
        /// Prepares the optional parts, owner and layout, then blocks in ShowDialog until a link
        /// sets DialogResult; after it returns the main window is brought forward again.
        /// </summary>
        void IMessageBox.Show()
        {
            // The wait cursor is turned off so the user sees a normal pointer while the dialog
            // waits for input.
            WaitCursor.Enabled = false;
            if (MoreInfo == null)
            {
                linkMoreInfo.Visible = false;
                splitter.Visible = false;
            }
            else
                linkMoreInfo.Text = Cops.Localization.LocalizeString("MessageButtonDisplayName", "MoreInformation");
            // Images narrower than 130 pixels are centred at their own size; wider ones are
            // stretched to fill the picture box.
            if (Image != null)
            {
                if (Image.Size.Width < 130)
                    pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
                else pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
                pictureBox2.Image = Image;
                pictureBox2.Visible = true;
                panelImages.Visible = true;
            }
            if( System.Diagnostics.Debugger.IsAttached )
            {
                checkDebug.Visible = true;
            }

            // The dialog becomes topmost if any open form is topmost, so it is not hidden behind
            // such a form.
            foreach (Form form in Application.OpenForms)
                if (form.TopMost)
                    TopMost = true;

            ShowInTaskbar = false;        
            // The main form owns the dialog when the UI service provides one; otherwise the second
            // open form, if there is one, is used as owner.
            if (Cops.Ui != null && Cops.Ui.MainForm != null)
                Cops.Ui.MainForm.AddOwnedForm(this);
            else
            {
                if (Application.OpenForms.Count > 1)
                {
                    Application.OpenForms[1].AddOwnedForm(this);
                }
            }
          
            // After the dialog is shown, a delayed action brings its window to the front, skipped
            // if the form was disposed in the meantime.
            this.Shown += (o, e) => Sync.SyncDelayed = () => { if (!IsDisposed) WinHelpers.BringWindow(Handle); };
            if (ButtonsAlignment == Interfaces.ButtonsAlignment.Vertical || ButtonsAlignment == Interfaces.ButtonsAlignment.FullHorizontal)
            {
                // Links are stacked with a 5-pixel gap and padding. Example: 3 links of height 17
                // give a panel height of 3 * 22 + 10 = 76 and Y positions 5, 27 and 49.
                buttonsPanel.Height = links.Count * (links[0].Height + 5) + 10;
                int i = 0;
                foreach (var link in links)
                {
                    link.Location = new System.Drawing.Point() { X = 5, Y = (i * (link.Height + 5)) + 5 };
                    // FullHorizontal stretches each link across the panel, less 50 pixels, and
                    // anchors it left and right so it follows later width changes.
                    if (ButtonsAlignment == Interfaces.ButtonsAlignment.FullHorizontal)
                    {
                        link.AutoSize = false;
                        link.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                        link.Width = buttonsPanel.Width - 50;
                    }
                    i++;
                }
            }
            ShowDialog(ModalParent);
            if (Cops.Ui.MainForm != null)
            {
                WinHelpers.BringWindow(Cops.Ui.MainForm.Handle);
            }
        }

        /// <summary>
        /// Looked up lazily from the core service's UI service; while no core instance exists it
        /// returns null and is queried again on the next read.
        /// </summary>
        private Form ModalParent
        {
            get
            {
                if (_ModalParent == null)
                {
                    if (GinaCoreService.Instance != null)
                    {
                        IUiService uis = GinaCoreService.Instance.GetService<IUiService>();
                        _ModalParent = uis.MainForm;
                    }
                }
                return _ModalParent;
            }
        }


        /// <summary>
        /// The lower-cased enum name is looked up as a 128-pixel UI image; when none exists, an
        /// icon file named by the enum name in original case under the startup path's
        /// LocalRepository\Icons folder is loaded at 128x128 and converted to a bitmap. Returns
        /// null when neither is found.
        /// </summary>
        private static Image GetMsgImage(MsgBoxType boxType)
        {
            Image bitmap = null;
            int size = 128;
            string name = Enum.GetName(typeof(MsgBoxType), boxType);
            bitmap = Cops.Ui.GetSizedImage(name.ToLower(), size);
            if (bitmap == null)
            {
                string path = Application.StartupPath + "\\LocalRepository\\Icons\\" + name + ".ico";
                if(System.IO.File.Exists( path ))
                    return new System.Drawing.Icon( path, new System.Drawing.Size(size, size)).ToBitmap();
            }
            if (bitmap != null)
                return bitmap;
            else
                return null;
        }
        /// <summary>
        /// Vertical and FullHorizontal layouts are positioned in Show instead, so this only centres
        /// horizontally laid-out links.
        /// </summary>
        private void AlignButtons()
        {
            if (ButtonsAlignment == Interfaces.ButtonsAlignment.Vertical || ButtonsAlignment == Interfaces.ButtonsAlignment.FullHorizontal)
                return;
            int cnt = 0;
            int msgwidth = 0;
            if (linkOk.Visible)
            {
                cnt++;
                msgwidth += linkOk.Width;
            }
            if (linkYes.Visible)
            {
                cnt++;
                msgwidth += linkYes.Width;
            }
            if (linkNo.Visible)
            {
                cnt++;
                msgwidth += linkNo.Width;
            }
            if (linkCancel.Visible)
            {
                cnt++;
                msgwidth += linkCancel.Width;
            }
            // Total width counts the visible links plus 20 pixels between neighbours, and the form
            // widens to keep 30 pixels on each side. Example: Ok 27 and Cancel 53 wide give 27 +
            // 53 + 20 = 100; with a 551-pixel form posX = 225, Ok sits at 225 and Cancel at 225 +
            // 27 + 20 = 272.
            msgwidth += 20 * (cnt - 1);
            if (msgwidth > Width - 60)
            {
                Width = msgwidth + 60;
            }
            int posX = (Width - msgwidth) / 2;
            // Links are placed left to right in the fixed order Ok, Yes, No, Cancel, whatever
            // order they were added in.
            if (linkOk.Visible)
            {
                linkOk.Left = posX;
                posX += linkOk.Width + 20;
            }
            if (linkYes.Visible)
            {
                linkYes.Left = posX;
                posX += linkYes.Width + 20;
            }
            if (linkNo.Visible)
            {
                linkNo.Left = posX;
                posX += linkNo.Width + 20;
            }
            if (linkCancel.Visible)
            {
                linkCancel.Left = posX;
                posX += linkCancel.Width + 20;
            }
        }

        /// <summary>
        /// Each customization is matched to a link by its DialogResult; other results are ignored.
        /// The custom text replaces the padded text, so the image is dropped and the whole text
        /// becomes the link area.
        /// </summary>
        private void AssignCustomButtons()
        {
            if (CustomButtons != null)
            {
                GinaLink link;
                foreach (ButtonCustomization cb in CustomButtons)
                {
                    link = null;
                    switch (cb.Button)
                    {
                        case global::System.Windows.Forms.DialogResult.OK: link = linkOk; break;
                        case global::System.Windows.Forms.DialogResult.Yes: link = linkYes; break;
                        case global::System.Windows.Forms.DialogResult.No: link = linkNo; break;
                        case global::System.Windows.Forms.DialogResult.Cancel: link = linkCancel; break;
                    }
                    if (link != null)
                    {
                        link.Text = cb.Text;
                        link.Image = null;
                        link.LinkArea = new LinkArea() { Start = 0, Length = link.Text.Length };
                        customizationPairs.Add(new ButtonCustomizationPair() { Customization = cb, Link = link });
                    }
                }
            }
        }

        /// <summary>
        /// Message text starting exactly with "&lt;html&gt;" is shown in an HTML rich text editor
        /// placed over the hidden memo in the same parent; the editor stays editable only when a
        /// debugger is attached.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            if (textBoxMessage.Text != null && textBoxMessage.Text.IndexOf("<html>") == 0)
            {
                DevExpress.XtraEditors.RichTextEdit rt = new RichTextEdit();
                rt.Dock = DockStyle.Fill;
                if (!System.Diagnostics.Debugger.IsAttached)
                    rt.Properties.ReadOnly = true;
                rt.Properties.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
                rt.Text = textBoxMessage.Text;
                textBoxMessage.Visible = false;
                rt.Parent = textBoxMessage.Parent;
                rt.BringToFront();
            }
            // Custom texts are applied before AlignButtons because auto-sized links change width
            // with their text, which the centring arithmetic depends on.
            AssignCustomButtons();
            AlignButtons();
            base.OnShown(e);
            AssignCustomContentInfo();

            this.BringToFront();
            this.Activate();
        }

        /// <summary>
        /// Hides the message text if requested and adds the custom control to the text panel,
        /// scaling its size first when the display scale is not 100.
        /// </summary>
        private void AssignCustomContentInfo()
        {
            if (CustomContentInfo != null)
            {
                if (CustomContentInfo.HideMessageText)
                    textBoxMessage.Visible = false;
                if (CustomContentInfo.Control != null)
                {
                    var sc = UiHelper.GetScale();
                    if (sc != 100)
                    {
                        CustomContentInfo.Control.Size = new Size()
                        {
                            Width = UiHelper.ScaleSize(CustomContentInfo.Control.Width),
                            Height = UiHelper.ScaleSize(CustomContentInfo.Control.Height)
                        };
                    }
                }
                panelControlForText.Controls.Add(CustomContentInfo.Control);
            }
        }

        /// <summary>
        /// The checkbox is shown only while a debugger is attached, so without one this normally
        /// stays false.
        /// </summary>
        public bool Debug { get { return checkDebug.Checked; } }

        public Image Image { get; set; }

        public string MoreInfo { get; set; }
        /// <summary>
        /// Toggles the details box and its splitter. On opening it fills the details text and sizes
        /// the box: a message of fewer than 2 lines gives message height minus 40, otherwise half,
        /// e.g. 196 or 118 for a 236-pixel message area.
        /// </summary>
        private void linkMoreInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool vis = moreInfoEdit.Visible;
            if (!vis)
            {
                moreInfoEdit.Text = MoreInfo;
                if (textBoxMessage.Lines.Count() < 2)
                    moreInfoEdit.Height = textBoxMessage.Height - 40;
                else moreInfoEdit.Height = textBoxMessage.Height / 2;
            }
            splitter.Visible = !vis;
            moreInfoEdit.Visible = !vis;
        }

        /// <summary>
        /// Zero means no default was chosen; TrySetFocus then picks the focused link from the
        /// button set.
        /// </summary>
        public int DefaultResult { get; set; }

        #endregion

        private void DxMessageBox_Activated(object sender, EventArgs e)
        {
            if( first )
            {
                first = false;
                TrySetFocus();
            }
        }

        /// <summary>
        /// The focus target comes from DefaultResult when non-zero, otherwise from the button set,
        /// where Yes and Ok are preferred. Abort, Ignore and Retry map to no link.
        /// </summary>
        private void TrySetFocus()
        {
            Control button = null;
            if (DefaultResult != 0)
            {
                switch ((MsgBoxResult)DefaultResult)
                { 
                    case MsgBoxResult.Yes:
                      button = linkYes;
                      break;
                    case MsgBoxResult.No:
                        button = linkNo;
                        break;
                    case MsgBoxResult.Cancel:
                        button = linkCancel;
                        break;
                    case MsgBoxResult.Abort:
                        break;
                    case MsgBoxResult.Ignore:
                        break;
                    case MsgBoxResult.Retry:
                        break;
                    case MsgBoxResult.OK:
                        button = linkOk;
                     break;
                }
            }
            else
            {
                switch (buttons)
                {
                    case MessageBoxButtons.OK:
                        button = linkOk;
                        break;
                    case MessageBoxButtons.YesNo:
                        button = linkYes;
                        break;
                    case MessageBoxButtons.YesNoCancel:
                        button = linkYes;
                        break;
                    case MessageBoxButtons.OKCancel:
                        button = linkOk;
                        break;
                }
            }
            // Focus is tried now and again through a delayed action; if that later attempt fails,
            // one more try is scheduled via SynchronizeDelayed(5, ...), each time skipped when the
            // form is disposed.
            if (button != null && button.CanFocus) 
                button.Focus();
            Sync.SyncDelayed =
                Sync.SyncDelayed =
                delegate()
                {
                    if (!IsDisposed && button != null)
                    {
                        if (!button.Focus())
                        { 
                            Sync.SynchronizeDelayed(5, delegate()
                                {
                                    if (!IsDisposed)
                                        button.Focus();
                                });
                        }
                    }
                };
        }

        /// <summary>
        /// Handles LinkClicked for the four answer links without acting; the result is set from the
        /// Click and PreviewKeyDown handlers instead.
        /// </summary>
        private void linkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void linkClickedAction(object sender)
        {
            // Mono closes a modal form on a set DialogResult with CloseReason.UserClosing, which fe cancels as
            // it cancels the close box; a chosen link therefore enables the close first.
            if (fe != null) fe.FormCloseEnabled(this, true);
            // Setting DialogResult on the modal form ends ShowDialog in Show; a sender that is
            // none of the four answer links changes nothing.
            if (sender == linkOk) DialogResult = DialogResult.OK;
            if (sender == linkYes) DialogResult = DialogResult.Yes;
            if (sender == linkNo) DialogResult = DialogResult.No;
            if (sender == linkCancel) DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Space or Return on a focused answer link chooses it, which gives keyboard use without a
        /// mouse click.
        /// </summary>
        private void linkKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Return)
                linkClickedAction(sender);
        }

        private void linkOk_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Despite its name this handles Click for all four answer links and passes the clicked
        /// link on.
        /// </summary>
        private void linkOk_Click(object sender, System.EventArgs e)
        {
            linkClickedAction(sender);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private MsgBoxType messageType;
        /// <summary>
        /// Setting the type loads its image into the upper picture box; without an image the lower
        /// picture box is docked to fill the whole image panel.
        /// </summary>
        public MsgBoxType MessageType { 
            get { 
                return messageType; 
            } 
            set { 
                messageType = value;
                Image image = GetMsgImage(messageType);
                if (image != null)
                {
                    pictureBox1.Image = image;
                    pictureBox1.Visible = true;
                    panelImages.Visible = true;
                }
                else
                {
                    pictureBox1.Visible = false;
                    pictureBox2.Dock = DockStyle.Fill;
                }
            } 
        }

        /// <summary>
        /// One file to attach to a mail: FileName is the path on disk and Name is the attachment
        /// name the recipient sees.
        /// </summary>
        public class MailAttachment
        {
            public string Name;
            public string FileName;
        }

        /// <summary>
        /// Editable mail form model whose Bind-marked properties are shown as input fields and
        /// whose SendMail is offered as a command.
        /// </summary>
        public class MailSettings : Bindable
        {
            /// <summary>
            /// Names the six server and address settings, the same six that SendMail stores after a
            /// successful send.
            /// </summary>
            public string[] ConfigurationProps = { "MailFrom", "MailTo", "ServerPort", "ServerName", "UserName", "UserPassword" };
            public List<MailAttachment> Attachments = new List<MailAttachment>();

            /// <summary>
            /// Preset server name and port, replaced in ginaLink2_LinkClicked by any settings saved
            /// from an earlier successful send.
            /// </summary>
            public MailSettings()
            {
                ServerName = "smtp.gmail.com";
                ServerPort = 587;
            }
            [SELTENIX.Core.Interfaces.Bind]
            public string MailTitle
            {
                get { return GetValue<string>(); }
                set { Value = value; }
            }

            [SELTENIX.Core.Interfaces.Bind(PropertyEditor=SELTENIX.Core.Interfaces.BindAttribute.Editor.TextBoxMemo)]
            public string MailContent
            {
                get
                {
                    return GetValue<string>();
                }
                set
                {
                    Value = value;
                }
            }

            [SELTENIX.Core.Interfaces.Bind]
            public string MailFrom
            {
                get
                {
                    return GetValue<string>();
                }
                set
                {
                    Value = value;
                }
            }

            [SELTENIX.Core.Interfaces.Bind]
     
            public string MailTo
            {
                get
                {
                    return GetValue<string>();
                }
                set
                {
                    Value = value;
                }
            }

            [SELTENIX.Core.Interfaces.Bind]

            public int ServerPort
            {
                get
                {
                    return GetValue<int>();
                }
                set
                {
                    Value = value;
                }
            }

            [SELTENIX.Core.Interfaces.Bind]

            public string ServerName
            {
                get
                {
                    return GetValue<string>();
                }
                set
                {
                    Value = value;
                }
            }

            [SELTENIX.Core.Interfaces.Bind]

            public string UserName
            {
                get
                {
                    return GetValue<string>();
                }
                set
                {
                    Value = value;
                }
            }

            [SELTENIX.Core.Interfaces.Bind(PropertyEditor = SELTENIX.Core.Interfaces.BindAttribute.Editor.TextBoxInput)]

            public string UserPassword
            {
                get
                {
                    return GetValue<string>();
                }
                set
                {
                    Value = value;
                }
            }

            [SELTENIX.Core.Interfaces.GinaCommand]
            public void SendMail(CommandExecutionContext cec)
            {
                // Sends over SSL with the entered user credentials, adding each attachment from
                // its file path under its display name.
                SmtpClient client = new SmtpClient(ServerName, ServerPort);

                client.EnableSsl = true;
                NetworkCredential aCred = new NetworkCredential(UserName, UserPassword);
                client.Credentials = aCred;
                MailMessage mail = new MailMessage();
                mail.From = new MailAddress(MailFrom);
                mail.To.Add(MailTo);
                mail.Subject = MailTitle;
                mail.Body = MailContent;
                foreach (var mailatt in Attachments)
                {
                    Attachment att = new Attachment(mailatt.FileName);
                    att.Name = mailatt.Name;
                    mail.Attachments.Add(att);
                }
                object userState = new object();
                client.SendAsync(mail, userState);
                
                // On success the server settings are saved under "MailServerSettings" so the next
                // mail form is prefilled; in both outcomes the command context is told the send
                // has finished.
                client.SendCompleted += (o, e) =>
                    {
                        if(e.Error == null)
                        {
                            MailServerSettings mss = new MailServerSettings();
                            mss.MailFrom = this.MailFrom;
                            mss.MailTo = this.MailTo;
                            mss.ServerName = this.ServerName;
                            mss.ServerPort = ServerPort;
                            mss.UserName = UserName;
                            mss.UserPassword = UserPassword;
                            Cops.Core.GetService<ILocalConfigurationsService>().SetValue("MailServerSettings", mss);
                        }
                        cec.Finished(e);
                    };
            }
        }
        /// <summary>
        /// Selects the captured area: a single control, the screen holding this form, or that
        /// screen with the form moved away.
        /// </summary>
        private enum ShotType { Control, CurrentScreen, AllScreens, ScreenBehind }
        /// <summary>
        /// Captures the chosen area into a temp file as JPEG with quality 30 and returns one
        /// attachment holding only the file path; callers set its Name.
        /// </summary>
        private MailAttachment[] MakeScreenShot(Control control, ShotType shotType)
        {
            var screen = Screen.FromControl(this);
            int width = 0, height = 0, x = 0, y = 0;
            switch (shotType)
            {
                case ShotType.Control:
                    width = control.Width;
                    height = control.Height;
                    // A control is captured at its screen position so only its pixels are copied,
                    // e.g. the dialog itself.
                    Point pos = control.PointToScreen(new Point(0, 0));
                    x = pos.X;
                    y = pos.Y;
                    break;
                case ShotType.CurrentScreen:
                case ShotType.ScreenBehind:
                    width = screen.Bounds.Width;
                    height = screen.Bounds.Height;
                    x = screen.Bounds.X;
                    y = screen.Bounds.Y;
                    break;
            }
            int left = 0;
            // The form is moved to X = -5000 during the capture so the screen behind it is
            // recorded, and its old position is restored after saving.
            if (shotType == ShotType.ScreenBehind)
            {
                left = Left;
                Left = -5000;
            }

            Bitmap bm = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Graphics gr = Graphics.FromImage(bm);
            gr.CopyFromScreen(x, y, 0, 0, new Size(width, height), CopyPixelOperation.SourceCopy);
            string fileName = System.IO.Path.GetTempFileName();
            System.Drawing.Imaging.EncoderParameters aEP = new EncoderParameters();

            aEP.Param[0] = new EncoderParameter(Encoder.Quality, 30L);
            ImageCodecInfo enc = GetEncoderInfo("image/jpeg");
            bm.Save(fileName, enc, aEP);
            if (shotType == ShotType.ScreenBehind)
            {
                Left = left;
            }
            return new MailAttachment[] { new MailAttachment() 
                { FileName = fileName  }};
        }
        /// <summary>
        /// Linear search of the installed encoders by MIME type; returns null when none matches.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            for (int i = 0; i < encoders.Length; i++)
            {
                if (encoders[i].MimeType == mimeType) return encoders[i];
            }
            return null;
        }

        /// <summary>
        /// Captures the current screen, dialog included, and places the temp file's path on the
        /// clipboard.
        /// </summary>
        private void ginaLink1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
            MailAttachment[] ms = MakeScreenShot(this, ShotType.CurrentScreen);
            Clipboard.SetText(ms[0].FileName);
        }

        /// <summary>
        /// Links one custom button definition to its link so OnKeyDown can find the link from a
        /// shortcut.
        /// </summary>
        private class ButtonCustomizationPair
        {
            public SELTENIX.Core.Controls.Controls.GinaLink Link;
            public ButtonCustomization Customization;
        }
        /// <summary>
        /// Captures the dialog itself and the screen behind it, prefills the mail settings from the
        /// saved configuration, builds the body from the message and any extra details, and opens
        /// the mail form in the main modal target.
        /// </summary>
        private void ginaLink2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MailAttachment[] ms = MakeScreenShot(this, ShotType.Control);
            MailAttachment[] ms2 = MakeScreenShot(this, ShotType.ScreenBehind);
            MailSettings mailSettings = new MailSettings();
            var config = Cops.Core.GetService<ILocalConfigurationsService>().GetValue("MailServerSettings");
            if (config != null)
            {
                var aconfig = config as MailServerSettings;
                mailSettings.MailFrom = aconfig.MailFrom;
                mailSettings.MailTo = aconfig.MailTo;
                mailSettings.ServerName = aconfig.ServerName;
                mailSettings.ServerPort = aconfig.ServerPort;
                mailSettings.UserName = aconfig.UserName;
                mailSettings.UserPassword = aconfig.UserPassword;
            }

            mailSettings.MailTitle = labelTitle.Text;
            string mailContent = "Message:\r\n" + textBoxMessage.Text;
            if (!String.IsNullOrEmpty(MoreInfo))
                mailContent += "\r\n\r\nMore info:\r\n" + MoreInfo;
            mailSettings.MailContent = mailContent;
            ms2[0].Name = "Ekran.jpg";
            ms[0].Name = "Komunikat.jpg";
            mailSettings.Attachments.Add(ms2[0]);
            mailSettings.Attachments.Add(ms[0]);
            mailSettings.BeginShowEx(null, null, a => { a.UiTarget = Client.UiTargets.ModalTarget.Main; a.AddInputCommands(mailSettings); });
        }

        public CustomContentInfo CustomContentInfo { get; set; }

        public bool Topmost { get { return TopMost; } set { TopMost = value; } }

    }
}
