using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace SELTENIX.Core.Controls.AutoComplete
{
    /// <summary>
    /// This operator makes parent window for ResultsView operator or other controls
    /// </summary>
    /// <remarks>
    /// This operator makes parent window for ResultsView operator or other controls who wish to float and ignore
    /// parent container clippings.<br/>
    /// Default implementation uses standard form derived from <see cref="FloatForm"/> class
    /// </remarks>
    public interface IParentOperator
    {
        /// <summary>
        /// Creates parent form
        /// </summary>
        /// <param name="ctrl">Control to install on parent window</param>
        /// <returns>Form which is acting as a parent for the control</returns>
        /// <remarks>
        /// This method uses standard form derived from <see cref="FloatForm"/> class. This is due to the fact
        /// that sometimes designers have nonrectangular shapes on controls.
        /// </remarks>
        Control MakeParent(Control ctrl);

        /// <summary>
        /// Hides the floating parent without destroying it, so ShowParent can show it again.
        /// </summary>
        void HideParent();

        void ShowParent();

        /// <summary>
        /// Returns true when the key was handled by the parent window.
        /// </summary>
        bool ProcessCmdKey(ref Message msg, Keys keyData);

        /// <summary>
        /// Recomputes the parent's placement for the current control.
        /// </summary>
        void Adjust();

        /// <summary>
        /// ApplyHeight changes only the height; ApplySize sets width and height together.
        /// </summary>
        void ApplyHeight(int height);

        void ApplySize(Size size);
    }
}
