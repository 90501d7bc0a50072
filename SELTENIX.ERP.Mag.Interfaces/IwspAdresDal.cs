using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[wspAdres] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IwspAdresDal
	{
		long IdAdresu { get; }
		string UlicaLokal { get; set; }
		string Ulica { get; set; }
		string Numer { get; set; }
		string Lokal { get; set; }
		string KodPocztowy { get; set; }
		string Miejscowosc { get; set; }
		string Wojewodztwo { get; set; }
		string KodKraju { get; set; }
		System.Nullable<long> IdPodmiotu { get; set; }
	}
}
