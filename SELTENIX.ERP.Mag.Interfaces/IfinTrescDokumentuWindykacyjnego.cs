using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finTrescDokumentuWindykacyjnego] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinTrescDokumentuWindykacyjnego : IfinTrescDokumentuWindykacyjnegoDal
	{
		IList<IfinStopienWezwaniaDoZaplaty> finStopienWezwaniaDoZaplatys { get; set; }
		IList<IfinStopienWezwaniaDoZaplaty> finStopienWezwaniaDoZaplaty1s { get; set; }
	}
}
