/*
 * Regenerates the XSD schema text of the current rapWidokDanych record. cmdReloadSchema runs
 * DataViewPrepare.BeginPrepare and, on success, a DataViewExecutor to get a DataSetForReports. It
 * then puts sample values, taken from a lazily built type-to-value map, into a new row of each
 * table, writes the schema to a string and stores it in wd.Schema. Each outcome reports back
 * through cec.Finished: an error, a cancellation when preparation returns false, or a deferred
 * success via Sync.SyncDelayed. FitsScope limits these commands to single views of rapWidokDanych.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Report.Client.Tools;

namespace SELTENIX.ERP.Report.Client.Commands
{
    class EditorWidokowDanychCommands : RegisteredCommandsProvider
    {
        #region commands declarations

        [GinaCommand]
        public void cmdReloadSchema(CommandExecutionContext cec)
        {
            // The record is read once, before the asynchronous chain, and both the executor and
            // the final Schema assignment use this same object.
            rapWidokDanych wd = (rapWidokDanych)Scope.DataSet.Current;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            DataViewPrepare.BeginPrepare(wd, (o, e) =>
            {
                // e.Key is the preparation outcome; false leads to a cancellation, not an error.
                if (e.Key)
                {
                    var de = new DataViewExecutor(wd);
                    de.BeginGetDataSet(false, (o2, e2) =>
                    {
                        // An error while fetching the data set ends the command here, and no
                        // schema is written.
                        if (e2.Error != null) cec.Finished(e2.Error);
                        else
                        {
                            try
                            {
                                DataSetForReports ds = e2.Key;
                                ForgeData(ds);
                                var xw = new StringWriter(sb);
                                xw.NewLine = "\r\n";

                                // Writes into the captured StringBuilder with CRLF line breaks and
                                // two-space indentation, so the stored schema has a fixed text
                                // layout.
                                var xmlw = XmlWriter.Create(xw, new XmlWriterSettings
                                {
                                    NewLineChars = "\r\n",
                                    Indent = true,
                                    IndentChars = "  ",
                                    NewLineHandling = NewLineHandling.Replace,
                                    NewLineOnAttributes = false
                                });
                                ds.WriteXmlSchema(xmlw);
                                var rr = sb.ToString();
                                // WriteXmlSchema maps byte columns to xs:unsignedByte and UInt16
                                // columns to xs:unsignedShort. This plain text replacement turns
                                // both into decimal, and it rewrites every occurrence, including
                                // one inside any other name that contains these words.
                                rr = rr.Replace("unsignedByte", "decimal").Replace("unsignedShort", "decimal");
                                wd.Schema = rr;
                                // On success, completion is handed to Sync.SyncDelayed instead of
                                // being called at once; the error paths call cec.Finished
                                // directly.
                                Sync.SyncDelayed = () => cec.Finished();
                            }
                            catch (Exception ex)
                            {
                                // Any exception from forging data or writing the schema is
                                // reported here instead of escaping the callback; wd.Schema stays
                                // unchanged if the failure comes before its assignment.
                                cec.Finished(ex);
                            }
                        }
                    });
                }
                else
                {
                    // The command is flagged as cancelled and still finished, so the caller always
                    // gets a completion.
                    cec.CancelIt = true;
                    cec.Finished();
                }
            });

        }

        #endregion
        #region fills data tables with junk data for schema purposes
        /// <summary>
        /// Creates a new row with sample data for every data table in the supplied
        /// DataSetForReports instance, so that each column gets a value of its type
        /// before the XSD schema is generated.
        /// </summary>
        /// <param name="ds"></param>
        private void ForgeData(DataSetForReports ds)
        {
            DataRow dr;
            foreach (DataTable dt in ds.Tables)
            {
                dr = dt.NewRow();
                foreach (DataColumn dc in dt.Columns)
                {
                    // A column of an unmapped type receives DBNull.Value.
                    dr[dc] = GetForgedData(dc);
                }
            }

        }

        private ExtendedDictionary<Type, object> initialData;

        /// <summary>
        /// Prepares sample values for the supported column types.
        /// </summary>
        private void PrepareInitialDataForTypes()
        {
            // Built once on first use and kept for the life of this provider, so the Guid below is
            // the same on every later call.
            if (initialData != null) return;
            initialData = new ExtendedDictionary<Type, object>();
            initialData[typeof(byte)] = (byte)255;
            initialData[typeof(Int16)] = (Int16)(-32768);
            initialData[typeof(Int32)] = Int32.MinValue;
            initialData[typeof(Int64)] = Int64.MinValue;
            initialData[typeof(Double)] = Double.MinValue;
            initialData[typeof(UInt16)] = (UInt16)(65535);
            initialData[typeof(UInt32)] = UInt32.MaxValue;
            initialData[typeof(UInt64)] = UInt64.MaxValue;
            initialData[typeof(Boolean)] = true;
            initialData[typeof(String)] = "Raz kozie śmierć";
            initialData[typeof(Decimal)] = Decimal.MinValue;
            initialData[typeof(DateTime)] = DateTime.MaxValue;
            initialData[typeof(Guid)] = Guid.NewGuid();
            initialData[typeof(byte[])] = new byte[] { 1, 2, 3, 4, 5, 6 };
            initialData[typeof(char[])] = new char[] { 'A', 'Z', '1' };
        }

        /// <summary>
        /// Returns "forged" data for a given data column.
        /// </summary>
        /// <param name="col">data column</param>
        /// <returns>data for data column. if not available (ie. unknown type) <see cref="DBNull.Value"/> is returned</returns>
        private object GetForgedData(DataColumn col)
        {
            PrepareInitialDataForTypes();
            object res;
            // Lookup uses the column's exact DataType; a type absent from the map, such as Single
            // or SByte, falls through to DBNull.Value.
            if (initialData.TryGetValue(col.DataType, out res)) return res;
            return DBNull.Value;
        }

        #endregion
        public override bool FitsScope(Scope scope)
        {
            // True only for a SingleBusinessViewScope whose ScopedType is exactly rapWidokDanych.
            return (scope is SingleBusinessViewScope) && (((SingleBusinessViewScope)scope).ScopedType == typeof(rapWidokDanych));
        }
    }
}
