using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finStopienWezwaniaDoZaplaty] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinStopienWezwaniaDoZaplatyDal
	{
		int IdStopnia { get; }
		string Nazwa { get; set; }
		int Stopien { get; set; }
		System.Nullable<int> IdTresciNad { get; set; }
		System.Nullable<int> IdTresciPod { get; set; }
		string TrescNaglowka { get; set; }
	}
}
