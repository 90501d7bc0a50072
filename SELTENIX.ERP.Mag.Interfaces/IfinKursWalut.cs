using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finKursWalut] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinKursWalut : IfinKursWalutDal
	{
		IfinTabelaKursow finTabelaKursow { get; set; }
		IfinWaluta finWaluta { get; set; }
		IsloBank sloBank { get; set; }
		IList<IhanDokumentHandlowy> hanDokumentHandlowys { get; set; }
		IList<IhanDokumentHandlowy> hanDokumentHandlowy1s { get; set; }
	}
}
