namespace SELTENIX.ERP.Int.BO
{
    /// <summary>
    /// The status-mapping integration type (intMapowanieStatusow.IdTypuIntegracji) whose shop
    /// statuses are read back into the orders: the default one, the shop's own statuses.
    /// </summary>
    public enum IntegracjaObslugiwaneSklepy
    {
        Shoper = 1,
    }
}
