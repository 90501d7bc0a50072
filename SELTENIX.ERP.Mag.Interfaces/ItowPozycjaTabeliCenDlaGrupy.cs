namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towPozycjaTabeliCenDlaGrupy] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowPozycjaTabeliCenDlaGrupy : ItowPozycjaTabeliCenDlaGrupyDal
	{
		ItowGrupaTowaru towGrupaTowaru { get; set; }
		ItowTabelaCen towTabelaCen { get; set; }
		ItowTypCeny towTypCeny { get; set; }
	}
}
