using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towTabelaCen] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowTabelaCen : ItowTabelaCenDal
	{
		IList<IkonKontrahent> konKontrahents { get; set; }
		IList<ItowPozycjaTabeliCen> towPozycjaTabeliCens { get; set; }
		IList<ItowPozycjaTabeliCenDlaGrupy> towPozycjaTabeliCenDlaGrupys { get; set; }
	}
}
