using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Par.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[parInterSlownikKategoriaWykluczenie] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IparInterSlownikKategoriaWykluczenieDal
	{
		long IdSlownika { get; set; }
		long IdKategorii { get; set; }
	}
}
