using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towPozycjaTabeliCenDlaGrupy] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowPozycjaTabeliCenDlaGrupyDal
	{
		long IdPozycji { get; }
		int IdTabeli { get; set; }
		int? IdGrupy { get; set; }
		int? IdTypuCeny { get; set; }
		decimal? Rabat { get; set; }
	}
}
