using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[prdZlecenie] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IprdZlecenieDal
	{
		long IdZlecenia { get; }
		string Numer { get; set; }
		System.DateTime DataWystawienia { get; set; }
		int IdTypuDokumentu { get; set; }
		string Uwagi { get; set; }
		System.Nullable<long> IdLokalizacji { get; set; }
		System.DateTime DataWydaniaSkladnikow { get; set; }
		System.DateTime DataPrzyjeciaProduktow { get; set; }
		string MiejsceWystawienia { get; set; }
		string Wystawil { get; set; }
		System.Nullable<decimal> WartoscRw { get; set; }
		System.Nullable<decimal> WartoscPw { get; set; }
		System.Nullable<long> IdPracownika { get; set; }
		System.Nullable<long> IdPlanu { get; set; }
	}
}
