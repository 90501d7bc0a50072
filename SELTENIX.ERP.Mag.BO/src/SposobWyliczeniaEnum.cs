namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Sposób wyliczania dokumentu (kolumna SposobWyliczaniaDokumentu) poza wyliczaniem od netto (1) i od brutto (2).
    /// </summary>
    public enum SposobWyliczeniaEnum : byte
    {
        /// <summary>Sprzedaż po cenie po rabacie: ceny pozycji liczone od ceny netto po rabacie.</summary>
        SprzedazPoCeniePoRabacie = 3
    }
}
