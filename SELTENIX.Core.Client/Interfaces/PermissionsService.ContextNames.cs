namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IPermissionsService
    {
        /// <summary>Czy istnieje kontekst uprawnień o podanej nazwie.</summary>
        bool HasContext(string contextName);
    }
}

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IPermissionsService
    {
        /// <summary>Nazwa kontekstu uprawnień w języku użytkownika.</summary>
        string GetLocalizationForContextName(string permissionContextName);
    }
}
