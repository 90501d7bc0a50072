using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[offPozycjaDefinicji] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IoffPozycjaDefinicjiDal
	{
		int IdPozycjiDefinicji { get; }
		System.Nullable<int> IdDefinicji { get; set; }
		string Nazwa { get; set; }
		string Wartosc { get; set; }
		string Guids { get; set; }
	}
}
