using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    /// <summary>Element kontekstu zapytania listy: warunek, który zawęża jej wiersze.</summary>
    public partial class SimpleQueryAndContextItem : IQueryItem
    {
        public string Where { get; set; }
    }
}
