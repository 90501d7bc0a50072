using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finStanKasy] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinStanKasyDal
	{
		long IdKasy { get; set; }
		int IdWaluty { get; set; }
		decimal Wartosc { get; set; }
		long IdRekordu { get; }
		decimal WartoscBazowa { get; set; }
		System.Nullable<decimal> KwotaBO { get; set; }
		System.Nullable<decimal> KwotaBOBazowa { get; set; }
	}
}
