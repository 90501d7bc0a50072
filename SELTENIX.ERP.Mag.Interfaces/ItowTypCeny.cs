using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towTypCeny] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowTypCeny : ItowTypCenyDal
	{
		IfinTabelaKursow finTabelaKursow { get; set; }
		IfinWaluta finWaluta { get; set; }
		IsloBank sloBank { get; set; }
		IList<IkonKontrahent> konKontrahents { get; set; }
		IList<ItowCenaKoduKreskowego> towCenaKoduKreskowegos { get; set; }
		IList<ItowCenaTowaru> towCenaTowarus { get; set; }
		IList<ItowPozycjaTabeliCen> towPozycjaTabeliCens { get; set; }
		IList<ItowPozycjaTabeliCenDlaGrupy> towPozycjaTabeliCenDlaGrupys { get; set; }
	}
}
