namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// Stan obiegu dokumentu EDI (kolumna Status): nowy dokument ma 0.
    /// </summary>
    public enum EdiWorkflowEnum : byte
    {
        /// <summary>Dokument przeniesiony do dokumentu handlowego / zamówienia (IdDokumentuZaimportowanego).</summary>
        Realized = 2
    }
}
