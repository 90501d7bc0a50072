/*
 * Enumeration whose only member is None.
 */
namespace SELTENIX.Core.Controls.AutoComplete
{
    public enum StandardExtraActions
    {
        None
    }
}
