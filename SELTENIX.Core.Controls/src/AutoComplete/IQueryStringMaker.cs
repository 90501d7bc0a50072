using System;

namespace SELTENIX.Core.Controls.AutoComplete
{
    /// <summary>
    /// This interface introduces string engine used to prepare query strings
    /// </summary>
    /// <remarks>
    /// This interface is used to transform query string object provided by a user through editor into short query
    /// string acceptable by the server<br/>
    /// A user can specify his/her own query maker through editor's property instance.
    /// </remarks>
    public interface IQueryStringMaker
    {
        /// <summary>
        /// Converts query object into compact search string
        /// </summary>
        /// <param name="queryObject">query object prepared by a user (usually string)</param>
        /// <returns>compact search string</returns>
        string MakeQueryString(Object queryObject);
    }
}
