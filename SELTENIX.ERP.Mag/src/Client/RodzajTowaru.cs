namespace SELTENIX.ERP.Mag.Client
{
    /// <summary>
    /// Kind of goods of an order line as the realizing commands read it (the RodzajTowaru column):
    /// 1 physical goods, kept in stock and limited by reservations; anything else a service.
    /// </summary>
    public enum RodzajTowaru : byte
    {
        Towar = 1,
        Usluga = 2,
        TowarFizyczny = Towar,
        UslugaNiematerialna = Usluga
    }
}
