using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete
{
    /// <summary>How a lookup query's condition compares a property with its values.</summary>
    public enum ComparisonOperator
    {
        /// <summary>The property equals the value (a null value: the property is null).</summary>
        Equal,
        /// <summary>The property is one of the values.</summary>
        IsIn
    }

    /// <summary>Where a lookup query's condition reads its property.</summary>
    public enum QueryJoins
    {
        /// <summary>
        /// From the property's own table, joined (left) to the query's rows by the row's id: a row the
        /// table lacks reads the property as null.
        /// </summary>
        LeftSelf
    }
}

namespace SELTENIX.Core.Client.Lookups
{
    /// <summary>
    /// A lookup's query engine as the handlers of its OnBeforeQueryStarted see it (their sender): the
    /// query about to run, to which they add conditions, and the lookup's repository item.
    /// </summary>
    public partial interface IAutoCompleteQuery
    {
        LookupQuery Query { get; }
        object EditItem { get; }
    }

    /// <summary>
    /// The conditions added to one run of a lookup query: each becomes part of the query's where
    /// clause (joined by "and"), its values passed as parameters (@aq0, @aq1, ...).
    /// </summary>
    public partial class LookupQuery
    {
        private readonly List<Func<string, string>> conditions = new List<Func<string, string>>();
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        /// <summary>The parameters of the conditions, by their names in the query text.</summary>
        public IDictionary<string, object> Parameters
        {
            get { return parameters; }
        }

        public bool HasConditions
        {
            get { return conditions.Count > 0; }
        }

        /// <summary>Adds a condition on the property as the query's rows name it.</summary>
        public LookupQuery AndWhere(QueryColumnInfo property, ComparisonOperator comparison, params object[] values)
        {
            string condition = MakeCondition(property.MakeExpression(""), comparison, values);
            conditions.Add(uidColumnName => condition);
            return this;
        }

        /// <summary>Adds a condition on the property read through the given join.</summary>
        public LookupQuery AndWhere(QueryColumnInfo property, ComparisonOperator comparison, object value, QueryJoins joins)
        {
            return AndWhere(property, comparison, new[] { value }, joins);
        }

        /// <summary>Adds a condition on the property read through the given join.</summary>
        public LookupQuery AndWhere(QueryColumnInfo property, ComparisonOperator comparison, object[] values, QueryJoins joins)
        {
            // LeftSelf: the property's value of the row's own record, (select ... where key = row's id).
            string expression = "(select " + property.MakeExpression("j.") + " from " + property.TableName
                + " j where j." + property.KeyColumnName + " = {0})";
            string condition = MakeCondition(expression, comparison, values);
            conditions.Add(uidColumnName =>
            {
                if (string.IsNullOrEmpty(uidColumnName))
                    throw new InvalidOperationException("Zapytanie nie podaje kolumny identyfikatora wiersza, a warunek " + property.Name + " czyta ją.");
                return condition.Replace("{0}", uidColumnName);
            });
            return this;
        }

        /// <summary>
        /// The conditions joined by "and" (each in brackets), with the query rows' id column (as the query
        /// names it) for conditions read through a join; null when there are none.
        /// </summary>
        public string MakeWhere(string uidColumnName)
        {
            if (conditions.Count == 0)
                return null;
            return string.Join(" and ", conditions.Select(c => "(" + c(uidColumnName) + ")"));
        }

        private string MakeCondition(string expression, ComparisonOperator comparison, object[] values)
        {
            values = values ?? new object[] { null };
            switch (comparison)
            {
                case ComparisonOperator.Equal:
                    if (values.Length != 1)
                        throw new ArgumentException("Porównanie Equal bierze jedną wartość.", "values");
                    if (values[0] == null)
                        return expression + " is null";
                    return expression + " = " + AddParameter(values[0]);
                case ComparisonOperator.IsIn:
                    if (values.Length == 0)
                        return "1=0";
                    return expression + " in (" + string.Join(", ", values.Select(AddParameter)) + ")";
                default:
                    throw new ArgumentOutOfRangeException("comparison");
            }
        }

        private string AddParameter(object value)
        {
            string name = "@aq" + parameters.Count;
            parameters.Add(name, value);
            return name;
        }
    }
}
