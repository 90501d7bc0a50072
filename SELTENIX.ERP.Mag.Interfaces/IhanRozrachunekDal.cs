using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanRozrachunek] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanRozrachunekDal
	{
		long IdRozrachunku { get; }
		System.Nullable<long> IdPodmiotu { get; set; }
		System.Nullable<long> IdDokumentu { get; set; }
		System.Nullable<int> IdTypuDokumentu { get; set; }
		int Typ { get; set; }
		System.Nullable<System.DateTime> DataWystawienia { get; set; }
		string Numer { get; set; }
		System.Nullable<decimal> Kwota { get; set; }
		System.Nullable<decimal> Saldo { get; set; }
		System.Nullable<System.DateTime> TerminPlatnosci { get; set; }
		System.Nullable<System.DateTime> DataTransakcji { get; set; }
		string Uwagi { get; set; }
		byte[] WersjaRekordu { get; set; }
		System.Nullable<int> IdWaluty { get; set; }
		System.Nullable<decimal> KursWaluty { get; set; }
		System.Nullable<decimal> KwotaBazowa { get; set; }
		System.Nullable<decimal> SaldoBazowe { get; set; }
		System.Nullable<long> IdLokalizacji { get; set; }
	}
}
