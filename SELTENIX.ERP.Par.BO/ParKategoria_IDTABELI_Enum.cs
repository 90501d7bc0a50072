namespace SELTENIX.ERP.Par.BO
{
    /// <summary>
    /// Tabele kategorii parametrów (parKategoria.IdTabeli).
    /// </summary>
    public enum ParKategoria_IDTABELI_Enum
    {
        /// <summary>specyfikacja partii dokumentu (partia: magPartia)</summary>
        MagazynSpecyfikacja = 47
    }
}
