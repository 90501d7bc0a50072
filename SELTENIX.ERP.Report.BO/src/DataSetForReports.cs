/*
 * Supplies DevExpress with report-facing names for a DataSet: the data source name comes from a
 * settable property, and a field gets a name only if it lies under a root table listed in Roots
 * and does not end in "_Id". Nested member names also have repeated table prefixes trimmed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using DevExpress.Data;

namespace SELTENIX.ERP.Report.BO
{
	public class DataSetForReports : DataSet, IDisplayNameProvider
	{
		string _DataSourceName = "DataSource";
		public string DataSourceName
		{
			get { return _DataSourceName; }
			set { _DataSourceName = value; }
		}

		string DevExpress.Data.IDisplayNameProvider.GetDataSourceDisplayName()
		{
			return DataSourceName;
		}

		List<string> _Roots = new List<string>();
		public List<String> Roots
		{
			get { return _Roots; }
			set { _Roots = value; }
		}

		/// <summary>
		/// Returns null for fields outside Roots or ending in "_Id"; otherwise trims each segment's
		/// "Parent_" prefix. Because each trimmed part is compared with the next,
		/// "Order.Order_Line.Line_Qty" becomes "Order.Line.Qty".
		/// </summary>
		public string GetFieldDisplayName(string[] fieldAccessors)
		{
		    string name = fieldAccessors[0];

            string tbl = name ?? "";
            if (tbl.Contains('.'))
		    {
                tbl = tbl.Substring(0, name.IndexOf('.'));
		    }

            if (!Roots.Contains(tbl))
                return null;
			
		    if (name.EndsWith("_Id"))
		        return null;

		    string[] parts = name.Split('.');
		    var sb = new StringBuilder();

		    for (int i = 0; i < parts.Length; i++)
		    {
		        sb.Append(parts[i]);

		        if (i < parts.Length - 1)
		        {
		            sb.Append(".");

                    if(parts[i + 1].StartsWith(parts[i] + "_"))
                        parts[i + 1] = parts[i + 1].Substring(parts[i].Length + 1);
		        }
		    }

		    name = sb.ToString();

		    
            return name;
		}

    }

}
