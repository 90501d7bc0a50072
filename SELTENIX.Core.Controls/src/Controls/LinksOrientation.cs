/*
 * Enumeration of three orientations: dynamic, horizontal or vertical.
 */
namespace SELTENIX.Core.Controls.Controls
{
    public enum LinksOrientation
    {
        Dynamic, Horizontal, Vertical
    }
}
