using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[prdPlan] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IprdPlan : IprdPlanDal
	{
		IList<IprdPlanPozycja> prdPlanPozycjas { get; set; }
		IList<IprdZlecenie> prdZlecenies { get; set; }
	}
}
