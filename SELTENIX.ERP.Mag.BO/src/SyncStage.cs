namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>Etap zapisu danych synchronizacji z bazą offline.</summary>
    public enum SyncStage
    {
        /// <summary>Zapis rekordów kartoteki.</summary>
        Data,
        /// <summary>Zakończenie synchronizacji po zapisie wszystkich kartotek.</summary>
        AfterSync
    }
}
