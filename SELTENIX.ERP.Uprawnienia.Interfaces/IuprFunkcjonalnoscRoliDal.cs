using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[uprFunkcjonalnoscRoli] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IuprFunkcjonalnoscRoliDal
	{
		long Id { get; }
		System.Nullable<int> IdRoli { get; set; }
		System.Nullable<int> IdFunkcjonalnosci { get; set; }
		System.Nullable<int> IdTypuZabronienia { get; set; }
	}
}
