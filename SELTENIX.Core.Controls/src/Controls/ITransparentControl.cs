/*
 * Contract for controls reporting, read-only, whether their background is drawn.
 */
namespace SELTENIX.Core.Controls.Controls
{
    public interface ITransparentControl
    {
        bool DrawBackground { get; }

    }
}
