/*
 * Loads the selected warehouses from the WF-Mag table dbo.MAGAZYN on a thread pool thread. Each
 * row becomes a magLokalizacjaSimple holding name, symbol and id as text. The list, or the
 * exception that stopped the load, reaches the handler through Sync.Synchronize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using System.Threading;
using System.Data.SqlClient;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.WFMagWin
{
    public class LoadDataMagazyny : IDataLoader
    {
        #region IDataLoader Members

        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            // Both casts run on the caller's thread, so a wrong converter or data source type
            // throws here, not in the handler.
            ConverterFromWFMagWin conv = (ConverterFromWFMagWin)converter;
            var dataSourceParams = (SqlDataSourceParameters)converter.DataSource;
            Context context = new Context()
            {
                dataSourceParams = dataSourceParams,
                handler = handler,
                conv = conv,
                nj = this
            };
            System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(context.Method1));
        }

        public BusinessDataKind DataKind
        {
            get { return BusinessDataKind.Magazyny; }
        }

        #endregion

        class Context
        {
            public ConverterFromWFMagWin conv;
            public SqlDataSourceParameters dataSourceParams;
            public LoadDataMagazyny nj;
            public EventHandler<AsyncArgs> handler;

            public void Method1(object o)
            {
                var lista = new List<magLokalizacjaSimple>();
                try
                {
                    // The selection is pasted in as SQL text, so MagazynyZaznaczoneWhereClause
                    // must be a comma-separated id list. For example, "1,4" gives "in (1,4)",
                    // while an empty value gives "in ()", which SQL Server rejects, so the load
                    // ends with Error.
                    var query = string.Format("select * from dbo.MAGAZYN with (nolock) where ID_MAGAZYNU in ({0})",
                                conv.ParametryKonwersjiWFMag.MagazynyZaznaczoneWhereClause);

                    using (var sqlConnection = new SqlConnection(dataSourceParams.ConnectionString))
                    {
                        var cmd = new SqlCommand(query, sqlConnection);
                        sqlConnection.Open();
                        var reader = cmd.ExecuteReader();
                        var pa = reader.GetPropertyValueAccessor();
                        while (reader.Read())
                        {
                            var m = new magLokalizacjaSimple();
                            m.Nazwa = (string)pa["NAZWA"];
                            m.Symbol = (string)pa["SYMBOL"];
                            // ID_MAGAZYNU is cast to decimal before conversion to text, so a value
                            // of 3 becomes "3". A column of another type makes the cast fail and
                            // ends the whole load.
                            m.IdS = ((decimal)pa["ID_MAGAZYNU"]).ToString();
                            lista.Add(m);
                        }
                        reader.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Returning skips the success callback; the handler is called once.
                    Sync.Synchronize(() => handler(nj, new AsyncArgs() { Error = ex }));
                    return;
                }

                Sync.Synchronize(() => handler(nj, new AsyncArgs() { Argument = lista }));
            }
        }
    }
}
