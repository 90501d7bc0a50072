/*
 * Collects the distinct unit-of-measure names used by the articles in an Access file and turns
 * each into a unit object that holds only its name. The query runs over OLE DB on a thread-pool
 * thread, and either the list or the exception is passed to the caller's handler through
 * Sync.Synchronize.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using SELTENIX.Core.Interfaces;
using System.Threading;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.WFFakturka
{
    public class LoadDataJednostkiMiary : IDataLoader
    {
        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            // Queued on the thread pool, so BeginLoadData returns before the query has run.
            ThreadPool.QueueUserWorkItem( o =>
                {
                    string query;

                    List<sloJednostkaMiarySimple> lista = new List<sloJednostkaMiarySimple>();
                    try
                    {
                        // A converter of any other type makes this cast throw; the exception is
                        // reported through the handler like a query failure.
                        ConverterFromWFFakturka conv = (ConverterFromWFFakturka)converter;

                        // DISTINCT yields one row per unit name, so a name shared by many articles
                        // produces one unit; only articles with ID greater than zero are
                        // considered.
                        query = "SELECT DISTINCT Jednostka_miary from Artykul WHERE ID>0";
                        using (OleDbConnection conn = new OleDbConnection(conv.AccessFileParameters.ConnectionString))
                        {
                            OleDbCommand cmd = new OleDbCommand(query, conn);
                            conn.Open();
                            OleDbDataReader reader = cmd.ExecuteReader();
                            PropertyAccessor pa = reader.GetPropertyValueAccessor();
                            while (reader.Read())
                            {
                                lista.Add(new sloJednostkaMiarySimple() { Nazwa = (string)pa["Jednostka_miary"] });
                            }
                            reader.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Returning here keeps the handler from being called a second time with
                        // the partial list.
                        Sync.Synchronize( () => handler( this, new AsyncArgs() { Error = ex }));
                        return;
                    }

                    Sync.Synchronize(() => handler(this, new AsyncArgs() { Argument = lista }));
                }
                );
        }

        public BusinessDataKind DataKind
        {
            // Marks this loader's output as units of measure.
            get { return BusinessDataKind.JednostkiMiary; }
        }
    }
}
