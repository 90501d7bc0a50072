using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class SearchService
    {
        /// <summary>Kolumny wyników usługi (pusta lista - wynik opisuje sam tekst ze znacznikami).</summary>
        public List<ColumnSettings> ResultsColumnsConfiguration { get; set; }
    }

    public static partial class SearchServicesExtensions
    {
        /// <summary>Rejestruje usługę wyszukiwania nawigatora pod jej nazwą obiektów (<see cref="SearchService.ObjectNameKey"/>).</summary>
        public static void Add(this ExtendedDictionary<string, ISearchService> searchServices, SearchService searchService)
        {
            searchServices[searchService.ObjectNameKey] = searchService;
        }
    }
}
