using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finDrukBankowy] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinDrukBankowyDal
	{
		long IdDruku { get; }
		System.Nullable<long> IdKontrahentaOd { get; set; }
		System.Nullable<long> IdRachunkuOd { get; set; }
		string Nazwa { get; set; }
		string NazwaOd { get; set; }
		string AdresOd { get; set; }
		System.Nullable<long> IdKontrahentaDo { get; set; }
		System.Nullable<long> IdRachunkuDo { get; set; }
		string NazwaDo { get; set; }
		string AdresDo { get; set; }
		System.Nullable<decimal> Kwota { get; set; }
		string Tytul { get; set; }
		System.Nullable<int> IdTypuDruku { get; set; }
	}
}
