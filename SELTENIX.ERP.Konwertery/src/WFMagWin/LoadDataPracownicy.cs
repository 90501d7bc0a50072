/*
 * Loads the employees of the selected WF-Mag company from dbo.PRACOWNIK on a thread pool thread
 * and maps each row to praPracownikSimple. The worker passes the list, or the first exception, to
 * the handler through Sync.Synchronize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using System.Threading;
using System.Data.SqlClient;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.WFMagWin
{
    public class LoadDataPracownicy : IDataLoader
    {
        #region IDataLoader Members

        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            ConverterFromWFMagWin conv = (ConverterFromWFMagWin)converter;
            var parameters = (SqlDataSourceParameters)converter.DataSource;
            Context context = new Context();
            context.handler = handler;
            context.mh = this;
            context.conv = conv;
            context.parameters = parameters;
            ThreadPool.QueueUserWorkItem(new WaitCallback(context.Method1));
        }

        public BusinessDataKind DataKind
        {
            get { return BusinessDataKind.Pracownicy; }
        }

        #endregion

        /// <summary>
        /// Builds a new property accessor over the reader's current row on each call, so it must be
        /// called only after a successful Read.
        /// </summary>
        private praPracownikSimple MapPracownik(SqlDataReader reader, SqlDataSourceParameters parameters)
        {
            PropertyAccessor pa = reader.GetPropertyValueAccessor();

            praPracownikSimple p = new praPracownikSimple();
            var idkh = (decimal)pa["ID_PRACOWNIKA"];
            p.Nazwisko = (string)pa["NAZWISKO"];
            p.Imie1 = (string)pa["IMIE_1"];
            p.Imie2 = (string)pa["IMIE_2"];
            p.ImieOjca = (string)pa["IMIE_OJCA"];
            p.ImieMatki = (string)pa["IMIE_MATKI"];
            p.MiejsceUrodzenia = (string)pa["MIEJSCE_URODZ"];
            // DATA_URODZENIA holds a Clarion-style day number as a nullable int, which Helpers
            // converts to a date.
            p.DataUrodzenia = Helpers.ConvertClarionDate2DateTime((int?)pa["DATA_URODZENIA"]);
            // The flag is false only for the exact, case-sensitive text "Kobieta". For example,
            // "Mężczyzna", an empty string or a null value all give true.
            p.Plec = ((string)pa["PLEC"]) == "Kobieta" ? false : true;
            p.PESEL = (string)pa["PESEL"];
            p.NIP = (string)pa["NIP"];

            return p;
        }

        class Context
        {
            public ConverterFromWFMagWin conv;
            public SqlDataSourceParameters parameters;
            public LoadDataPracownicy mh;
            public EventHandler<AsyncArgs> handler;

            /// <summary>
            /// Runs on the pool thread and calls the handler exactly once.
            /// </summary>
            public void Method1(object o)
            {
                var listaPracownikow = new List<praPracownikSimple>();
                try
                {
                    var query = @"
SELECT p.* 
from           dbo.PRACOWNIK                p   with (nolock)
where p.ID_FIRMY=@idFirmy
";
                    using (var sqlConnection = new SqlConnection(parameters.ConnectionString))
                    {
                        var cmd = new SqlCommand(query, sqlConnection);
                        // IdFirmy limits the rows to one company and is passed as a parameter, not
                        // as SQL text.
                        cmd.Parameters.AddWithValue("@idFirmy", conv.ParametryKonwersjiWFMag.IdFirmy);
                        sqlConnection.Open();
                        SqlDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            // Rows are not handled one at a time here, so one failed mapping ends
                            // the load with Error and no list is delivered.
                            listaPracownikow.Add(mh.MapPracownik(reader, parameters));
                        }
                        reader.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Returning prevents the success callback from also running.
                    Sync.Synchronize(() => handler(mh, new AsyncArgs() { Error = ex }));
                    return;
                }

                Sync.Synchronize(() => handler(mh, new AsyncArgs() { Argument = listaPracownikow }));
            }
        }
    }
}
