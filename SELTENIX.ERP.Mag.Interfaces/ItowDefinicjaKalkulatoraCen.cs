using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towDefinicjaKalkulatoraCen] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowDefinicjaKalkulatoraCen : ItowDefinicjaKalkulatoraCenDal
	{
		IList<ItowTowar> towTowars { get; set; }
	}
}
