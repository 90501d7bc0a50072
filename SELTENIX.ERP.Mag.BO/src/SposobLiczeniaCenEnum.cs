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
        BruttoWDokumencie = OdBrutto
    }
}
