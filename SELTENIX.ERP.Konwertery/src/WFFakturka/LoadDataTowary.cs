/*
 * Loads goods from a WF-Fakturka Access database through OLE DB on a thread-pool thread. Each
 * Artykul row with a non-zero ID is joined with its category name and mapped to a towTowarSimple
 * with one base unit and one retail price. The handler receives either the full list or the first
 * exception, through Sync.Synchronize.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Threading;
using SELTENIX.ERP.Konwertery.Engine;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;
namespace SELTENIX.ERP.Konwertery.WFFakturka
{
	public class LoadDataTowary : IDataLoader 
	{

		public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
		{
			var conv = (ConverterFromWFFakturka)converter;
			ThreadPool.QueueUserWorkItem(o =>
			{
				String query = @"
SELECT a.* 
      ,ka.NAZWA as NAZWA_KATEGORII
from            Artykul              a   
     left join Kategoria_Artykulu    ka on (a.ID_KATEGORII = ka.ID)
";

				var listaTowarow = new List<towTowarSimple>();
				try
				{
					using (var conn = new OleDbConnection(conv.AccessFileParameters.ConnectionString))
					{
						OleDbCommand cmd = new OleDbCommand(query, conn);
						conn.Open();
						// CloseConnection ties the connection's lifetime to the reader. The using
						// block disposes the connection as well.
						OleDbDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
						var pa = dr.GetPropertyValueAccessor();
						int row = 0;
						while (dr.Read())
						{
							// Rows with ID 0 are skipped. A DBNull ID makes the cast throw and
							// ends the load with an error.
							var id = (int)pa["ID"];
							if (id != 0)
								listaTowarow.Add(MapTowar(dr));
							row++;
						}
						dr.Close();
					}
				}
				catch(Exception ex)
				{
					Sync.Synchronize(()=>
					                 	{
					                 		handler(this, new AsyncArgs() { Error = ex });
					                 	});
					return;
				}
				Sync.Synchronize(() =>
				                 	{
				                 		handler(this, new AsyncArgs() { Argument = listaTowarow });	
				                 	});
							
				
			}
			);
		}

		public BusinessDataKind DataKind
		{
			get { return BusinessDataKind.Towary; }
		}

		/// <summary>
		/// The optional text columns may be empty (DBNull) and give null; each direct cast below
		/// throws on DBNull or on a type mismatch, so a single bad row aborts the whole load.
		/// </summary>
		private towTowarSimple MapTowar(OleDbDataReader reader)
		{
			var pa = reader.GetPropertyValueAccessor();
			var towar = new towTowarSimple();
			ConvertHelper.SetDefaultValues(towar);

			// IdTypuTowaru stays 2 whatever kind is set below.
			towar.IdTypuTowaru = 2;
			towar.Rodzaj = 2; // WF-Faktura nie ma pojęcia rodzaju towaru
			towar.IdS = ((Int32) pa["ID"]).ToString();
			towar.Nazwa = (String) pa["NAZWA"];
			towar.Indeks = (String) pa["INDEKS_KATALOGOWY"];
			
			// The final kind is 1, or 2 when running as MagSymple.
			towar.Rodzaj = 1; //waro jest wsystkim
			if (Ops.VersionInfo.Application == ApplicationEnum.MagSymple)
				towar.Rodzaj = 2;//usulga dla MagSymple

			towar.SWW = pa["SWWKU"] as String;
			// The unfilled mask is stored as an empty string, for both SWW and PKWiU.
			if (towar.SWW == "__.__.__.__.__")
				towar.SWW = String.Empty;

			towar.PKWiU = pa["PKWIU"] as String;
			if (towar.PKWiU == "__.__.__.__.__")
				towar.PKWiU = String.Empty;

			towar.NazwaGrupy = pa["NAZWA_KATEGORII"] as String;

			towar.CenaBazowa = (Decimal) pa["CENA_ZAKUPU_NETTO"];
			towar.Opis = pa["OPIS"] as String;

			// The single VAT column fills both the purchase and the sale rate.
			towar.StawkaVatZakupu = (String) pa["Stawka_VAT"];
			towar.StawkaVatSprzedazy = (String) pa["Stawka_VAT"];
			var jmPodst = new towJednostkaMiarySimple();
			jmPodst.NazwaJednostki = pa["Jednostka_Miary"] as String;
			// An empty or missing unit name becomes "szt.".
			if (String.IsNullOrEmpty(jmPodst.NazwaJednostki))
				jmPodst.NazwaJednostki = "szt.";
			jmPodst.Przelicznik = 1;
			jmPodst.CzyPodstawowa = true;
			jmPodst.CzyPodzielna = true;

			towar.towJednostkaMiaryDodatkowaList.Add(jmPodst);

			// Net and gross are both copied from the file, so no VAT calculation happens here.
			var cena = new towCenaTowaruSimple();
			cena.NazwaCeny = "Detaliczna";
			cena.CenaNetto = (Decimal) pa["CENA_SPRZEDAZY_NETTO"];
			cena.CenaBrutto = (Decimal) pa["CENA_SPRZEDAZY_BRUTTO"];
			towar.towCenaTowaruList.Add(cena);
			return towar;
		}
	}
}
