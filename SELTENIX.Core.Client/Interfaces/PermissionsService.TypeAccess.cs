using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IPermissionsService
    {
        /// <summary>Czy bieżący użytkownik może wykonać akcję (np. "Create", "Update") na obiektach typu <typeparamref name="T"/>.</summary>
        AccessResult CanAccessType<T>(string actionName);
    }
}
