namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Obsługa danych zakresu oparta na zapytaniu: podaje zapytanie o identyfikatory obiektów
    /// bieżącego widoku.
    /// </summary>
    public partial interface IFreeQueryOperator : IDataOperator
    {
        string GetCurrentUidsQuery(string idColumn);
    }

    public partial class Scope
    {
        /// <summary>Zakres nie jest zamykany, dopóki trwa praca asynchroniczna, która go używa.</summary>
        public bool PreserveDispose { get; set; }
    }
}
