/*
 * Internal, assembly-only contract with one parameterless method, TriggerAccepted.
 */
namespace SELTENIX.Core.Controls.AutoComplete
{
    internal interface IInternalCooperation
    {
        void TriggerAccepted();
    }
}
