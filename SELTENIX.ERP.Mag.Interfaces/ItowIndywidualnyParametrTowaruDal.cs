using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towIndywidualnyParametrTowaru] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowIndywidualnyParametrTowaruDal
	{
		long Id { get; set; }
		int IdGrupy { get; set; }
		long IdTowaru { get; set; }
		string Indeks { get; set; }
		string Nazwa { get; set; }
	}
}
