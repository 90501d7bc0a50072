namespace SELTENIX.ERP.Par.BO
{
    /// <summary>
    /// Tabele, których rekordy mają parametry (IdTabeli kategorii i wartości rekordu).
    /// </summary>
    public enum TablicaEnum
    {
        /// <summary>towTowar</summary>
        Towary = 2,
        /// <summary>towKodKreskowy</summary>
        TowaryKodyKreskowe = 34
    }
}
