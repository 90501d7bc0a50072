using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Interfaces
{
    public static partial class PermissionsExtenders
    {
        /// <summary>
        /// Prawo akcji w kontekście, od usługi uprawnień klienta: w programie Ops.Permissions to ta sama
        /// usługa (IPermissionsService), którą moduł uprawnień rejestruje.
        /// </summary>
        public static AccessResult CanAccessContext(this IPermissions permissions, string contextName, string actionName)
        {
            return ((IPermissionsService)permissions).CanAccessContext(contextName, actionName);
        }
    }
}
