/*
 * Paints one DevExpress editor-style button across a panel's client area and picks its look from
 * hover, focus, press and enabled state. Mouse and padding events only update flags and call
 * Invalidate, and all drawing happens in OnPaint. OnPaint fetches a painter for the default look
 * and feel the first time it runs. It then builds fresh object info on every paint. Setting Kind
 * or BordersSpacing also invalidates the control, so the next paint shows the change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;

namespace SELTENIX.Core.Controls.Controls
{
    public class GinaStatusButton : PanelControl
    {
        [NonSerialized]
        private EditorButton eb;

        private DevExpress.XtraEditors.Drawing.EditorButtonPainter painter;

        public ButtonPredefines Kind
        {
            get { return this.eb.Kind; }
            set
            {
                this.eb.Kind = value;
                this.Invalidate();
            }
        }

        public int BordersSpacing
        {
            get { return this.boredersSpacing; }
            set
            {
                this.boredersSpacing = value;
                this.Invalidate();
            }
        }


        /// <summary>
        /// This is the value behind BordersSpacing, and OnPaint reads it to enlarge the drawn area
        /// on every side.
        /// </summary>
        int boredersSpacing = 1;

        bool mouseIn = false;
        bool mouseDown = false;
        
        public GinaStatusButton()
        {
            this.eb = new EditorButton((ButtonPredefines)(-1));
        }
        
        protected override void Dispose(bool disposing)
        {
            this.eb = null;
            base.Dispose(disposing);
        }

        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (GraphicsCache cache = new GraphicsCache(e))
            {
                // The painter is created on the first paint and reused on every paint after that.
                if (this.painter == null)
                {
                    this.painter = EditorButtonHelper.GetPainter(BorderStyles.Default, DevExpress.LookAndFeel.UserLookAndFeel.Default);
                }

                EditorButtonObjectInfoArgs info = new EditorButtonObjectInfoArgs(cache, this.eb, null);

                // These checks run from lowest to highest priority, and each one overwrites the
                // one before it. Disabled wins over pressed, pressed over focused, and focused
                // over hot, so hovering while pressing paints Pressed.
                if (mouseIn)
                    info.State = DevExpress.Utils.Drawing.ObjectState.Hot;
                if (this.Focused)
                    info.State = DevExpress.Utils.Drawing.ObjectState.Selected;
                if (this.mouseDown)
                    info.State = DevExpress.Utils.Drawing.ObjectState.Pressed;

                if (!this.Enabled)                
                    info.State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                

                // Inflate grows the rectangle by the spacing on each side. With the default of 1,
                // a 100x20 client area becomes 102x22 starting at (-1,-1).
                info.Bounds = Rectangle.Inflate(this.ClientRectangle, boredersSpacing, BordersSpacing);

                Padding padding = this.Padding;

                // Padding then shrinks the rectangle from each edge. With Padding 2 on every side,
                // the 102x22 rectangle at (-1,-1) becomes 98x18 at (1,1).
                info.Bounds = new Rectangle(info.Bounds.Left + padding.Left, info.Bounds.Top + padding.Top,
                    info.Bounds.Width - padding.Right - padding.Left, info.Bounds.Height - padding.Bottom - padding.Top);

                this.painter.DrawObject(info);

            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.mouseIn = true;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.mouseIn = false;
            this.Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only OnMouseUp clears this flag, so the pressed look lasts until the button is
            // released.
            this.mouseDown = true;
            this.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.mouseDown = false;
            this.Invalidate();
        }
    }
}
