using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Int.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[intPozycjaDefinicji] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IintPozycjaDefinicjiDal
	{
		int IdPozycjiDefinicji { get; }
		int? IdDefinicji { get; set; }
		string Nazwa { get; set; }
		string Wartosc { get; set; }
		string Guids { get; set; }
	}
}
