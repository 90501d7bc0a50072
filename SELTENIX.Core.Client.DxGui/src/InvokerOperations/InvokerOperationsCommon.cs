/*
 * Maps a checked state to a filled-circle marker string, returning null for any state other than
 * Checked.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.DxGui.InvokerOperations
{
    internal static class InvokerOperationsCommon
    {
        internal static string GetAdd(CheckedStateEnum cce)
        {
            if (cce == CheckedStateEnum.Checked)
                return "●";
            return null;
        }

    }

}
