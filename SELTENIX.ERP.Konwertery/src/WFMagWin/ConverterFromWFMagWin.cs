/*
 * Checks that an SQL Server database holds WF-Mag for Windows data and that the chosen company has
 * a warehouse, before a conversion starts. It exposes the connection parameters, the conversion
 * parameters and the name of the parameters view. Both checks open their own connection, return
 * false with a localized message on any failure, and set msg to "ok" on success.
 */
using System;
using System.Linq;

using System.Data.SqlClient;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konwertery.Engine;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.WFMagWin
{
	public class ConverterFromWFMagWin : ConverterBase, IConvertParams, IDataSourceVerifiable
	{
		#region Ctor

		/// <summary>
		/// Conversion parameters always start as a fresh object, so IdFirmy is never null.
		/// </summary>
		public ConverterFromWFMagWin()
		{
			ParametryKonwersjiWFMag = new ParametryWFMagWin();
		}

		#endregion

		#region IDataSourceVerifiable, IConvertParams Members()

		/// <summary>
		/// DataSource must be SqlDataSourceParameters, or this cast throws.
		/// </summary>
		public SqlDataSourceParameters SqlServerParameters
		{
			get { return (SqlDataSourceParameters) DataSource; }
		}

		public ParametryWFMagWin ParametryKonwersjiWFMag { get; set; }

		/// <summary>
		/// First requires a waprodbstate row with PRGKOD 3. It then queries the listed columns of
		/// ARTYKUL and POZYCJA_DOKUMENTU_MAGAZYNOWEGO. A missing table or column throws, and every
		/// exception is reported with the same message.
		/// </summary>
		public Boolean VerifyDataSource(out String msg)
		{
			try
			{
				using (var conn = new SqlConnection(SqlServerParameters.ConnectionString))
				{
					var query = @"select PRGKOD from waprodbstate where PRGKOD=3";
					var cmd = new SqlCommand(query, conn);
					conn.Open();
					SqlDataReader dr = cmd.ExecuteReader();
					if (!dr.Read())
					{
						msg = lkWskazanaBazaNieZawieraStrukturProgramuWFMagDlaWindows.Localize();
						return false;
					}
					dr.Close();

					query = @"select top 2 ID_ARTYKULU,ID_MAGAZYNU,ID_KATEGORII,ID_CENY_DOM,ID_JEDNOSTKI,ID_JEDNOSTKI_ZAK,NAZWA from ARTYKUL with (nolock)";
					cmd.CommandText = query;
					dr = cmd.ExecuteReader();
					// The Read result is ignored, because only the query's success matters. Empty
					// tables therefore pass.
					dr.Read();
					dr.Close();


					cmd.CommandText =
						@"select TOP 2 ID_POZ_DOK_MAG,ID_DOK_MAGAZYNOWEGO,ID_DOK_HANDLOWEGO,ID_ARTYKULU from POZYCJA_DOKUMENTU_MAGAZYNOWEGO with (nolock)";
					dr = cmd.ExecuteReader();
					dr.Read();
					dr.Close();
				}
			}
			catch (Exception e)
			{
				msg = lkWskazanaBazaNieZawieraStrukturProgramuWFMagDlaWindows.Localize();
				return false;
			}
			msg = "ok";
			return true;
		}

		/// <summary>
		/// An IdFirmy of 0 fails at once with the wrong-database message. Otherwise at least one
		/// MAGAZYN row for that company is required.
		/// </summary>
		public Boolean VerifyConvertParams(out String msg)
		{
			if (ParametryKonwersjiWFMag.IdFirmy == 0)
			{
				msg = lkWskazanaBazaNieZawieraStrukturProgramuWFMagDlaWindows.Localize();
				return false;
			}
			try
			{
				using (var conn = new SqlConnection(SqlServerParameters.ConnectionString))
				{
					var query = "select 1 from MAGAZYN where ID_FIRMY=@idFirmy";
					var cmd = new SqlCommand(query, conn);
					cmd.Parameters.AddWithValue("@idFirmy", ParametryKonwersjiWFMag.IdFirmy);
					conn.Open();
					SqlDataReader dr = cmd.ExecuteReader();
					if (!dr.Read())
					{
						msg = lkWeWskazanejFirmieNieIstniejeZadenMagazyn.Localize();
						return false;
					}
					dr.Close();
				}
			}
			catch (Exception e)
			{
				msg = lkWskazanaBazaNieZawieraStrukturProgramuWFMagDlaWindows.Localize();
				return false;
			}
			msg = "ok";
			return true;
		}

		/// <summary>
		/// Message for a database without WF-Mag tables, also used for every exception and for
		/// company id 0.
		/// </summary>
		public static LocalizationKey lkWskazanaBazaNieZawieraStrukturProgramuWFMagDlaWindows = new LocalizationKey("SELTENIX.ERP.Konwertery")
		                                                                                       	{
		                                                                                       		PurposeEnum =
		                                                                                       			LocalizationPurposeEnum.Messages,
		                                                                                       		Key = "WskazanaBazaNieZawieraStrukturProgramuWFMagDlaWindows",
		                                                                                       		PL = "Wskazana baza nie zawiera struktur programu WF-Mag dla Windows"
		                                                                                       	};

		public static LocalizationKey lkProszeWybracFirme = new LocalizationKey("SELTENIX.ERP.Konwertery")
		                                                    	{
		                                                    		PurposeEnum = LocalizationPurposeEnum.Messages,
		                                                    		Key = "ProszeWybracFirme",
		                                                    		PL = "Prosze wybrać firme"
		                                                    	};

		/// <summary>
		/// Message returned when the company has no warehouse.
		/// </summary>
		public static LocalizationKey lkWeWskazanejFirmieNieIstniejeZadenMagazyn = new LocalizationKey("SELTENIX.ERP.Konwertery")
		                                                                          	{
		                                                                          		PurposeEnum =
		                                                                          			LocalizationPurposeEnum.Messages,
		                                                                          		Key = "lkWeWskazanejFirmieNieIstniejeZadenMagazyn",
		                                                                          		PL = "We wskazanej firmie nie istnieje żaden magazyn"
		                                                                          	};

		/// <summary>
		/// Name of the view used to edit ParametryKonwersjiWFMag.
		/// </summary>
		public String ViewName
		{
			get { return "ParametryKonwersjiWFMagWin"; }
		}

		#endregion
	}
}
