namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Usługa konfiguracji, która tworzy osobną usługę konfiguracji dla sesji innego użytkownika
    /// (edycja ustawień tego użytkownika).
    /// </summary>
    public partial interface IUserCSCreator
    {
        IConfigurations CreateForSession(ISession session);
    }
}
