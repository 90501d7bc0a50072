namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Usługa elementów systemowych (konfigurowalnych elementów interfejsu), rejestrowana w rdzeniu.
    /// </summary>
    public partial interface ISysElementsService
    {
    }
}
