using System;
using System.Data.Linq;

namespace SELTENIX.ERP.EDI.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[ediWariantPozycja] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IediWariantPozycjaDal
	{
		int IdPozycji { get; }
		int IdWariantu { get; set; }
		string Nazwa { get; set; }
		string Wartosc { get; set; }
	}
}
