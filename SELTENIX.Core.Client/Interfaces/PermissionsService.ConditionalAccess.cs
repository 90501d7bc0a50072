namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IPermissionsService
    {
        /// <summary>Użytkownik ma prawa warunkowe (do wybranych obiektów) w kontekście o podanej nazwie (typie).</summary>
        bool HasConditionalContextAccess(string ctxName);
    }
}
