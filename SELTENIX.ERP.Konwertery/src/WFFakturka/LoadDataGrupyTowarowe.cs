/*
 * Reads the product categories from an Access file over OLE DB on a thread-pool thread and turns
 * each row into a group object that carries only its name. The finished list, or the exception
 * that stopped the read, goes to the caller's handler through Sync.Synchronize. BeginLoadData
 * returns at once and the handler is called once per load.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using SELTENIX.Core.Interfaces;
using System.Data.OleDb;
using System.Threading;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.WFFakturka
{
    public class LoadDataGrupyTowarowe : IDataLoader
    {
        #region IDataLoader Members

        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            // The work is queued so the caller is not blocked by the file read; everything below
            // runs on a pool thread.
            ThreadPool.QueueUserWorkItem( o =>
                {
                    string query;

                    List<towGrupaTowaruSimple> lista = new List<towGrupaTowaruSimple>();
                    try
                    {
                        // If the converter is not a ConverterFromWFFakturka, this cast throws
                        // InvalidCastException, and the handler receives it as Error.
                        ConverterFromWFFakturka conv = (ConverterFromWFFakturka)converter;

                        query = "SELECT * from Kategoria_Artykulu";
                        using (OleDbConnection conn = new OleDbConnection(conv.AccessFileParameters.ConnectionString))
                        {
                            OleDbCommand cmd = new OleDbCommand(query, conn);
                            conn.Open();
                            OleDbDataReader reader = cmd.ExecuteReader();
                            PropertyAccessor pa = reader.GetPropertyValueAccessor();
                            while (reader.Read())
                            {
                                // Only the NAZWA column is copied; every other field of the group
                                // keeps the value set by its constructor.
                                lista.Add(new towGrupaTowaruSimple() { Nazwa = (string)pa["NAZWA"] });
                            }
                            reader.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // The return keeps the success call below from also running, so a partly
                        // filled list is never reported after an error.
                        Sync.Synchronize( () => handler( this, new AsyncArgs() { Error = ex }));
                        return;
                    }

                    // With an empty table the handler still gets a list as Argument, just with no
                    // items.
                    Sync.Synchronize(() => handler(this, new AsyncArgs() { Argument = lista }));
                }
                );
        }

        public BusinessDataKind DataKind
        {
            get { return BusinessDataKind.GrupyTowarowe; }
        }
        #endregion
    }
}
