namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class SimpleQueryAndContextItem
    {
        /// <summary>Dodatkowe kolumny zapytania (lista SQL; null - brak).</summary>
        public string Columns { get; set; }
    }
}

namespace SELTENIX.Core.Interfaces
{
    public partial class SqlWhereBuilder
    {
        /// <summary>Warunki połączone przez "or", każdy w nawiasach.</summary>
        public string MakeOrs()
        {
            return string.Join(" or ", System.Linq.Enumerable.Select(Wheres, w => "(" + w + ")"));
        }
    }
}
