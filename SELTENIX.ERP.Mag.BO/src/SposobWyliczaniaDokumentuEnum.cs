namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// How a document's values are worked out (its SposobWyliczaniaDokumentu column), as the
    /// realizing commands compare it: from the net prices of its lines or from their gross prices.
    /// </summary>
    public enum SposobWyliczaniaDokumentuEnum : byte
    {
        Netto = 1,
        Brutto = 2
    }
}
