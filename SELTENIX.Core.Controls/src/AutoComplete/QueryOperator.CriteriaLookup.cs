using SELTENIX.Core.Client.Lookups;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public partial class QueryOperator
    {
        /// <summary>
        /// The query of the lookup's current run (while its OnBeforeQueryStarted handlers run): its
        /// conditions and named parameters; null when the engine takes none.
        /// </summary>
        public LookupQuery CriteriaLookup
        {
            get
            {
                var query = QueryEngine as IAutoCompleteQuery;
                return query == null ? null : query.Query;
            }
        }
    }
}
