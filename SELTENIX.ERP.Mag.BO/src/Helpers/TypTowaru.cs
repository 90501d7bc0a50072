namespace SELTENIX.ERP.Mag.BO.Helpers
{
    /// <summary>
    /// Type of a product (towTowar.IdTypuTowaru, dbo.towTypTowaru).
    /// </summary>
    public enum TypTowaru
    {
        Towar = 1,
        Usługa = 2,
        Produkt = 3,
        Materiał = 4
    }
}
