namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IPermissionsService
    {
        /// <summary>
        /// Dostęp do właściwości obiektu w kontekście: { odczyt, zapis } (zapis daje też odczyt),
        /// z informacją o uprawnieniach wiersza (null - brak).
        /// </summary>
        bool[] CanAccessObjectProperty(string contextName, string propertyNameToAccess, object obj, object permissionInfo);
    }
}
