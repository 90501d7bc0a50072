using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Statystyki typów biznesowych, wczytywane ponownie po zmianach danych (import, konwersja).</summary>
    public partial interface ITypeStatsService
    {
        void BeginLoadStats(AsyncHandler finished);
    }
}
