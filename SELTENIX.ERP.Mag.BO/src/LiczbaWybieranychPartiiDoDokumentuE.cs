namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Jak wybór partii z okna stanów dodaje je do pozycji dokumentu (parametr Handel.LiczbaWybieranychPartiiDoDokumentu).
    /// </summary>
    public enum LiczbaWybieranychPartiiDoDokumentuE
    {
        /// <summary>Każda wybrana partia wchodzi w całości (ilość z wiersza partii).</summary>
        KolejnePartieWybierajJakPozycje = 0,
        /// <summary>Każdy wybór partii dodaje do niej jedną jednostkę.</summary>
        KolejnePartiePlusjeden = 1,
        /// <summary>Partie wydawane kolejno, dopóki pokrywają zadaną ilość.</summary>
        WydajPartieDopokiPokrywaja = 2
    }
}
