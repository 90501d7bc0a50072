namespace SELTENIX.ERP.Mag.Helpers
{
    /// <summary>
    /// Kind of goods of a line (its RodzajTowaru column): 1 stock goods, 2 a service.
    /// </summary>
    public enum TypTowaru : byte
    {
        Towar = 1,
        Usluga = 2
    }
}
