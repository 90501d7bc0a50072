using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanRozrachunek] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanRozrachunek : IhanRozrachunekDal
	{
		IfinWaluta finWaluta { get; set; }
		IhanLokalizacja hanLokalizacja { get; set; }
		IkonKontrahent konKontrahent { get; set; }
		IpraPracownik praPracownik { get; set; }
		IList<IhanPrzedplataDokumentuHandlowego> hanPrzedplataDokumentuHandlowegos { get; set; }
		IList<IhanTransakcja> hanTransakcjas { get; set; }
	}
}
