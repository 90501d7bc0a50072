using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finTabelaKursow] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinTabelaKursow : IfinTabelaKursowDal
	{
		IList<ItowTypCeny> towTypCenys { get; set; }
		IsloBank sloBank { get; set; }
		IList<IfinKursWalut> finKursWaluts { get; set; }
	}
}
