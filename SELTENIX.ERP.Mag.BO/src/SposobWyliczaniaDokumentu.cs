namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Sposób wyliczania dokumentu (jego kolumna SposobWyliczaniaDokumentu): ZJegoWartosci - z wartości
    /// (cen brutto) pozycji, netto wyliczane z brutto (= TypWyliczaniaDokumentu.Brutto).
    /// </summary>
    public enum SposobWyliczaniaDokumentu : byte
    {
        ZJegoWartosci = TypWyliczaniaDokumentu.Brutto
    }
}
