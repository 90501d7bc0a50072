using System;
using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.Core.Interfaces.FreeQuery
{
    /// <summary>
    /// Buduje zapytanie SQL listy obiektów typu: tabela o nazwie typu, warunki elementów kontekstu
    /// danych listy (<see cref="IQueryItem.Where"/>) połączone przez "and".
    /// </summary>
    public static class SqlQueryMaker
    {
        /// <summary>"select Typ.* from Typ where ..." z warunkami elementów kontekstu danych.</summary>
        public static string MakeQuery(Type objectType, IDictionary<string, object> dataContext)
        {
            return MakeQuery(objectType, dataContext, null, false, false, 0, false, null);
        }

        /// <summary>
        /// "select [distinct] [top n] kolumny from Typ (albo From elementu głównego) where (warunek 1) and ... and (condition)";
        /// bez warunków "where 1=1". Kolumny: count(*) przy <paramref name="count"/>, kolumny
        /// elementów kontekstu z <paramref name="itemColumns"/> przy <paramref name="useItemColumns"/>,
        /// inaczej "Typ.*".
        /// </summary>
        public static string MakeQuery(Type objectType, IDictionary<string, object> dataContext, string condition,
            bool distinct, bool count, int top, bool useItemColumns, Func<string, object, object> itemColumns)
        {
            string table = objectType.Name;
            string columns = table + ".*";
            if (count)
                columns = "count(*)";
            else if (useItemColumns && itemColumns != null && dataContext != null)
            {
                var list = dataContext.Select(i => itemColumns(i.Key, i.Value)).Where(c => c != null).Select(c => c.ToString()).ToList();
                if (list.Count > 0)
                    columns = string.Join(", ", list);
            }
            string from = table;
            var main = dataContext == null ? null : dataContext.Values.OfType<SimpleMainQueryAndContextItem>().FirstOrDefault(m => !string.IsNullOrEmpty(m.From));
            if (main != null)
                from = main.From;
            string where = MakeWheres(dataContext);
            if (!string.IsNullOrEmpty(condition))
                where = string.IsNullOrEmpty(where) ? "(" + condition + ")" : where + " and (" + condition + ")";
            return "select " + (distinct ? "distinct " : "") + (top > 0 ? "top " + top + " " : "") + columns +
                " from " + from + " where " + (string.IsNullOrEmpty(where) ? "1=1" : where);
        }

        /// <summary>Warunki elementów kontekstu, każdy w nawiasach, połączone przez "and" ("" bez warunków).</summary>
        public static string MakeWheres(IDictionary<string, object> dataContext)
        {
            if (dataContext == null)
                return "";
            return string.Join(" and ", dataContext.Values.OfType<IQueryItem>()
                .Where(i => !string.IsNullOrEmpty(i.Where)).Select(i => "(" + i.Where + ")"));
        }
    }
}
