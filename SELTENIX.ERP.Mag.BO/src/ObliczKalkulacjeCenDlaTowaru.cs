using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Kalkulacje cen towaru: każda definicja kalkulatora (dbo.towDefinicjaKalkulatoraCen) z wartością obliczoną jej
	/// zapytaniem dla towaru (parametr @IdTowaru) i znacznikiem kalkulacji domyślnej towaru.
	/// </summary>
	[Serializable]
	public partial class ObliczKalkulacjeCenDlaTowaru : CommandBase
	{
		public long IdTowaru { get; set; }
		public int IdDomyslnejKalkulacji { get; set; }
		public towDefinicjaKalkulatoraCens Kalkulacje { get; private set; }

		public void BeginExecute(EventHandler<DataPortalResult<ObliczKalkulacjeCenDlaTowaru>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		[DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			Kalkulacje = new towDefinicjaKalkulatoraCens();
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				foreach (DAL.towDefinicjaKalkulatoraCen data in ctx.towDefinicjaKalkulatoraCens.OrderBy(d => d.IdDefinicji).ToList())
				{
					towDefinicjaKalkulatoraCen definicja = towDefinicjaKalkulatoraCen.GetChild(data);
					definicja.WartoscObliczona = Oblicz(ctx.Connection, data.SQL, IdTowaru);
					definicja.UstawDomyslna(data.IdDefinicji == IdDomyslnejKalkulacji);
					Kalkulacje.Add(definicja);
				}
			}
		}

		/// <summary>
		/// Wartość kalkulacji dla towaru: zapytanie definicji z parametrem @IdTowaru (sama nazwa procedury - wywołana jako
		/// procedura); pierwsza kolumna pierwszego wiersza, brak wiersza - null.
		/// </summary>
		internal static decimal? Oblicz(IDbConnection connection, string sql, long idTowaru)
		{
			if (string.IsNullOrWhiteSpace(sql)) return null;
			if (connection.State != ConnectionState.Open) connection.Open();
			using (IDbCommand command = connection.CreateCommand())
			{
				command.CommandText = sql.Trim();
				command.CommandType = sql.Trim().Any(char.IsWhiteSpace) ? CommandType.Text : CommandType.StoredProcedure;
				IDbDataParameter p = command.CreateParameter();
				p.ParameterName = "@IdTowaru";
				p.Value = idTowaru;
				command.Parameters.Add(p);
				object wynik = command.ExecuteScalar();
				return wynik == null || wynik is DBNull ? (decimal?)null : Convert.ToDecimal(wynik);
			}
		}
	}

	public partial class towDefinicjaKalkulatoraCen
	{
		internal void UstawDomyslna(bool domyslna)
		{
			LoadProperty<bool>(CzyDomyslnaProperty, domyslna);
		}
	}
}
