using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO.Procedures
{
    /// <summary>Polecenie SQL z wartościami przekazywanymi jako parametry (@nazwa), dla <see cref="ExecuteDataSetQuery"/>.</summary>
    [Serializable]
    public class ParameterizedSql
    {
        public ParameterizedSql(string text)
        {
            Text = text;
            Parameters = new Dictionary<string, object>();
        }

        public string Text { get; private set; }
        public Dictionary<string, object> Parameters { get; private set; }
    }
}
