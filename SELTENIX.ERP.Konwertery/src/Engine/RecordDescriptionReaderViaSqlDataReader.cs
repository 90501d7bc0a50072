/*
 * Writes the reader's current row as "name:value (type); " for each field in ordinal order. The
 * reader must already be positioned on a row by a successful Read call.
 */
using System.Text;
using System.Data.SqlClient;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konwertery.Engine
{
	public class RecordDescriptionReaderViaSqlDataReader : IRecordDescriptionReaderProvider
	{

		public string ReadRecordDescription(object dataSource)
		{
			SqlDataReader reader = dataSource as SqlDataReader;
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < reader.FieldCount; i++)
			{
				sb.AppendFormat("{0}:{1} ({2}); ",
					reader.GetName(i),
					reader.GetValue(i),
					reader.GetFieldType(i));
			}

			return sb.ToString();
		}

	}

}
