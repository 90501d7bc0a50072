using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IPermissionsService
    {
        /// <summary>
        /// Prawo akcji kontekstu, gdy właściwości obiektu mają podane wartości (np. typ dokumentu i kontrahent).
        /// </summary>
        AccessResult CanAccessContextWhenPropValues(string contextName, string actionName, params PropVal[] values);
    }
}
