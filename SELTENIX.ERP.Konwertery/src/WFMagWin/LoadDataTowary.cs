/*
 * Loads products from the SQL Server database of a ConverterFromWFMagWin on a thread-pool thread
 * and builds one product object per catalogue index. The base warehouse is read first, then any
 * other selected warehouses. A dictionary keyed by index keeps the first product found, so
 * base-warehouse data wins. For each product row, MapTowar fills the main fields and a base unit,
 * then runs three more queries for sale prices, barcodes and additional units, each on its own
 * connection. A row that fails is logged through the field accessor and skipped. Errors outside
 * the row loop end the load and go to the handler.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using SELTENIX.Core.Interfaces;
using System.Threading;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Mag.BO.Helpers;
using SELTENIX.ERP.Konwertery.Engine;

namespace SELTENIX.ERP.Konwertery.WFMagWin
{
    public class LoadDataTowary : IDataLoader
    {
        /// <summary>
        /// Set by BeginLoadData before the work is queued; connString and every mapping query read
        /// it, so a second call on the same instance replaces it.
        /// </summary>
        private ConverterFromWFMagWin wfmagConverter;

        #region Private properties

        /// <summary>
        /// Recreated on each BeginLoadData call; it holds the first product seen for each catalogue
        /// index.
        /// </summary>
        private Dictionary<string, towTowarSimple> towaryDict;

        /// <summary>
        /// The {0} placeholder takes a list of warehouse ids for the IN clause. The WHERE test on
        /// m.ID_MAGAZYNU drops articles that have no matching warehouse row, and only rows with
        /// FLAGA_STANU equal to 0 are read.
        /// </summary>
        private string queryArtykuly
        {
            get
            {
                return @"
SELECT a.* 
      ,ka.NAZWA as NAZWA_KATEGORII
      ,jp.SKROT as JM_PODSTAWOWA
      ,jp.PODZIELNA as JM_PODZIELNA
from           dbo.ARTYKUL              a   with (nolock)
     left join dbo.KATEGORIA_ARTYKULU   ka  with (nolock) on (a.ID_KATEGORII = ka.ID_KATEGORII)
     left join dbo.JEDNOSTKA            jp  with (nolock) on (a.ID_JEDNOSTKI = jp.ID_JEDNOSTKI)
     left join dbo.MAGAZYN              m   with (nolock) on (a.ID_MAGAZYNU  = m.ID_MAGAZYNU)
where m.ID_MAGAZYNU in ({0}) and a.FLAGA_STANU=0";
            }
        }

        private string connString
        {
            get
            {
                // DataSource must be a SqlDataSourceParameters, otherwise this cast throws
                // InvalidCastException.
                SqlDataSourceParameters sqlParam = (SqlDataSourceParameters)wfmagConverter.DataSource;
                return sqlParam.ConnectionString;
            }
        }
        #endregion

        #region IDataLoader Members

        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            wfmagConverter = (ConverterFromWFMagWin)converter;
            towaryDict = new Dictionary<string, towTowarSimple>();

            ThreadPool.QueueUserWorkItem
                (
                o =>
                {
                    try
                    {

                        // The base warehouse goes first so that its version of a product is the
                        // one kept when another warehouse has the same index.
                        string query = string.Format(queryArtykuly, wfmagConverter.ParametryKonwersjiWFMag.IdMagazynuBazowego);
                        ConvertTowary(query);

                        // With more than one warehouse selected, the others are read in a second
                        // pass whose rows add only indexes not yet in the dictionary.
                        if (wfmagConverter.ParametryKonwersjiWFMag.MagazynyZaznaczone.Count > 1)
                        {
                            query = string.Format(queryArtykuly, wfmagConverter.ParametryKonwersjiWFMag.MagazynyZaznaczoneBezBazowegoWhereClause);
                            ConvertTowary(query);
                        }
                    }
                    catch (Exception ex)
                    {
                        Sync.Synchronize( () => handler(this, new AsyncArgs() { Error = ex }));
                        return;
                    }
                    Sync.Synchronize(() => handler(this, new AsyncArgs() { Argument = towaryDict.Values.ToList() }));
                }
                );
        }

        /// <summary>
        /// Runs one article query and adds each mapped product to towaryDict. A failure on one row
        /// is logged under "Towary" and the loop goes on, while a failure to connect or run the
        /// query escapes to BeginLoadData.
        /// </summary>
        private void ConvertTowary(string query)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            {
                SqlCommand cmd = new SqlCommand(query, conn);
                conn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                ConvertedFieldAccessor fa = new ConvertedFieldAccessor(wfmagConverter, "Towary", reader);

                towTowarSimple tow = null;
                while (reader.Read())
                {
                    try
                    {
                        // MapTowar also runs the price, barcode and unit queries, so a connection
                        // failure in any of them skips this whole product.
                        tow = MapTowar(fa);
                        // A later row with an index already in the dictionary is dropped, even
                        // though it was fully mapped and queried.
                        if (!towaryDict.Keys.Contains(tow.Indeks))
                            towaryDict.Add(tow.Indeks, tow);
                    }
                    catch (Exception ex)
                    {
                        fa.AddError("Błąd przy konwersji towaru. Towar został pominięty.", ex);
                    }
                }
                reader.Close();
            }
        }

        public BusinessDataKind DataKind
        {
            get { return BusinessDataKind.Towary; }
        }

        /// <summary>
        /// Turns a dimension into metres: 250 with "mm" gives 0.25, and 40 with "cm" gives 0.4.
        /// Null stays null, and any unit other than mm, cm or dm is returned unchanged as if it
        /// were metres.
        /// </summary>
        private decimal? PrzeliczWymiarNaMetry(decimal? wymiar, string jedWymiaru)
        {
            if (!wymiar.HasValue) return null;
            if (wymiar==0 && wymiar.HasValue) return 0;
            if (jedWymiaru == "mm") return wymiar / 1000;
            if (jedWymiaru == "cm") return wymiar / 100;
            if (jedWymiaru == "dm") return wymiar / 10;
            return wymiar;
        }

        private towTowarSimple MapTowar(ConvertedFieldAccessor fa)
        {
            towTowarSimple tow = new towTowarSimple();
            // Defaults are set first, so any field not filled below keeps its default value.
            ConvertHelper.SetDefaultValues(tow);

            // próbujemy odczytać id aby pomijać towary nie posiadające id (przeniesione wiersze)
            decimal idartykulu = fa.GetFieldValue<decimal>("ID_ARTYKULU");
            decimal idmagazynu = fa.GetFieldValue<decimal>("ID_MAGAZYNU");

            // The catalogue index fills both IdTowaruString and Indeks, and Indeks is the
            // dictionary key.
            tow.IdTowaruString = fa.GetFieldValue<string>("INDEKS_KATALOGOWY");
            string nazwaczesc1 = fa.GetFieldValue<string>("NAZWA");
            string nazwaczesc2 = fa.GetFieldValueOrDefault<string>("NAZWA2", "");
            // A missing NAZWA2 gives a trailing space that Trim removes, so "Bolt" with an empty
            // second part stays "Bolt".
            tow.Nazwa = nazwaczesc1 + " " + nazwaczesc2;
            tow.Nazwa = tow.Nazwa.Trim();

            tow.Indeks = fa.GetFieldValue<string>("INDEKS_KATALOGOWY");
            string rodzaj = fa.GetFieldValue<string>("RODZAJ");
            // 1 is the fallback for a RODZAJ value that matches none of the four texts below.
            tow.IdTypuTowaru = 1;
            if (rodzaj == "Towar") tow.IdTypuTowaru = (int)TypTowaru.Towar;
            if (rodzaj == "Usługa") tow.IdTypuTowaru = (int)TypTowaru.Usługa;
            if (rodzaj == "Produkt") tow.IdTypuTowaru = (int)TypTowaru.Produkt;
            if (rodzaj == "Materiał") tow.IdTypuTowaru = (int)TypTowaru.Materiał;
            // Only services get the service Rodzaj; goods, products and materials all get the
            // goods Rodzaj.
            if (tow.IdTypuTowaru == (int)TypTowaru.Usługa)
                tow.Rodzaj = (byte)(int)RodzajTowaru.Usługa;
            else
                tow.Rodzaj = (byte)(int)RodzajTowaru.Towar;

            tow.SWW = fa.GetFieldValueOrDefault<string>("SWWKU", "");
            tow.PKWiU = fa.GetFieldValueOrDefault<string>("PKWIU", "");
            tow.NazwaGrupy = fa.GetFieldValueOrDefault<string>("NAZWA_KATEGORII", "");
            tow.StanMinimalny = fa.GetFieldValueOrDefault<decimal?>("STAN_MINIMALNY", null);
            tow.StanMaksymalny = fa.GetFieldValueOrDefault<decimal?>("STAN_MAKSYMALNY", null);
            // A missing purchase price becomes 0 rather than null. MapCenySprzedazy later computes
            // margins from it.
            tow.CenaBazowa = fa.GetFieldValueOrDefault<decimal?>("CENA_ZAKUPU_NETTO", 0.0M);
            tow.Opis = fa.GetFieldValueOrDefault<string>("OPIS", "");
            tow.StawkaVatZakupu = fa.GetFieldValueOrDefault<string>("VAT_ZAKUPU", "");
            tow.StawkaVatSprzedazy = fa.GetFieldValueOrDefault<string>("VAT_SPRZEDAZY", "");

            // Jednostki miar
            string jedWagi = fa.GetFieldValueOrDefault<string>("JED_WAGI", "kg");
            // Defaults to metres, so a missing unit leaves the dimensions unscaled.
            string jedWymiaru = fa.GetFieldValueOrDefault<string>("JED_WYMIARU", "m");
            decimal? wagaNetto = fa.GetFieldValueOrDefault<decimal?>("WAGA", null);
            decimal? wymiarW = fa.GetFieldValueOrDefault<decimal?>("WYMIAR_W", null);
            decimal? wymiarS = fa.GetFieldValueOrDefault<decimal?>("WYMIAR_S", null);
            decimal? wymiarG = fa.GetFieldValueOrDefault<decimal?>("WYMIAR_G", null);

            towJednostkaMiarySimple jed = new towJednostkaMiarySimple();
            jed.NazwaJednostki = fa.GetFieldValueOrDefault<string>("JM_PODSTAWOWA", "szt.");
            jed.Przelicznik = 1;
            // The unit counts as divisible when the column is missing or equals 1; any other value
            // makes it indivisible.
            jed.CzyPodzielna = fa.GetFieldValueOrDefault<byte>("JM_PODZIELNA", 1) == 1 ? true : false;
            jed.CzyPodstawowa = true;
            jed.WagaNetto = wagaNetto;

            // A null weight fails this test, so the weight stays null. For example, 500 in "g"
            // becomes 0.5, while "kg" and unknown units keep the value as read.
            if (jed.WagaNetto > 0)
            {
                // w Clarionie waga nie byla definiowana dla jednostki tylko dla indeksu
                // dlatego trzeba te wartosci przeliczyc na odpowiednie dla dafalt unitu
                if (jedWagi == "g") jed.WagaNetto = jed.WagaNetto / 1000;
                if (jedWagi == "dkg") jed.WagaNetto = jed.WagaNetto / 100;
                if (jedWagi == "t") jed.WagaNetto = jed.WagaNetto * 1000;
            }

            // All three dimensions share the single JED_WYMIARU unit.
            jed.Szerokosc = PrzeliczWymiarNaMetry(wymiarS, jedWymiaru);
            jed.Wysokosc = PrzeliczWymiarNaMetry(wymiarW, jedWymiaru);
            jed.Glebokosc = PrzeliczWymiarNaMetry(wymiarG, jedWymiaru);
            // The base unit goes into the same list as the additional units, marked as basic with
            // a factor of 1, and it is always added before them.
            tow.towJednostkaMiaryDodatkowaList.Add(jed);

            // Prices come after CenaBazowa is set because the margin calculation reads it. Each of
            // these three calls opens its own connection.
            MapCenySprzedazy(idartykulu, tow);
            MapKodyKreskowe(idartykulu, tow);
            MapJednostkiDodadtkowe(idartykulu, tow);

            return tow;
        }

        /// <summary>
        /// Adds every barcode of the article to the product. A bad row is logged with the product's
        /// name, index and id, and only that barcode is skipped.
        /// </summary>
        private void MapKodyKreskowe(decimal idartykulu, towTowarSimple towar)
        {
            string query = string.Format
                (
@"SELECT kk.KOD_KRESKOWY
      ,j.SKROT as NAZWA_JEDNOSTKI 
      ,kk.DOM_ILOSC
FROM dbo.KOD_KRESKOWY			kk	with (nolock)
     LEFT JOIN dbo.JEDNOSTKA	j	with (nolock) ON (kk.ID_JEDNOSTKI = j.ID_JEDNOSTKI)
WHERE kk.ID_ARTYKULU = {0}
"
                , idartykulu
                );

            using (SqlConnection conn = new SqlConnection(connString))
            {
                SqlCommand cmd = new SqlCommand(query, conn);
                conn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                ConvertedFieldAccessor fa = new ConvertedFieldAccessor(wfmagConverter, "Kody kreskowe", reader);

                towKodKreskowySimple kod = null;
                while (reader.Read())
                {
                    try
                    {
                        kod = new towKodKreskowySimple();
                        kod.KodKreskowy = fa.GetFieldValue<string>("KOD_KRESKOWY");
                        kod.NazwaJednostki = fa.GetFieldValueOrDefault<string>("NAZWA_JEDNOSTKI", "");
                        // DOM_ILOSC is read as required, so a barcode row without it fails and is
                        // skipped.
                        kod.Ilosc = fa.GetFieldValue<decimal>("DOM_ILOSC");

                        towar.towKodKreskowyList.Add(kod);
                    }
                    catch (Exception ex)
                    {
                        string data = string.Format("Błąd przy konwersji kodu kreskowego. Kod został pominięty.\r\nNazwa: {0}, Indeks: {1}, Id: {2}", towar.Nazwa, towar.Indeks, idartykulu);
                        fa.AddError(data, ex);
                    }
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Adds the sale prices of the article for the configured company. The WHERE test on
        /// c.ID_FIRMY also drops price rows that have no matching CENA row.
        /// </summary>
        private void MapCenySprzedazy(decimal idartykulu, towTowarSimple towar)
        {
            string query = string.Format
                (
@"SELECT ca.CENA_NETTO,ca.CENA_BRUTTO, c.NAZWA as NAZWA_CENY
FROM           dbo.CENA_ARTYKULU    ca   with (nolock)
     LEFT JOIN dbo.CENA             c    with (nolock) ON (ca.ID_CENY = c.ID_CENY)
WHERE ca.ID_ARTYKULU = {0} and c.ID_FIRMY={1}
"
                , idartykulu, wfmagConverter.ParametryKonwersjiWFMag.IdFirmy
                );

            using (SqlConnection conn = new SqlConnection(connString))
            {
                SqlCommand cmd = new SqlCommand(query, conn);
                conn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                ConvertedFieldAccessor fa = new ConvertedFieldAccessor(wfmagConverter, "Ceny sprzedaży", reader);

                towCenaTowaruSimple cena = null;
                while (reader.Read())
                {
                    try
                    {
                        cena = new towCenaTowaruSimple();
                        cena.NazwaCeny = fa.GetFieldValue<string>("NAZWA_CENY");
                        cena.CenaNetto = fa.GetFieldValue<decimal>("CENA_NETTO");
                        cena.CenaBrutto = fa.GetFieldValue<decimal>("CENA_BRUTTO");
                        try
                        {
                            // The net price is compared with the purchase price, and a null on
                            // either side counts as 0. If the calculation throws, the price is
                            // still added with Marza and Narzut unset.
                            cena.Marza = KalkulacjeCen.ObliczProcentMarzy(cena.CenaNetto ?? 0, towar.CenaBazowa ?? 0);
                            cena.Narzut = KalkulacjeCen.ObliczNarzutNaPodstawieMarzy(cena.Marza ?? 0);
                        }
                        catch { }

                        towar.towCenaTowaruList.Add(cena);
                    }
                    catch (Exception ex)
                    {
                        string data = string.Format("Błąd przy konwersji ceny sprzedazy. Cena została pominięta.\r\nNazwa: {0}, Indeks: {1}, Id: {2}", towar.Nazwa, towar.Indeks, idartykulu);
                        fa.AddError(data, ex);
                    }
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Reads the additional units that belong to this article. Each one is marked as not basic
        /// and keeps its own conversion factor, and a row that fails is logged and skipped.
        /// </summary>
        private void MapJednostkiDodadtkowe(decimal idartykulu, towTowarSimple towar)
        {
            string query = string.Format
                (
@"SELECT SKROT as NAZWA
      ,PRZELICZNIK
      ,PODZIELNA
FROM dbo.JEDNOSTKA with (nolock)
WHERE ID_ARTYKULU = {0}
"
                , idartykulu
                );

            using (SqlConnection conn = new SqlConnection(connString))
            {
                SqlCommand cmd = new SqlCommand(query, conn);
                conn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                ConvertedFieldAccessor fa = new ConvertedFieldAccessor(wfmagConverter, "Jednostki dodatkowe", reader);

                towJednostkaMiarySimple jed = null;
                while (reader.Read())
                {
                    try
                    {
                        jed = new towJednostkaMiarySimple();
                        jed.NazwaJednostki = fa.GetFieldValue<string>("NAZWA");
                        // The conversion factor is required; a row without it fails and is not
                        // added.
                        jed.Przelicznik = fa.GetFieldValue<decimal>("PRZELICZNIK");
                        jed.CzyPodstawowa = false;
                        // As for the base unit, the unit is divisible when the column is missing
                        // or equals 1.
                        jed.CzyPodzielna = fa.GetFieldValueOrDefault<byte>("PODZIELNA", 1) == 1 ? true : false;
                        towar.towJednostkaMiaryDodatkowaList.Add(jed);
                    }
                    catch (Exception ex)
                    {
                        string data = string.Format("Błąd przy konwersji jednostek dodatkowych. Jednostka została pominięta.\r\nNazwa: {0}", jed.NazwaJednostki);
                        fa.AddError(data, ex);
                    }
                }
                reader.Close();
            }
        }
        #endregion
    }
}
