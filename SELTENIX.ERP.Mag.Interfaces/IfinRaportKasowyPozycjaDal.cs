using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finRaportKasowyPozycja] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinRaportKasowyPozycjaDal
	{
		long IdPozycji { get; }
		long? IdRaportu { get; set; }
		long? IdDokumentu { get; set; }
	}
}
