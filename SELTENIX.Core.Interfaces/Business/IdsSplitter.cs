using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Splits a list of ids into comma-separated chunks, each short enough for one SQL IN list (or
    /// one string handed to a split function).
    /// </summary>
    public static partial class IdsSplitter
    {
        /// <summary>
        /// Chunks of 1000 ids.
        /// </summary>
        public static List<string> Split<T>(IEnumerable<T> ids)
        {
            return Split(ids, 1000);
        }

        /// <summary>
        /// Chunks of at most chunkSize ids, in list order; none for an empty list.
        /// </summary>
        public static List<string> Split<T>(IEnumerable<T> ids, int chunkSize)
        {
            var result = new List<string>();
            var all = ids.ToList();
            for (int i = 0; i < all.Count; i += chunkSize)
                result.Add(string.Join(",", all.Skip(i).Take(chunkSize).Select(id => System.Convert.ToString(id, System.Globalization.CultureInfo.InvariantCulture)).ToArray()));
            return result;
        }
    }
}
