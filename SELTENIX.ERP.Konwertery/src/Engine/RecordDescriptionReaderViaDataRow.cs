/*
 * Turns one DataRow into a single-line text by walking its table's columns in order. Each column
 * becomes "name:value (type); ", for example "Id:5 (System.Int32); Nazwa:Abc (System.String); ".
 */
using System.Text;
using SELTENIX.Core.Interfaces;
using System.Data;

namespace SELTENIX.ERP.Konwertery.Engine
{
    public class RecordDescriptionReaderViaDataRow : IRecordDescriptionReaderProvider
    {
        public string ReadRecordDescription(object dataSource)
        {
            // A null source, or one that is not a DataRow, leaves row null, and the loop's first
            // access then throws NullReferenceException.
            DataRow row = dataSource as DataRow;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < row.Table.Columns.Count; i++)
            {
                sb.AppendFormat("{0}:{1} ({2}); ",
                    row.Table.Columns[i].ColumnName,
                    row[i],
                    row.Table.Columns[i].DataType);
            }

            return sb.ToString();
        }
    }
}
