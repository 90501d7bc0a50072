using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A lookup's full-text query: the main select (id first, shown columns after), the columns
    /// searched, the fixed filter and what follows the where clause (e.g. an order by).
    /// </summary>
    public partial class FullTextQuerySettings
    {
        private List<SearchColumnDefinition> searchColumns;

        public string MainSelectString { get; set; }

        /// <summary>The columns the typed text is searched in.</summary>
        public string[] WhereColumnNames { get; set; }

        /// <summary>A filter every query keeps (without "where").</summary>
        public string StaticWhere { get; set; }

        /// <summary>Text put after the where clause, e.g. "order by Nazwa".</summary>
        public string AfterWhere { get; set; }

        /// <summary>With <see cref="PermissionObjectUidColumnName"/>, limits rows to objects of this permission context.</summary>
        public string PermissionContextName { get; set; }
        public string PermissionObjectUidColumnName { get; set; }

        /// <summary>The permission action checked (null: "Read").</summary>
        public string PermissionActionName { get; set; }

        /// <summary>The searched columns; unless set, one per <see cref="WhereColumnNames"/>.</summary>
        public List<SearchColumnDefinition> SearchColumns
        {
            get
            {
                if (searchColumns == null) searchColumns = SearchColumnDefinition.MakeColumns(WhereColumnNames ?? new string[0]);
                return searchColumns;
            }
            set { searchColumns = value; }
        }

        /// <summary>The static filter, or null.</summary>
        public string MakeWhereString()
        {
            return MakeWhereString(null);
        }

        /// <summary>
        /// The static filter, the filters of the settings' <see cref="FormattedWhere"/> fields in use and the
        /// given one joined by "and" (each in brackets), or null when all are empty.
        /// </summary>
        public string MakeWhereString(string where)
        {
            var formatted = GetType().GetFields().Where(f => f.FieldType == typeof(FormattedWhere))
                .Select(f => (FormattedWhere)f.GetValue(this)).Where(f => f != null).Select(f => f.MakeWhere());
            var parts = new[] { StaticWhere }.Concat(formatted).Concat(new[] { where }).Where(w => !string.IsNullOrEmpty(w) && w.Trim().Length > 0).ToList();
            if (parts.Count == 0) return null;
            return string.Join(" and ", parts.Select(w => "(" + w + ")"));
        }
    }

    /// <summary>
    /// The query that reads one object's text by its id: {0} in <see cref="SelectString"/> stands for the id.
    /// </summary>
    public partial class SelectByIdQuerySettings
    {
        public SelectByIdQuerySettings()
        {
        }

        public SelectByIdQuerySettings(string selectString)
        {
            SelectString = selectString;
        }

        public string SelectString { get; set; }
    }

    /// <summary>A column a lookup searches in.</summary>
    public partial class SearchColumnDefinition
    {
        public string Name { get; set; }

        /// <summary>An indexed column is searched by prefix when the search type is Auto.</summary>
        public bool IsIndexed { get; set; }

        public static List<SearchColumnDefinition> MakeColumns(IEnumerable<string> names)
        {
            return names.Select(n => new SearchColumnDefinition { Name = n }).ToList();
        }

        public SearchColumnDefinition Clone()
        {
            return (SearchColumnDefinition)MemberwiseClone();
        }
    }
}

namespace SELTENIX.Core.Interfaces.Params
{
    /// <summary>How typed text is matched: from the start, anywhere, or by prefix on indexed columns only.</summary>
    public enum SearchTypeEnum
    {
        Auto,
        Prefix,
        Contains
    }
}
