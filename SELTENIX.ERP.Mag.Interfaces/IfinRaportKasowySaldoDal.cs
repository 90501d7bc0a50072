using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finRaportKasowySaldo] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinRaportKasowySaldoDal
	{
		long IdSalda { get; }
		System.Nullable<long> IdRaportu { get; set; }
		System.Nullable<int> IdWaluty { get; set; }
		System.Nullable<decimal> StanPoczatkowy { get; set; }
		System.Nullable<decimal> Wplaty { get; set; }
		System.Nullable<decimal> Wyplaty { get; set; }
		System.Nullable<decimal> StanKoncowy { get; set; }
		System.Nullable<decimal> StanPoczatkowyBazowy { get; set; }
		System.Nullable<decimal> WplatyBazowe { get; set; }
		System.Nullable<decimal> WyplatyBazowe { get; set; }
		System.Nullable<decimal> StanKoncowyBazowy { get; set; }
	}
}
