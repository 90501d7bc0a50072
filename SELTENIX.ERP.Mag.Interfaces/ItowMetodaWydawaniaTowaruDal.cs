using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towMetodaWydawaniaTowaru] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowMetodaWydawaniaTowaruDal
	{
		int IdMetodyWydawaniaTowaru { get; set; }
		string Nazwa { get; set; }
		string Opis { get; set; }
		string Symbol { get; set; }
	}
}
