using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IPermissionsService
    {
        /// <summary>
        /// Prawo akcji właściwości ("Read", "Write") obiektu w kontekście i jego akcji, z informacją o uprawnieniach wiersza.
        /// </summary>
        AccessResult CanAccessObjectProperty(string contextName, string contextActionName, string propertyActionName, string propertyName, object obj, object permissionInfo);
    }
}
