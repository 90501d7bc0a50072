using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Int.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[intDefinicja] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IintDefinicjaDal
	{
		int IdDefinicji { get; }
		string Nazwa { get; set; }
		string Typ { get; set; }
		bool? CzyAktywna { get; set; }
		string Opis { get; set; }
	}
}
