using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towTypReceptury] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowTypReceptury : ItowTypRecepturyDal
	{
		IList<ItowReceptura> towRecepturas { get; set; }
	}
}
