/*
 * Makes a DevExpress label look and react like a hyperlink: transparent, with a hand cursor and
 * the link color. It is underlined and highlighted while hovered, red while pressed and greyed
 * while disabled. The isMouseOver flag and the _FontStyle field work together, so the FontStyle
 * property holds the base style and hovering adds an underline on top of it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SELTENIX.Core.Controls.Controls
{
    public class GinaLinkLabel : DevExpress.XtraEditors.LabelControl
    {

        public GinaLinkLabel()
            : base()
        {
            BackColor = Color.Transparent;
            ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            Cursor = Cursors.Hand;
            Margin = new Padding(0);
            Appearance.ForeColor = LinkColor;
        }
        /// <summary>
        /// Read from SystemColors on each access.
        /// </summary>
        static Color LinkColor
        {
            get { return SystemColors.HotTrack; }
        }
        Color GetCurrentForeColor()
        {
            return Enabled ? LinkColor : SystemColors.InactiveCaptionText;
          }
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Appearance.ForeColor = GetCurrentForeColor();
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
        }

        /// <summary>
        /// Passes focus on to the next tab-stop control instead of keeping it. The base handler is
        /// not called, so GotFocus is not raised from here.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            SelectNextControl(this, true, true, true, true);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Appearance.ForeColor = Color.Red;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!Enabled)
            {
                Appearance.ForeColor = GetCurrentForeColor();
                return;
            }
            Appearance.ForeColor = SystemColors.MenuHighlight;
        }
        bool isMouseOver = false;
        protected override void OnMouseEnter(EventArgs e)
        {
            isMouseOver = true;
            base.OnMouseEnter(e);
            if (!Enabled)
                return;
            Appearance.Font = new Font(Appearance.Font, _FontStyle | FontStyle.Underline);
            if (!Enabled)
            {
                Appearance.ForeColor = GetCurrentForeColor();
                return;
            }
            Appearance.ForeColor = SystemColors.MenuHighlight;
        }
        

        /// <summary>
        /// Restores the hover look whenever the color differs from the highlight, for example after
        /// a mouse-down turned it red and the pointer then moves.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!Enabled)
                return;
            if (Appearance.ForeColor != SystemColors.MenuHighlight)
            {
                Appearance.Font = new Font(Appearance.Font, _FontStyle | FontStyle.Underline);
                Appearance.ForeColor = SystemColors.MenuHighlight;
            }
        }

        FontStyle _FontStyle;
        /// <summary>
        /// While the pointer is over the label, a new style is only stored, so the hover underline
        /// is not lost; OnMouseLeave applies it.
        /// </summary>
        public FontStyle FontStyle
        {
            get { return _FontStyle; }
            set
            {
                _FontStyle = value;
                if (!isMouseOver)
                {
                    Appearance.Font = new Font(Appearance.Font, FontStyle);
                }
            }
        }

        /// <summary>
        /// Resets the font to the plain style even when the label is disabled, then restores the
        /// link or disabled color.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            isMouseOver = false;
            base.OnMouseLeave(e);
            Appearance.Font = new Font(Appearance.Font, _FontStyle);
            if (!Enabled)
            {
                Appearance.ForeColor = GetCurrentForeColor();
                return;
            }
            Appearance.ForeColor = LinkColor;
        }
    }
}
