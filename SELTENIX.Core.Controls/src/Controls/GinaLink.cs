/*
 * A hyperlink label whose text and link colour both start as the system hot-track colour, and
 * which always asks for focus cues to be shown; painting is passed straight to the base label.
 */
using System.Windows.Forms;
using System.Drawing;

namespace SELTENIX.Core.Controls.Controls
{
    #region ginaLinkDoc
    /// <summary>
    /// Represents Windows hyperlink label control.
    /// </summary>
    #endregion
    public class GinaLink : System.Windows.Forms.LinkLabel
    {
        #region Construction

        public GinaLink()//constructor
        {
            Color hotColor = SystemColors.HotTrack;

            this.ForeColor = hotColor;
            this.LinkColor = hotColor;
        }//constructor

        #endregion

        #region Overridden methods

        protected override bool ShowFocusCues
        {
            get { return true; }
        }//property: ShowFocusCues

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }//method: OnPaint
	
	    #endregion

    }//class
}//ns
