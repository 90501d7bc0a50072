namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// How a document's values are worked out when it is filled from outside (SposobWyliczaniaDokumentu):
    /// PrzeliczWszystko recalculates every line from the gross prices given (as TypWyliczaniaDokumentu.Brutto).
    /// </summary>
    public enum WyliczanieDokumentuOpcjaEnum : byte
    {
        PrzeliczWszystko = TypWyliczaniaDokumentu.Brutto,
    }
}
