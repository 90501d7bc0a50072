using System;
using SELTENIX.Core.Client.Lookups;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public partial class FreeQueryEngine : IAutoCompleteQuery
    {
        /// <summary>
        /// The query of the current run: the handlers of <see cref="OnBeforeQueryStarted"/> add its
        /// conditions, which the query string maker puts in the where clause.
        /// </summary>
        public LookupQuery Query { get; private set; }

        /// <summary>The repository item of the lookup whose query runs.</summary>
        public object EditItem { get; set; }

        /// <summary>The run's conditions go to an SQL query string maker; no other maker takes them.</summary>
        private void PassQueryToMaker()
        {
            var sqlMaker = QueryStringMaker as SqlQueryStringMaker;
            if (sqlMaker != null && MakeQueryString == sqlMaker.MakeQueryString)
                sqlMaker.Query = Query;
            else if (Query.HasConditions)
                throw new NotSupportedException("Warunki zapytania przyjmuje tylko zapytanie SQL lookupu (SqlQueryStringMaker).");
        }

        /// <summary>
        /// Runs the query at the provider; the conditions' values and the engine's
        /// <see cref="Parameters"/> go as parameters, which only a provider that takes parameters can run.
        /// </summary>
        private Guid BeginExecuteSqlQuery(string query, EventHandler<EventArgs<object>> finished)
        {
            var allParameters = new System.Collections.Generic.Dictionary<string, object>(Query.Parameters);
            foreach (var parameter in Parameters)
                allParameters[parameter.Key] = parameter.Value;
            if (allParameters.Count == 0)
                return FreeQueryProvider.BeginExecuteSqlQuery(query, finished);
            var parameterized = FreeQueryProvider as IParameterizedFreeQueryProvider;
            if (parameterized == null)
                throw new NotSupportedException("Dostawca zapytań " + FreeQueryProvider.GetType().Name + " nie przyjmuje parametrów zapytania.");
            return parameterized.BeginExecuteSqlQuery(query, allParameters, finished);
        }
    }
}
