namespace SELTENIX.ERP.API.Server.Services
{
    /// <summary>
    /// Operacja na obiekcie, dla której ApiService (pierwsza wersja API) sprawdza dane.
    /// </summary>
    public enum CrudActionEnum
    {
        Create,
        Read,
        Update,
        Delete
    }
}
