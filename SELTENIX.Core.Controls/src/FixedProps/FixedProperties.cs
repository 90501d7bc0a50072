/*
 * Holds a Control together with a Preserved flag as plain settable properties; nothing here reads
 * or acts on either value.
 */
using System.Windows.Forms;

namespace SELTENIX.Core.Controls.FixedProps
{
    public class FixedProperties
    {
        Control control;

        public Control Control
        {
            get { return control; }
            set { control = value; }
        }

        bool preserved;

        public bool Preserved
        {
            get { return preserved; }
            set { preserved = value; }
        }
    }
}
