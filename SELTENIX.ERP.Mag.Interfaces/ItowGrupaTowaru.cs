using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towGrupaTowaru] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowGrupaTowaru : ItowGrupaTowaruDal
	{
		IList<ItowPozycjaTabeliCenDlaGrupy> towPozycjaTabeliCenDlaGrupys { get; set; }
		IList<ItowTowar> towTowars { get; set; }
	}
}
