using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[wspElementKontaktu] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IwspElementKontaktuDal
	{
		long IdElementu { get; }
		int IdTypu { get; set; }
		int IdPodtypu { get; set; }
		System.Nullable<long> IdPodmiotu { get; set; }
		string Wartosc { get; set; }
	}
}
