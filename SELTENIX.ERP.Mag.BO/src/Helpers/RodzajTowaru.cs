namespace SELTENIX.ERP.Mag.BO.Helpers
{
    /// <summary>
    /// Kind of a product (towTowar.Rodzaj): stock goods or a service.
    /// </summary>
    public enum RodzajTowaru
    {
        Towar = 1,
        Usługa = 2
    }
}
