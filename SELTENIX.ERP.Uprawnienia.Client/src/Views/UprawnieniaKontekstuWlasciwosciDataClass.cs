namespace SELTENIX.ERP.Uprawnienia.Client.Views
{
    /// <summary>
    /// Pusty obiekt danych widoku właściwości kontekstu (jak UprawnieniaKontekstuWarunkoweDataClass);
    /// siatka właściwości ma własne źródło.
    /// </summary>
    public class UprawnieniaKontekstuWlasciwosciDataClass
    {
    }
}
