using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finDokumentWindykacyjny] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinDokumentWindykacyjny : IfinDokumentWindykacyjnyDal
	{
		IfinRachunekBankowy finRachunekBankowy { get; set; }
		IfinStopienWezwaniaDoZaplaty finStopienWezwaniaDoZaplaty { get; set; }
		IfinTabelaOdsetekKarnych finTabelaOdsetekKarnych { get; set; }
		IfinWaluta finWaluta { get; set; }
		IkonKontrahent konKontrahent { get; set; }
		IwspTypDokumentu wspTypDokumentu { get; set; }
		IList<IfinPozycjaDokumentuWindykacyjnego> finPozycjaDokumentuWindykacyjnegos { get; set; }
	}
}
