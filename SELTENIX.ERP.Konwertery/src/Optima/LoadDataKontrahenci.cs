/*
 * Loads customers from an Optima SQL Server database on a thread pool thread and hands the
 * resulting konKontrahentSimple list to the caller's handler through Sync.Synchronize.
 * BeginLoadData stores the converter in a field, fills a Context and queues Context.Method1.
 * Method1 reads every row of CDN.Kontrahenci left-joined with discounts and maps each row with
 * MapKontrahent. MapKontrahent opens a second connection for each customer to read that customer's
 * bank accounts. A row that fails to map is recorded as an error and skipped, while a failure
 * outside that per-row handling ends the load with Error set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using System.Threading;
using System.Data.SqlClient;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Konwertery.Engine;

namespace SELTENIX.ERP.Konwertery.Optima
{
    public class LoadDataKontrahenci : IDataLoader
    {
        #region IDataLoader Members

        /// <summary>
        /// Set by BeginLoadData and read later by connString, MapRachunkiBankowe and the worker.
        /// BeginLoadData must therefore run before any of them, and a second call replaces the
        /// converter for both loads.
        /// </summary>
        ConverterFromOptima optimaConverter;
        /// <summary>
        /// Re-reads the connection string from the converter's data source on every access, so the
        /// converter must already be assigned.
        /// </summary>
        private string connString
        {
            get
            {
                var parameters = (SqlDataSourceParameters)optimaConverter.DataSource;
                return parameters.ConnectionString;
            }
        } 

        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            Context context = new Context();
            context.handler = handler;
            context.mv = this;
            // This must be assigned before the work item is queued, because Method1 reads
            // mv.optimaConverter on the worker thread.
            optimaConverter = (ConverterFromOptima)converter;
            context.parameters = (SqlDataSourceParameters)converter.DataSource;            
            ThreadPool.QueueUserWorkItem(new WaitCallback(context.Method1));
        }

        public BusinessDataKind DataKind
        {
            get { return BusinessDataKind.Kontrahenci; }
        }

        #endregion

        /// <summary>
        /// Reads the current row through fa. Required columns use GetFieldValue. Optional columns
        /// use GetFieldValueOrDefault, which supplies the given fallback.
        /// </summary>
        private konKontrahentSimple MapKontrahent(ConvertedFieldAccessor fa, SqlDataSourceParameters parameters)
        {
            var k = new konKontrahentSimple();
            ConvertHelper.SetDefaultValues(k);

            var idkh = fa.GetFieldValue<int>("Knt_KntId");
            k.IdS = idkh.ToString();
            k.NazwaKrotka = fa.GetFieldValue<string>("Knt_Kod");
            // The three name lines are joined with CRLF and empty parts are kept. For example,
            // "ABC", "" and "" give "ABC\r\n\r\n".
            var nazwa = string.Format("{0}\r\n{1}\r\n{2}", fa.GetFieldValueOrDefault<string>("Knt_Nazwa1", "")
                                                                          , fa.GetFieldValueOrDefault<string>("Knt_Nazwa2", "")
                                                                          , fa.GetFieldValueOrDefault<string>("Knt_Nazwa3", ""));
            k.Nazwa = nazwa;
            k.NIP = fa.GetFieldValueOrDefault<string>("Knt_NipE", "");
            k.Regon = fa.GetFieldValueOrDefault<string>("Knt_Regon", "");
            k.CzyPlatnikVat = true;
            k.Uwagi = fa.GetFieldValueOrDefault<string>("Knt_Opis", "");

            wspAdresSimple a = new wspAdresSimple();
            a.KodPocztowy = fa.GetFieldValueOrDefault<string>("Knt_KodPocztowy", "");
            a.Miejscowosc = fa.GetFieldValueOrDefault<string>("Knt_Miasto", "");
            string ul = fa.GetFieldValueOrDefault<string>("Knt_Ulica", "");
            string nrDomu = fa.GetFieldValueOrDefault<string>("Knt_NrDomu", "");
            string nrLokalu = fa.GetFieldValueOrDefault<string>("Knt_NrLokalu", "");
            // Builds the street line. Street "Polna" with house "5" and flat "2" gives "Polna
            // 5/2". With only flat "2" it gives "Polna 2", with only house "5" it gives "Polna 5",
            // and with neither it stays "Polna".
            if (nrDomu != string.Empty && nrLokalu != string.Empty)
                ul += " " + nrDomu + "/" + nrLokalu; 
            else if (nrDomu == string.Empty && nrLokalu != string.Empty) 
                ul += " " + nrLokalu;
            else if (nrDomu != string.Empty && nrLokalu == string.Empty)
                ul += " " + nrDomu;
            a.UlicaLokal = ul;
            a.Wojewodztwo = fa.GetFieldValueOrDefault<string>("Knt_Wojewodztwo", "");
            k.wspAdres = a;

            k.TerminNaleznosci = fa.GetFieldValueOrDefault<short>("Knt_Termin", 0);
            k.KredytKupiecki = fa.GetFieldValueOrDefault<decimal>("Knt_LimitKredytu", 0);
            k.KredytDlaPrzeterminowanych = fa.GetFieldValueOrDefault<decimal>("Knt_LimitPrzeterKredytWartosc", 0);
            k.PlatnoscGotowka = true;
            k.PlatnoscKarta = true;
            k.PlatnoscOdroczona = true;
            k.PlatnoscDomyslna = 1;
            // Translates Optima's payment form id into the default payment code: 1 becomes 1, 2
            // becomes 3, and 3 becomes 2. Any other or missing value falls back to 1.
            switch (fa.GetFieldValueOrDefault<int>("Knt_FplID", 1))
            {
                case 1:
                    k.PlatnoscDomyslna = 1;
                    break;
                case 2:
                    k.PlatnoscDomyslna = 3;
                    break;
                case 3:
                    k.PlatnoscDomyslna = 2;
                    break;
                default:
                    k.PlatnoscDomyslna = 1;
                    break;
            }
            k.NazwaGrupy = fa.GetFieldValue<string>("Knt_Grupa");
            k.NumerGLN = fa.GetFieldValueOrDefault<string>("Knt_GLN", "");

            // Rab_Rabat comes from the left-joined CDN.Rabaty table, so a customer without a
            // matching discount row relies on the default 0.
            k.DomyslnyRabat = fa.GetFieldValueOrDefault<decimal>("Rab_Rabat", 0);

            // Runs one extra query on its own connection for each customer, while the outer reader
            // is still open on the worker's connection.
            MapRachunkiBankowe(idkh, k);

            return k;
        }

        /// <summary>
        /// Receives the int customer id widened to decimal and appends one bank account for each
        /// payment-scheme row of that customer.
        /// </summary>
        private void MapRachunkiBankowe(decimal kontrahentId, konKontrahentSimple kontrah)
        {
            var RachunkiBankoweQuery = @"
SELECT b.BNa_Nazwa1,r.SPL_RachunekNr
FROM CDN.SchematPlatnosci r
     inner join CDN.BnkNazwy b on (r.SPL_BnaId = b.BNa_BNaId)
where r.SPL_PodmiotId = @kontrahentId
";
            using (var sqlConnection = new SqlConnection(connString))
            {
                var cmd = new SqlCommand(RachunkiBankoweQuery, sqlConnection);
                cmd.Parameters.AddWithValue("@kontrahentId", kontrahentId);
                sqlConnection.Open();
                var reader1 = cmd.ExecuteReader();
                // Errors reported through this accessor are labelled as the customer's bank
                // accounts.
                var fa1 = new ConvertedFieldAccessor(optimaConverter, "Rachunki bankowe kontrahenta", reader1);
                while (reader1.Read())
                {
                    var r = new finRachunekBankowySimple();
                    r.NazwaOddzialuBanku = fa1.GetFieldValue<string>("BNa_Nazwa1");
                    r.NumerKonta = fa1.GetFieldValue<string>("SPL_RachunekNr");
                    kontrah.finRachunekBankowyList.Add(r);
                }
                reader1.Close();
            }
        }

        class Context
        {
            public SqlDataSourceParameters parameters;
            public LoadDataKontrahenci mv;
            public EventHandler<AsyncArgs> handler;

            /// <summary>
            /// Runs on a thread pool thread; the state argument is not used. The handler is called
            /// exactly once, with either the list or the error.
            /// </summary>
            public void Method1(object o)
            {
                var listaKontrahentow = new List<konKontrahentSimple>();
                try
                {
                    var query = @"
select * 
from CDN.Kontrahenci k with (nolock)
     left join CDN.Rabaty ON (Knt_GIDNumer=Rab_PodmiotId and Rab_Typ=2)";
                    // Uses the parameters captured in BeginLoadData, not the converter's current
                    // data source.
                    using (var sqlConnection = new SqlConnection(parameters.ConnectionString))
                    {
                        var cmd = new SqlCommand(query, sqlConnection);
                        sqlConnection.Open();
                        var reader = cmd.ExecuteReader();
                        var fa = new ConvertedFieldAccessor(mv.optimaConverter, "Kontrahenci", reader);
                        while (reader.Read())
                        {
                            try
                            {
                                var kontr = mv.MapKontrahent(fa, parameters);
                                listaKontrahentow.Add(kontr);
                            }
                            catch (Exception ex)
                            {
                                // The row's error is recorded and the loop continues, so the list
                                // may contain fewer customers than the table.
                                fa.AddError("Błąd przy konwersji kontrahenta. Kontrahent został pominięty.", ex);
                            }                    
                        }
                        reader.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Returning here keeps the success callback from also firing.
                    Sync.Synchronize(() => handler(mv, new AsyncArgs() { Error = ex }));
                    return;
                }

                // Delivers every customer that mapped without error.
                Sync.Synchronize(() => handler(mv, new AsyncArgs() { Argument = listaKontrahentow }));
            }
        }
    }
}
