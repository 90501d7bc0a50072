namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Obiekt blokowany na czas edycji (semafor sesji w bazie).
    /// </summary>
    public partial interface ISemaphoreInfo
    {
        /// <summary>Czy po zapisie zwolnić blokadę obiektu (false - blokada zostaje).</summary>
        bool ReleaseLockAfterSave { get; set; }
    }
}
