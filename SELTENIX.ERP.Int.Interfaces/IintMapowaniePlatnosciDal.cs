using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Int.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[intMapowaniePlatnosci] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IintMapowaniePlatnosciDal
	{
		int IdMapowania { get; }
		System.Nullable<int> IdDefinicji { get; set; }
		string NazwaPlatnosci { get; set; }
		string NazwaDostawy { get; set; }
		System.Nullable<int> IdTypuIntegracji { get; set; }
		System.Nullable<long> IdKasy { get; set; }
	}
}
