namespace SELTENIX.Core.Client.Business.Scopes
{
    /// <summary>
    /// Licencje modułów dodatkowych (np. integracji ze sklepami): czy bieżący użytkownik może używać
    /// modułu o danej nazwie.
    /// </summary>
    public partial interface IExtrasService
    {
        bool IsModuleAvailableForCurrentUser(string moduleName);
    }
}
