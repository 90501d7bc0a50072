using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[magRemanent] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ImagRemanentDal
	{
		long IdDokumentu { get; }
		int IdTypuDokumentu { get; set; }
		System.Nullable<long> IdLokalizacji { get; set; }
		string Numer { get; set; }
		System.Nullable<System.DateTime> DataWystawienia { get; set; }
		string Wystawi { get; set; }
		string Uwagi { get; set; }
		System.Nullable<long> IdSesji { get; set; }
		int IdStatusu { get; set; }
		decimal Wartosc { get; set; }
		decimal Nadwyzki { get; set; }
		decimal Niedobory { get; set; }
	}
}
