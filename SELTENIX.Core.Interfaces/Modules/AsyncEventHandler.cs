namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Obsługa zdarzenia asynchronicznego: kończy się wywołaniem przekazanej obsługi zakończenia
    /// (np. <c>ApplicationReset.SystemResetHandler</c>, na który moduły czyszczą swoje usługi).
    /// </summary>
    public delegate void AsyncEventHandler(object sender, AsyncArgs args, AsyncHandler finished);
}
