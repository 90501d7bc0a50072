namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Which price of a line is the base the other is computed from.
    /// </summary>
    public enum SposobLiczeniaCenEnum
    {
        /// <summary>Od netto: the net price is kept, the gross is computed from it.</summary>
        OdNetto = 1,
        /// <summary>Od brutto: the gross price is kept, the net is computed from it.</summary>
        OdBrutto = 2,
        Netto = OdNetto,
        Brutto = OdBrutto,
        OdCenyNetto = OdNetto,
        OdCenyBrutto = OdBrutto,
        /// <summary>Dokument liczony od cen netto (= OdNetto).</summary>
        NettoWDokumencie = OdNetto,
        /// <summary>Dokument liczony od cen brutto (= OdBrutto).</summary>
        BruttoWDokumencie = OdBrutto,
        /// <summary>Cena netto pozycji jest podstawą (= OdNetto).</summary>
        CenaNetto = OdNetto,
        /// <summary>Dokument liczony od cen netto (= OdNetto).</summary>
        CenyNetto = OdNetto,
        /// <summary>Dokument liczony od cen brutto (= OdBrutto).</summary>
        CenyBrutto = OdBrutto,
        /// <summary>Ceny pozycji liczone domyślnie: wg sposobu wyliczania dokumentu.</summary>
        Domyslna = 0,
        /// <summary>Sprzedaż po cenie po rabacie: podstawą jest cena netto po rabacie pozycji.</summary>
        CenaPoRabacie = 3
    }
}
