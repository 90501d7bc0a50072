namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IPermissionsService
    {
        /// <summary>Identyfikator zalogowanego użytkownika (tekst liczby; null - nikt nie jest zalogowany).</summary>
        string CurrentUserId { get; }
    }
}
