using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete
{
    partial class DirectReadOnlyFreeQueryProvider : IParameterizedFreeQueryProvider
    {
        public Guid BeginExecuteSqlQuery(string queryString, EventHandler<EventArgs<object>> finished)
        {
            return BeginExecuteSqlQuery(queryString, null, finished);
        }
    }
}
