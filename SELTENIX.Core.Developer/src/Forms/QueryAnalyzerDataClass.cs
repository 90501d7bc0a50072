/*
 * Pairs a query string with a DataSet result as two settable properties.
 */
using System.Data;

namespace SELTENIX.Core.Developer.Forms 
{
    public class QueryAnalyzerDataClass
    {
        public string QueryString { get; set; }
        public DataSet Result { get; set; }
    }
}
