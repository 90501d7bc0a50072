namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towPozycjaTabeliCen] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowPozycjaTabeliCen : ItowPozycjaTabeliCenDal
	{
		ItowTabelaCen towTabelaCen { get; set; }
		ItowTowar towTowar { get; set; }
		ItowTypCeny towTypCeny { get; set; }
	}
}
