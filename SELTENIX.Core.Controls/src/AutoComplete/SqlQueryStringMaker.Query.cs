using SELTENIX.Core.Client.Lookups;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public partial class SqlQueryStringMaker
    {
        /// <summary>The conditions of the query about to run (added by the engine's handlers), or null.</summary>
        public LookupQuery Query { get; set; }
    }
}
