using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// An SQL query text with {n} placeholders, kept with sample argument sets (TestArgsValues)
    /// that a query test can fill it with.
    /// </summary>
    public partial class TestableFormattedQueryString
    {
        public string Format { get; set; }

        public List<object[]> TestArgsValues { get; set; }

        /// <summary>
        /// The query with the placeholders filled by args.
        /// </summary>
        public string Make(params object[] args)
        {
            return string.Format(Format, args);
        }
    }
}
