namespace SELTENIX.Core.Interfaces.FreeQuery
{
    /// <summary>
    /// Główny element kontekstu zapytania listy (klucz "Main"): źródło wierszy (From) zamiast tabeli typu i warunek,
    /// który je zawęża.
    /// </summary>
    public partial class SimpleMainQueryAndContextItem : IQueryItem
    {
        /// <summary>Źródło wierszy listy (tabela, złączenie albo podzapytanie z aliasem typu); puste: tabela typu.</summary>
        public string From { get; set; }

        public string Where { get; set; }

        /// <summary>Dodatkowe kolumny zapytania (null: brak).</summary>
        public string Columns { get; set; }
    }
}
