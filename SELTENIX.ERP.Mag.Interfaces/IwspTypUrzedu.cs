using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[wspTypUrzedu] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IwspTypUrzedu : IwspTypUrzeduDal
	{
		IList<IsloUrzad> sloUrzads { get; set; }
	}
}
