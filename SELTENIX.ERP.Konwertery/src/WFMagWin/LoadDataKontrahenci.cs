/*
 * Loads the contractors of one company from a SQL Server database on a thread-pool thread,
 * together with their group names. Each row is mapped by MapKontrahent, which opens a second
 * connection through MapRachunkiBankowe to attach that contractor's bank accounts. A row that
 * fails to map is logged through the accessor's AddError and skipped, so the handler still gets
 * the rest of the list. Failures outside the row loop, such as connecting or running the query,
 * reach the handler as AsyncArgs.Error. BeginLoadData must store the converter before the worker
 * runs, because connString and the accessors read it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Konwertery.Engine;
using System.Data.SqlClient;

namespace SELTENIX.ERP.Konwertery.WFMagWin
{
    public class LoadDataKontrahenci : IDataLoader
    {
        /// <summary>
        /// Set by BeginLoadData and read later on the worker thread, so starting a second load on
        /// the same instance replaces the converter the first load is still using.
        /// </summary>
        private ConverterFromWFMagWin wfmagConverter;

        /// <summary>
        /// Re-reads the connection string from the stored converter on each access. It gives the
        /// same value as params_ in BeginLoadData.
        /// </summary>
        private string connString
        {
            get
            {
                SqlDataSourceParameters par = (SqlDataSourceParameters)wfmagConverter.DataSource;
                return par.ConnectionString;
            }
        }

        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            wfmagConverter = (ConverterFromWFMagWin)converter;
            SqlDataSourceParameters params_ = (SqlDataSourceParameters)converter.DataSource;
            System.Threading.ThreadPool.QueueUserWorkItem(delegate(object o)
            {
                try
                {
                #region Pobranie danych z kontrahentów

                    // The left joins keep contractors that have no group or classification;
                    // NAZWA_GRUPY is null for them and becomes "" in MapKontrahent.
                    string sql = @"
select k.* 
      ,gk.NAZWA as NAZWA_GRUPY
      ,kk.NAZWA as NAZWA_KLASYFIKACJI
from           dbo.KONTRAHENT               k   with (nolock)
     left join dbo.GRUPA_KONTRAHENTA        gk  with (nolock) on (k.ID_GRUPY = gk.ID_GRUPY)
     left join dbo.KLASYFIKACJA_KONTRAHENTA kk  with (nolock) on (k.ID_KLASYFIKACJI = kk.ID_KLASYFIKACJI)
where k.ID_FIRMY=@idFirmy and k.FLAGA_STANU=0
";

                    List<konKontrahentSimple> listaKontrahentow = new List<konKontrahentSimple>();
                    using (SqlConnection conn = new SqlConnection(params_.ConnectionString))
                    {
                        SqlCommand cmd = new SqlCommand(sql, conn);
                        // The company id comes from the converter's WF-Mag conversion parameters
                        // and is passed as an SQL parameter, not built into the text.
                        cmd.Parameters.AddWithValue("@idFirmy", wfmagConverter.ParametryKonwersjiWFMag.IdFirmy);
                        conn.Open();
                        SqlDataReader reader = cmd.ExecuteReader();
                        // A single accessor serves all rows and collects their errors, so the
                        // skipped rows are reported together under this accessor.
                        ConvertedFieldAccessor fa = new ConvertedFieldAccessor(this.wfmagConverter, "Kontrahenci", reader);

                        konKontrahentSimple k = null;
                        while (reader.Read())
                        {
                            // The per-row catch isolates failures in both MapKontrahent and the
                            // nested bank-account query. Only the failing contractor is skipped.
                            try
                            {
                                k = MapKontrahent(fa, params_);
                                listaKontrahentow.Add(k);
                            }
                            catch (Exception ex)
                            {
                                fa.AddError("Błąd przy konwersji kontrahenta. Kontrahent został pominięty.", ex);
                            }
                        }
                        reader.Close();
                    }

                #endregion

                    Sync.Synchronize(() =>  // synchronizacja do wątku dekstopowego
                    {
                        handler(this, new AsyncArgs() { Argument = listaKontrahentow });
                    });
                }
                catch (Exception ex)
                {
                    Sync.Synchronize(() =>  // synchronizacja do wątku dekstopowego
                    {
                        handler(this, new AsyncArgs() { Error = ex });
                    });
                }
            });
        }

		public BusinessDataKind DataKind { get { return BusinessDataKind.Kontrahenci; } }

        private konKontrahentSimple MapKontrahent(ConvertedFieldAccessor fa, SqlDataSourceParameters parameters)
        {
            konKontrahentSimple bl = new konKontrahentSimple();
            ConvertHelper.SetDefaultValues(bl);

            #region Informacje o kontrahencie

            // The id is read as decimal, so the ID_KONTRAHENTA column must hold a decimal value.
            // It is also the key for the bank-account lookup below.
            decimal idkontrah = fa.GetFieldValue<decimal>("ID_KONTRAHENTA");
            bl.IdS = idkontrah.ToString();
            decimal idplatnik = fa.GetFieldValue<decimal>("ID_PLATNIKA");
            bl.IdPlatnika = Convert.ToInt64(idplatnik);
            bl.NazwaKrotka = fa.GetFieldValue<string>("NAZWA");
            bl.Nazwa = fa.GetFieldValue<string>("NAZWA_PELNA");
            bl.NIP = fa.GetFieldValueOrDefault<string>("NIP", "");
            bl.Regon = fa.GetFieldValueOrDefault<string>("REGON", "");
            // A missing value defaults to 1, so it counts as a VAT payer. Any stored value other
            // than 1, for example 0, means false.
            bl.CzyPlatnikVat = (fa.GetFieldValueOrDefault<byte>("PLATNIK_VAT", 1) == 1);
            bl.Uwagi = fa.GetFieldValueOrDefault<string>("UWAGI", "");
            bl.NazwaGrupy = fa.GetFieldValueOrDefault<string>("NAZWA_GRUPY", "");

            bl.DomyslnyRabat = fa.GetFieldValueOrDefault<decimal?>("DOMYSLNY_RABAT", 0);
            bl.Komunikat = fa.GetFieldValueOrDefault<string>("OSTRZEZENIE", "");
            // A missing limit and a stored 0 both end as 100000. Any other value is kept, for
            // example 5000 stays 5000.
            bl.KredytKupiecki = fa.GetFieldValueOrDefault<decimal>("LIMIT_KUPIECKI", 100000);
            if (bl.KredytKupiecki == 0)
                bl.KredytKupiecki = 100000;
            bl.TerminNaleznosci = fa.GetFieldValueOrDefault<int>("TERMIN_NALEZNOSCI", 0);
            
            #region Płatności

            string platnosc = fa.GetFieldValueOrDefault<string>("FORMA_PLATNOSCI", "");
            // The comparison ignores case. "Gotówka" maps to 1, and "przelew", an empty value or
            // any unknown text maps to 3. The Contains check below runs afterwards and overrides
            // the result, so "Karta kredytowa" ends as 2.
            switch (platnosc.ToLower())
            {
                case "gotówka":
                    bl.PlatnoscDomyslna = 1;
                    break;
                case "przelew":
                    bl.PlatnoscDomyslna = 3;
                    break;
                default:
                    bl.PlatnoscDomyslna = 3;
                    break;
            }
            if (platnosc.ToLower().Contains("karta"))
                bl.PlatnoscDomyslna = 2;
            #endregion


            #endregion

            #region Adres kontrahenta

            wspAdresSimple adres = new wspAdresSimple();
            adres.KodPocztowy = fa.GetFieldValueOrDefault<string>("KOD_POCZTOWY", "");
            adres.Miejscowosc = fa.GetFieldValueOrDefault<string>("MIEJSCOWOSC", "");
            adres.UlicaLokal = fa.GetFieldValueOrDefault<string>("ULICA_LOKAL", "");
            adres.Wojewodztwo = fa.GetFieldValueOrDefault<string>("WOJEWODZTWO", "");
            bl.wspAdres = adres;

            #endregion

            #region Rachunki bankowe klienta

            // The contractor's decimal id selects its accounts. Exceptions other than those caught
            // per account inside propagate and cause the whole contractor to be skipped.
            MapRachunkiBankowe(idkontrah, bl);

            #endregion

            return bl;
        }

        private void MapRachunkiBankowe(decimal idkontrahenta, konKontrahentSimple kontrah)
        {
            // SQL null concatenation makes the number null when either part is null, and isnull
            // turns that into "". The hyphens are then stripped, so LK "12" with "3456-7890" gives
            // "1234567890".
            string query =
@"SELECT 
	 b.NAZWA as NAZWA_BANKU
	,isnull(REPLACE(r.LK+r.NUMER_RACHUNKU,'-',''),'') as NUMER_RACHUNKU
FROM dbo.RACHUNEK_KONTRAHENTA	r with (nolock)
     LEFT JOIN dbo.BANKI		b with (nolock) on (r.ID_BANKU = b.ID_BANKU)
WHERE r.ID_KONTRAHENTA = @idKontrahenta
";
            // A separate connection is opened because the outer connection still has its
            // contractor reader open while this query runs.
            using (SqlConnection conn = new SqlConnection(this.connString))
            {
                SqlCommand cmd = new SqlCommand(query, conn);
                cmd.Parameters.AddWithValue("@idKontrahenta", idkontrahenta);
                conn.Open();
                SqlDataReader reader = cmd.ExecuteReader();

                ConvertedFieldAccessor fa = new ConvertedFieldAccessor(this.wfmagConverter, "Rachunki bankowe kontrahenta", reader);
                while (reader.Read())
                {
                    finRachunekBankowySimple rachunek = null;
                    try
                    {
                        rachunek = new finRachunekBankowySimple();
                        rachunek.NazwaOddzialuBanku = fa.GetFieldValueOrDefault<string>("NAZWA_BANKU", "");
                        // The query's isnull means this value is never null, and a missing bank
                        // name from the left join falls back to "".
                        rachunek.NumerKonta = fa.GetFieldValue<string>("NUMER_RACHUNKU");
                        kontrah.finRachunekBankowyList.Add(rachunek);
                    }
                    catch (Exception ex)
                    {
                        // rachunek is created before any field is read, so the message can show
                        // whatever fields had been set before the failure.
                        string msg = string.Format("Błąd przy konwersji rachunku bankowego. Rachunek został pominięty.\r\nBank: {0}, Konto: {1}",
                            rachunek.NazwaOddzialuBanku, rachunek.NumerKonta);
                        fa.AddError(msg, ex);
                    }
                }
                reader.Close();
            }
        }
    }
}
