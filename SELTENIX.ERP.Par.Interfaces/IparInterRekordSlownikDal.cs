using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Par.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[parInterRekordSlownik] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IparInterRekordSlownikDal
	{
		int IdTabeli { get; set; }
		long IdRekordu { get; set; }
		long IdSlownika { get; set; }
		long IdParametru { get; set; }
		System.Nullable<int> IdTabeliSlownika { get; set; }
		System.Nullable<long> IdKategorii { get; set; }
	}
}
