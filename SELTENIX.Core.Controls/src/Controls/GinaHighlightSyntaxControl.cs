/*
 * A SyntaxBox editor control that exposes its document text as the BoundString property.
 */
using System.Windows.Forms;
using Alsing.Windows.Forms;
using Alsing.Windows.Forms.Document;
using Alsing.Windows.Forms.SyntaxBox;

namespace SELTENIX.Core.Controls.Controls
{
    public partial class GinaHighlightSyntaxControl : Alsing.Windows.Forms.SyntaxBoxControl
    {
        public GinaHighlightSyntaxControl()
        { }

        string backString;

        /// <summary>
        /// Zawartość kontrolki
        /// </summary>
        public string BoundString
        {
            get
            {
                // The text lives only in the document, so the getter and setter read and write
                // Document.Text directly.
                return Document.Text;
            }
            set
            {
                Document.Text = value;
            }
        }


        /// <summary>
        /// Wheel events go to the base control unchanged.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }
    }
}
