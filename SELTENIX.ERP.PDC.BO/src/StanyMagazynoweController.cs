namespace SELTENIX.ERP.PDC.BO
{
    using System.Linq;

    /// <summary>
    /// Stany magazynowe towaru czytane na potrzeby bufora kolektora.
    /// </summary>
    internal static class StanyMagazynoweController
    {
        /// <summary>
        /// Ilość dostępna towaru w magazynie (dbo.magStanRezerwacjiTowaru, po rezerwacjach); 0 gdy towar nie ma stanu.
        /// </summary>
        public static decimal PodajStaRezerwacjiTowaru(System.Data.Linq.DataContext ctx, long idMagazynu, long idTowaru)
        {
            return ctx.ExecuteQuery<decimal>("select isnull(sum(IloscDostepna), 0) from dbo.magStanRezerwacjiTowaru where IdLokalizacji = {0} and IdTowaru = {1}", idMagazynu, idTowaru).Single();
        }
    }
}
