using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[sloBank] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IsloBank : IsloBankDal
	{
		IsloBank CentralaDoKursow { get; set; }
		IwspAdres wspAdres { get; set; }
		IList<IfinKursWalut> finKursWaluts { get; set; }
		IList<IfinTabelaKursow> finTabelaKursows { get; set; }
		IList<IsloBank> sloBanks { get; set; }
		IList<ItowTypCeny> towTypCenys { get; set; }
	}
}
