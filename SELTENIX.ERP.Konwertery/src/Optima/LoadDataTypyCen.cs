/*
 * Reads Optima price types from CDN.DefCeny on a thread pool thread. Each row becomes a
 * towTypCenySimple holding its name and currency symbol. The list, or the exception that stopped
 * the read, goes to the handler through Sync.Synchronize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;
using System.Threading;
using System.Data.SqlClient;

namespace SELTENIX.ERP.Konwertery.Optima
{
    public class LoadDataTypyCen : IDataLoader
    {
        #region IDataLoader Members

        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            SqlDataSourceParameters dataSourceParams = (SqlDataSourceParameters)converter.DataSource;
            ConverterFromOptima optimaConverter = (ConverterFromOptima)converter;

            Context context = new Context()
            {
                dataSourceParams = dataSourceParams,
                handler = handler,
                mo = this
            };
            // Control returns to the caller at once; the result arrives only through the handler.
            ThreadPool.QueueUserWorkItem(new WaitCallback(context.Method1));
        }

        public BusinessDataKind DataKind
        {
            get { return BusinessDataKind.TypyCen; }
        }

        #endregion

        class Context
        {
            public SqlDataSourceParameters dataSourceParams;
            public LoadDataTypyCen mo;
            public EventHandler<AsyncArgs> handler;

            /// <summary>
            /// Runs on the pool thread and calls the handler exactly once.
            /// </summary>
            public void Method1(object o)
            {
                var lista = new List<towTypCenySimple>();
                try
                {
                    // All columns are selected, but only Dfc_Nazwa and Dfc_Waluta are mapped.
                    var query = "SELECT * from CDN.DefCeny ";
                    using (var sqlConnection = new SqlConnection(dataSourceParams.ConnectionString))
                    {
                        var cmd = new SqlCommand(query, sqlConnection);
                        sqlConnection.Open();
                        var reader = cmd.ExecuteReader();
                        var pa = reader.GetPropertyValueAccessor();
                        while (reader.Read())
                        {
                            // Values are read through the property accessor and cast directly to
                            // string. A failed cast ends the whole load through the catch below.
                            lista.Add(new towTypCenySimple()
                            {
                                Nazwa = (string)pa["Dfc_Nazwa"],
                                SymbolWaluty = (string)pa["Dfc_Waluta"]
                            });
                        }
                        reader.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Returning prevents a second, successful callback.
                    Sync.Synchronize(() => handler(mo, new AsyncArgs() { Error = ex }));
                    return;
                }

                Sync.Synchronize(() => handler(mo, new AsyncArgs() { Argument = lista }));
            }
        }
    }
}
