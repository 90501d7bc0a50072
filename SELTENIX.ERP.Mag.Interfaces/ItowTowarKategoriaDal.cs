using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towTowarKategoria] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowTowarKategoriaDal
	{
		long IdTowaru { get; set; }
		long IdKategorii { get; set; }
	}
}
