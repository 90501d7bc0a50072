using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Par.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[parInterParametrKategoriaWykluczenie] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IparInterParametrKategoriaWykluczenieDal
	{
		long IdKategorii { get; set; }
		long IdParametru { get; set; }
	}
}
