namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Kind of a product (towTowar.Rodzaj, the byte column "Rodzaj" of the product lists), as the document
    /// editors compare it: 1 stock goods, 2 a service (as Helpers.RodzajTowaru and the kind lookup), then a
    /// manufactured product and a composition.
    /// </summary>
    public enum RodzajTowaruEnum : byte
    {
        Towar = 1,
        Usługa = 2,
        Produkt = 3,
        Kompozycja = 4
    }
}
