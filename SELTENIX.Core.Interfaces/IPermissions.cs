namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Usługa logowania i uprawnień po stronie serwera (moduł uprawnień); rejestruje ją program
    /// w <see cref="Ops.Permissions"/>.
    /// </summary>
    public partial interface IPermissions
    {
        /// <summary>Loguje użytkownika o podanej nazwie i haśle (np. sesję serwera API jako "Administrator").</summary>
        void Login(string userName, string password);
    }
}
