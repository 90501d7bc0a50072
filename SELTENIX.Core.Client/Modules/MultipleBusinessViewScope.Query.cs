using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class MultipleBusinessViewScope
    {
        private ScopeQuery query;
        private int fetchFreezes;

        /// <summary>
        /// Warunki i porządek wierszy listy, dodane do jej zapytania (wartości warunków idą jako
        /// parametry polecenia SQL).
        /// </summary>
        public ScopeQuery Query
        {
            get { return query ?? (query = new ScopeQuery()); }
        }

        /// <summary>
        /// Blokuje okno główne z opisem operacji do końca najbliższego odczytu wierszy listy (po nim
        /// lista zdejmuje blokadę, <see cref="UnFreezeAfterFetch"/>).
        /// </summary>
        public void Freeze(LocalizationKey operation)
        {
            GinaCoreService.Instance.GetService<IUiService>().Freeze(operation);
            fetchFreezes++;
        }

        /// <summary>Zdejmuje blokady założone przez <see cref="Freeze"/> (odczyt wierszy się skończył).</summary>
        public void UnFreezeAfterFetch()
        {
            for (; fetchFreezes > 0; fetchFreezes--)
                GinaCoreService.Instance.GetService<IUiService>().UnFreeze();
        }
    }

    /// <summary>Jak warunek zapytania listy porównuje kolumnę z wartością.</summary>
    public enum ConditionOperator
    {
        /// <summary>Kolumna równa wartości (wartość null: kolumna pusta).</summary>
        Equals,
        /// <summary>Kolumna różna od wartości (wartość null: kolumna niepusta).</summary>
        NotEqual
    }

    /// <summary>Kolumna porządku wierszy listy i jego kierunek.</summary>
    public partial class SortItem
    {
        public SortItem(string columnName, SortOrder sortOrder)
        {
            ColumnName = columnName;
            SortOrder = sortOrder;
        }

        public string ColumnName { get; private set; }

        public SortOrder SortOrder { get; private set; }
    }

    /// <summary>
    /// Warunki wierszy listy (po kolei, każdy dołączony przez "and" albo "or") i ich porządek; wartości
    /// warunków są parametrami zapytania (@sq0, @sq1, ...).
    /// </summary>
    public partial class ScopeQuery
    {
        private readonly List<KeyValuePair<bool, string>> conditions = new List<KeyValuePair<bool, string>>();
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public ScopeQuery()
        {
            Sorting = new List<SortItem>();
        }

        /// <summary>Porządek wierszy (pierwsza kolumna najważniejsza).</summary>
        public List<SortItem> Sorting { get; private set; }

        /// <summary>Parametry warunków po ich nazwach w tekście zapytania.</summary>
        public IDictionary<string, object> Parameters
        {
            get { return parameters; }
        }

        /// <summary>
        /// Dodaje warunek na kolumnę wierszy listy; <paramref name="and"/>: dołączony do poprzednich
        /// przez "and" (false: przez "or").
        /// </summary>
        public void AddCondition(string columnName, bool and, ConditionOperator conditionOperator, object value)
        {
            string condition;
            switch (conditionOperator)
            {
                case ConditionOperator.Equals:
                    condition = value == null ? "[" + columnName + "] is null" : "[" + columnName + "] = " + AddParameter(value);
                    break;
                case ConditionOperator.NotEqual:
                    condition = value == null ? "[" + columnName + "] is not null" : "[" + columnName + "] <> " + AddParameter(value);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("conditionOperator");
            }
            conditions.Add(new KeyValuePair<bool, string>(and, condition));
        }

        /// <summary>Warunki w kolejności dodania, każdy w nawiasach; null bez warunków.</summary>
        public string MakeWhere()
        {
            if (conditions.Count == 0)
                return null;
            string where = "(" + conditions[0].Value + ")";
            foreach (var condition in conditions.Skip(1))
                where = "(" + where + (condition.Key ? " and " : " or ") + "(" + condition.Value + "))";
            return where;
        }

        /// <summary>"order by kolumna [desc], ..."; null bez porządku.</summary>
        public string MakeOrderBy()
        {
            var items = Sorting.Where(s => s.SortOrder != SortOrder.None).ToList();
            if (items.Count == 0)
                return null;
            return "order by " + string.Join(", ", items.Select(s => "[" + s.ColumnName + "]" + (s.SortOrder == SortOrder.Descending ? " desc" : "")));
        }

        private string AddParameter(object value)
        {
            string name = "@sq" + parameters.Count;
            parameters.Add(name, value);
            return name;
        }
    }
}
