namespace SELTENIX.Core.Interfaces
{
    public partial class AsyncProcessingExecutor
    {
        /// <summary>
        /// Wynik całego przebiegu ustawiany przez kroki: null, dopóki żaden krok nie zgłosił
        /// niepowodzenia (false); kroki mogą na nim kończyć pętlę.
        /// </summary>
        public bool? OverallResult { get; set; }
    }
}
