using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A free-query factory that also runs a query with parameters: each key of the dictionary is a
    /// parameter's name as the query text names it (e.g. "@aq0"), its value the parameter's value.
    /// </summary>
    public partial interface IParameterizedFreeQueryProvider
    {
        Guid BeginExecuteSqlQuery(string sqlQuery, IDictionary<string, object> parameters, EventHandler<EventArgs<object>> callback);
    }
}
