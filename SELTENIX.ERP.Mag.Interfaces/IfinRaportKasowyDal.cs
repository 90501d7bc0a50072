using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finRaportKasowy] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinRaportKasowyDal
	{
		long IdRaportu { get; }
		System.Nullable<long> IdKasy { get; set; }
		string Numer { get; set; }
		System.Nullable<System.DateTime> DataSporzadzenia { get; set; }
		System.Nullable<System.DateTime> DataPoczatkowa { get; set; }
		System.Nullable<System.DateTime> DataKoncowa { get; set; }
		string Sporzadzil { get; set; }
		System.Nullable<int> IdTypuDokumentu { get; set; }
	}
}
