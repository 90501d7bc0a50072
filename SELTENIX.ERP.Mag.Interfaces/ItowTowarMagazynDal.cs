using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towTowarMagazyn] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowTowarMagazynDal
	{
		long IdTowaru { get; set; }
		long IdMagazynu { get; set; }
		bool Niewidoczny { get; set; }
	}
}
