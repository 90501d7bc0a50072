using System;

namespace SELTENIX.Core.Interfaces
{
    public partial class FullTextQuerySettings
    {
        /// <summary>A filter computed each time the query is made (without "where"; empty: none).</summary>
        public Func<string> AdditionalWhereFunc { get; set; }
    }
}
