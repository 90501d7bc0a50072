namespace SELTENIX.Core.Interfaces
{
    public partial class AsyncProcessingExecutor
    {
        /// <summary>
        /// Wynik całego przebiegu ustawiany przez kroki (jak w wykonawcy 080: object): null, dopóki
        /// żaden krok go nie ustawił, np. niepowodzenie (false) albo identyfikator zapisanego obiektu.
        /// </summary>
        public object OverallResult { get; set; }
    }
}
