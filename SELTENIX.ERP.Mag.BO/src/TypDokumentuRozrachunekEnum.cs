namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Typy dokumentów rozrachunków wprowadzanych ręcznie (wspTypDokumentu o kodzie kategorii 5: rozrachunek jest
    /// sam swoim dokumentem). Para 7/8 jak pozostałe pary typów: nieparzysty - przychód (należność), parzysty -
    /// rozchód (zobowiązanie).
    /// </summary>
    public enum TypDokumentuRozrachunekEnum
    {
        /// <summary>należność</summary>
        Naleznosc = 7,
        /// <summary>zobowiązanie</summary>
        Zobowiazanie = 8
    }
}
