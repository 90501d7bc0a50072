/*
 * Declares CommandE as an empty class with no members or behavior.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO;

namespace SELTENIX.ERP.Uprawnienia.Client.Views
{
    class CommandE
    {
    }
}
