/*
 * Loads goods from an Optima SQL Server database on a thread-pool thread and hands the resulting
 * list back through Sync.Synchronize. Each row of CDN.Towary becomes a towTowarSimple with one
 * base unit of measure. A separate query per item adds its sale prices. Rows are keyed by
 * catalogue index, so the first row seen for an index is kept. BeginLoadData must run first,
 * because it sets the converter that supplies the connection string and resets the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konwertery.Engine;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Helpers;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.Optima
{
	public class LoadDataTowary : IDataLoader
	{
		#region Fields;

		/// <summary>
		/// Set by BeginLoadData; connString reads its DataSource.
		/// </summary>
		private ConverterFromOptima optimaConverter;
		/// <summary>
		/// Keyed by Indeks, so each index appears in the output at most once.
		/// </summary>
		private Dictionary<String, towTowarSimple> towaryDict;
		#endregion

		#region Properties

		private String queryTowary
		{
			get
			{
				var query = @"
SELECT t.* 
from           CDN.Towary               t   with (nolock)";
				return query;
			}
		}

		/// <summary>
		/// DataSource must be SqlDataSourceParameters, or the cast throws.
		/// </summary>
		private String connString
		{
			get
			{
				var sqlParams = (SqlDataSourceParameters)optimaConverter.DataSource;
				return sqlParams.ConnectionString;
			}
		}
		#endregion

		#region IDataLoader Members

		public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
		{
			optimaConverter = (ConverterFromOptima) converter;
			towaryDict = new Dictionary<string, towTowarSimple>();
			// The handler is called exactly once, through Sync.Synchronize, with either Error set
			// or Argument holding the list. The return in the catch block stops a second call.
			ThreadPool.QueueUserWorkItem(o =>
			                             	{
			                             		try
			                             		{
			                             			ConvertTowary(queryTowary);
			                             		}
			                             		catch (Exception ex)
			                             		{
			                             			Sync.Synchronize(() =>
			                             			                 	{
			                             			                 		handler(this, new AsyncArgs() {Error = ex});
			                             			                 	});
			                             			return;
			                             		}
			                             		Sync.Synchronize(() => { handler(this, new AsyncArgs() { Argument = towaryDict.Values.ToList() }); });

			                             	}
				);
		}

		/// <summary>
		/// Errors in a single row are logged through the accessor and the row is skipped. A failure
		/// to connect or run the query propagates to BeginLoadData and becomes the handler's error.
		/// </summary>
		private void ConvertTowary(string query)
		{
			using (var conn = new SqlConnection(connString))
			{
				var cmd = new SqlCommand(query, conn);
				conn.Open();
				SqlDataReader dr = cmd.ExecuteReader();
				var fa = new ConvertedFieldAccessor(optimaConverter, "Towary", dr);
				while (dr.Read())
				{
					try
					{
						var towar = MapTowar(fa);
						// A later row whose index is already present is dropped silently, without
						// an error entry.
						if (!towaryDict.Keys.Contains(towar.Indeks))
						{
							towaryDict.Add(towar.Indeks, towar);
						}
					}
					catch (Exception ex)
					{
						fa.AddError("Błąd przy konwersji towaru. Towar został pominięty.", ex);
					}
				}
				dr.Close();
			}
		}

		public BusinessDataKind DataKind
		{
			get { return BusinessDataKind.Towary; }
		}

		/// <summary>
		/// Converts a dimension to metres by dividing by 1000, 100 or 10 for "mm", "cm" or "dm".
		/// For example, 250 with "mm" gives 0.25. Null stays null, and any other unit returns the
		/// value unchanged.
		/// </summary>
		private Decimal? PrzeliczWymiarNaMetry(Decimal? wymiar, String jedWymiaru)
		{
			if (wymiar == null) return null;
			if (wymiar == 0) return 0;
			if (jedWymiaru == "mm")
				return wymiar / 1000;
			if (jedWymiaru == "cm")
				return wymiar / 100;
			if (jedWymiaru == "dm")
				return wymiar / 10;
			return wymiar;
		}
		
		#endregion

		#region MapTowar

		private towTowarSimple MapTowar(ConvertedFieldAccessor fa)
		{
			var towar = new towTowarSimple();
			ConvertHelper.SetDefaultValues(towar);
			var id = fa.GetFieldValue<Int32>("Twr_TwrId");
			towar.Nazwa = fa.GetFieldValue<String>("Twr_Nazwa");
			towar.Indeks = fa.GetFieldValue<String>("Twr_NumerKat");
			// Items with no catalogue number get an index built from their id, for example id 42
			// gives "_42".
			if (towar.Indeks.IsNullOrEmpty())
				towar.Indeks = "_"+id.ToString();
			var typ = fa.GetFieldValueOrDefault<Byte>("Twr_Typ", 1);
			// Type 1 maps to kind 1, and every other type, including the default when the column
			// is empty, maps to kind 2.
			towar.Rodzaj = (Byte?) ((typ == 1) ? 1 : 2);
			towar.IdTypuTowaru=(Int32)towar.Rodzaj.Value;
			towar.SWW = fa.GetFieldValueOrDefault<String>("Twr_SWW","");
			towar.Opis = fa.GetFieldValueOrDefault<String>("Twr_Opis", "");
			towar.IndeksDostawcy = fa.GetFieldValueOrDefault<String>("Twr_KodDostawcy", "");
			towar.IndeksProducenta = fa.GetFieldValueOrDefault<String>("Twr_ProducentKod", "");
			// A missing rate defaults to 23. Both rates are truncated to whole numbers before
			// being stored as text, so 8.00 becomes "8".
			var stVatSprzedazy = fa.GetFieldValueOrDefault<decimal>("Twr_Stawka", 23);
			towar.StawkaVatZakupu = ((Int32)fa.GetFieldValueOrDefault<decimal>("Twr_StawkaZak", 23)).ToString();
			towar.StawkaVatSprzedazy = ((Int32) stVatSprzedazy).ToString();

			var jmPodst = new towJednostkaMiarySimple();
			jmPodst.NazwaJednostki = fa.GetFieldValue<String>("Twr_JM");
			jmPodst.Przelicznik = 1;
			// The unit is divisible only when Twr_JMCalkowite is 0.
			jmPodst.CzyPodzielna = fa.GetFieldValue<Byte>("Twr_JMCalkowite") == 0;
			jmPodst.CzyPodstawowa = true;
			towar.towJednostkaMiaryDodatkowaList.Add(jmPodst);

			// This runs while the outer reader is still open. It works because MapCenySprzedazy
			// opens its own connection.
			MapCenySprzedazy(id, towar, stVatSprzedazy);

			return towar;
		}

		/// <summary>
		/// Adds one price per TwrCeny row of the item. The stored value is taken as gross when
		/// Dfc_Typ is 2 and as net otherwise, and the other amount is computed from the sale VAT
		/// rate.
		/// </summary>
		private void MapCenySprzedazy(int idartykulu, towTowarSimple towar, decimal stVatSprzedazy)
		{
			string query = @"
select Dfc_Typ, Twc_Wartosc,Dfc_Nazwa
from CDN.TwrCeny c
left join CDN.DefCeny t on c.TwC_TwCNumer = t.Dfc_DfcId
WHERE c.TwC_TwrId = @idArtykulu
";

			using (var conn = new SqlConnection(connString))
			{
				var cmd = new SqlCommand(query, conn);
				cmd.Parameters.AddWithValue("@idArtykulu", idartykulu);
				conn.Open();
				SqlDataReader dr = cmd.ExecuteReader();
				var fa = new ConvertedFieldAccessor(optimaConverter, "Ceny sprzedaży", dr);
				towCenaTowaruSimple cena = null;
				while (dr.Read())
				{
					try
					{
						var typ = fa.GetFieldValue<Byte>("Dfc_Typ");
						var wartosc = fa.GetFieldValue<decimal>("Twc_Wartosc");
						cena = new towCenaTowaruSimple();
						cena.NazwaCeny = fa.GetFieldValue<String>("Dfc_Nazwa");
						if (typ == 2)
						{
							cena.CenaBrutto = wartosc;
							cena.CenaNetto = KalkulacjeCen.ObliczNetto(wartosc, stVatSprzedazy);
						}
						else
						{
							cena.CenaNetto = wartosc;
							cena.CenaBrutto = KalkulacjeCen.ObliczBrutto(wartosc, stVatSprzedazy);
						}
						towar.towCenaTowaruList.Add(cena);
					}
					catch (Exception ex)
					{
						// A failing price row is logged with the item's name, index and id, and
						// the remaining prices are still read.
						var msg = string.Format(@"Błąd przy konwersji ceny sprzedazy. Cena została pominięta.
Nazwa: {0}, Indeks: {1}, Id: {2}"
                            , towar.Nazwa, towar.Indeks, idartykulu);
						fa.AddError(msg, ex);
					}
				}
				dr.Close();
			}
		}

		/// <summary>
		/// Adds one barcode per TwrEan row of the item, each with quantity 1 and an empty unit name
		/// when TwE_JM is empty.
		/// </summary>
		private void MapKodyKreskowe(int idartykulu, towTowarSimple towar)
		{
			string query = "select * from CDN.TwrEan where TwE_TwrId = @idArtykulu";


			using (var conn = new SqlConnection(connString))
			{
				var cmd = new SqlCommand(query, conn);
				cmd.Parameters.AddWithValue("@idArtykulu", idartykulu);
				conn.Open();
				SqlDataReader dr = cmd.ExecuteReader();
				var fa = new ConvertedFieldAccessor(optimaConverter, "Kody kreskowe", dr);
				towKodKreskowySimple kod = null;
				while (dr.Read())
				{
					try
					{
						kod = new towKodKreskowySimple();
						kod.KodKreskowy = fa.GetFieldValue<String>("TwE_EAN");
						kod.NazwaJednostki = fa.GetFieldValueOrDefault<String>("TwE_JM", "");
						kod.Ilosc = 1;
						towar.towKodKreskowyList.Add(kod);
					}
					catch (Exception ex)
					{
						var msg = string.Format(@"Błąd przy konwersji kodu kreskowego. Kod został pominięty.
Nazwa: {0}, Indeks: {1}, Id: {2}"
                            , towar.Nazwa, towar.Indeks, idartykulu);
						fa.AddError(msg, ex);
					}
				}
				dr.Close();
			}
		}

		#endregion
	}
}
