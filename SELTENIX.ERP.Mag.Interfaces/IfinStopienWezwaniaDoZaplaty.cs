using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finStopienWezwaniaDoZaplaty] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinStopienWezwaniaDoZaplaty : IfinStopienWezwaniaDoZaplatyDal
	{
		IfinTrescDokumentuWindykacyjnego finTrescDokumentuWindykacyjnego { get; set; }
		IfinTrescDokumentuWindykacyjnego finTrescDokumentuWindykacyjnego1 { get; set; }
		IList<IfinDokumentWindykacyjny> finDokumentWindykacyjnys { get; set; }
	}
}
