using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IPermissionsService
    {
        /// <summary>Dostęp do akcji kontekstu na danym obiekcie (z informacją o uprawnieniach wiersza, null - brak).</summary>
        AccessResult CanAccessObject(string contextName, string actionName, object obj, object permissionInfo = null);
    }
}
