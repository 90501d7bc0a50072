using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finTypDrukuBankowego] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinTypDrukuBankowego : IfinTypDrukuBankowegoDal
	{
		IList<IfinDrukBankowy> finDrukBankowys { get; set; }
	}
}
