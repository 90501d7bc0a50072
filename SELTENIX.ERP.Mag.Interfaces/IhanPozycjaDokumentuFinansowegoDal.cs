using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanPozycjaDokumentuFinansowego] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanPozycjaDokumentuFinansowegoDal
	{
		long IdPozycji { get; }
		System.Nullable<long> IdDokumentu { get; set; }
		string TytulPlatnosci { get; set; }
		System.Nullable<decimal> Wartosc { get; set; }
		System.Nullable<long> IdRozrachunku { get; set; }
		System.Nullable<long> IdPozOryginalnej { get; set; }
		System.Nullable<long> IdPozKorygowanej { get; set; }
		System.Nullable<System.DateTime> Data { get; set; }
		System.Nullable<int> LP { get; set; }
		System.Nullable<decimal> WartoscBazowa { get; set; }
	}
}
