/*
 * Declares the delegate type for handlers of ApplyDataArgs events.
 */
namespace SELTENIX.Core.Controls.AutoComplete
{
    public delegate void ApplyDataHandler(object o, ApplyDataArgs args);
}
