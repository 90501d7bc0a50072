/*
 * Shows a list of links as underlined HTML text joined by " - ", measures where each link sits
 * horizontally in pixels, and uses those spans to show a hand cursor on hover and raise
 * LinkClicked on a left click. SetLink fills the list and computes the spans, so until it runs no
 * position matches any link. Hit tests use only the X coordinate, with exclusive bounds, and the
 * first matching link wins.
 */
using System;
using System.Text;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Par.WinForms.Controls {
    public class LabelLinkControl : LabelControl {
        /// <summary>
        /// Raised only for a left button press whose X falls inside a link's span; the hit link is
        /// passed as Key.
        /// </summary>
        public event EventHandler<SELTENIX.Core.Interfaces.EventArgs<Link>> LinkClicked;

        /// <summary>
        /// AllowHtmlString must be on so the &lt;u&gt; tags written by SetLink render as underline
        /// instead of literal text.
        /// </summary>
        protected override void OnCreateControl() {
            base.OnCreateControl();
            this.MouseMove += new MouseEventHandler(LabelLinkControl_MouseMove);
            this.MouseDown += new MouseEventHandler(LabelLinkControl_MouseDown);
            this.MouseLeave += new EventHandler(LabelLinkControl_MouseLeave);
            this.AllowHtmlString = true;
            this.ForeColor = SystemColors.HotTrack;
        }

        void LabelLinkControl_MouseLeave(object sender, EventArgs e) {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Vertical position is ignored; a click exactly on Left or Right misses the link.
        /// </summary>
        void LabelLinkControl_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                Link q = null;
                foreach (Link c in LinkList) {
                    if (e.X > c.Left && e.X < c.Right) {
                        q = c;
                        break;
                    }
                }
                if (q != null && LinkClicked != null) {
                    LinkClicked(this, new SELTENIX.Core.Interfaces.EventArgs<Link>{Key = q});
                }
            }
        }

        /// <summary>
        /// Hit test reads the current cursor position converted to client coordinates, not e.X.
        /// </summary>
        void LabelLinkControl_MouseMove(object sender, MouseEventArgs e) {
            var q = PointToClient(Cursor.Position).X;
            foreach (Link c in LinkList) {
                if (q > c.Left && q < c.Right) {
                    this.Cursor = Cursors.Hand;
                    return;
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Example: links "A" and "BC" give Text "&lt;u&gt;A&lt;/u&gt; - &lt;u&gt;BC&lt;/u&gt;";
        /// splitting on "&lt;u&gt;" yields "A&lt;/u&gt; - " and "BC&lt;/u&gt;". Link 0 gets Left 0
        /// and Right width("A"), and offset becomes width("A - "). Link 1 gets Left width("A - ")
        /// and Right that plus width("BC").
        /// </summary>
        public void SetLink(List<Link> linkList) {
            if (this.IsDisposed) return;
            // The caller's list is kept by reference, so Left and Right are written into the
            // caller's Link objects.
            LinkList = linkList;
            StringBuilder nowyTekst = new StringBuilder();
            foreach (Link q in LinkList) {
                if (nowyTekst.Length > 0) nowyTekst.Append(" - ");
                nowyTekst.Append(string.Format("<u>{0}</u>", q.Text));
            }
            Text = nowyTekst.ToString();
            int offset = 0;
            Graphics g = this.CreateGraphics();
            try {
                int i = 0;
                // Split pieces correspond to LinkList entries in order through i; each piece
                // starts with a link's text followed by "</u>".
                foreach (var j in this.Text.Split(new string[] { "<u>" }, StringSplitOptions.RemoveEmptyEntries)) {
                    var ind = j.IndexOf("</u>");
                    var k = j.Substring(0, ind);
                    LinkList[i].Left = offset;
                    LinkList[i].Right = (int)Appearance.CalcTextSize(g, k, 0).Width + offset;
                    // Offset advances by the link text plus its trailing separator, with the
                    // closing tag removed, so the next link starts after " - ".
                    offset = (int)Appearance.CalcTextSize(g, j.Remove(ind, "</u>".Length), 0).Width + offset;
                    ++i;
                }
            }
            finally {
                if (g != null) ((IDisposable)g).Dispose();
            }
        }

        List<Link> LinkList = new List<Link>();

        /// <summary>
        /// Left and Right are client-area X bounds; SetLink overwrites the values given to the
        /// constructor.
        /// </summary>
        public class Link  {
            public Link(int left, int right, string text, long idKategorii) {
                Left = left;
                Right = right;
                Text = text;
                IdKategorii = idKategorii;
            }
            public int Left;
            public int Right;
            public string Text;
            public long IdKategorii;
        }

        /// <summary>
        /// Same hit test as the hover handler; returns null when the cursor is over no link.
        /// </summary>
        internal Link PobierzLink() {
            var q = PointToClient(Cursor.Position).X;
            Link link = null;
            foreach (Link c in LinkList) {
                if (q > c.Left && q < c.Right) {
                    link = c;
                    break;
                }
            }
            return link;
        }
    }
}
