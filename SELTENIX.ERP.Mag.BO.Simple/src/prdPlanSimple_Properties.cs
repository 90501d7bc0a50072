/*
 * Declares the plan's item and order lists as public fields; they stay null unless the copy
 * constructor builds them.
 */
namespace SELTENIX.ERP.Mag.BO.Simple
{
	using System.Collections.Generic;
	public partial class prdPlanSimple
	{
		#region Public properties.
		#region prdPlanPozycjaList
		public List<prdPlanPozycjaSimple> prdPlanPozycjaList;
		#endregion
		#region prdZlecenieList
		public List<prdZlecenieSimple> prdZlecenieList;
		#endregion
		#endregion
	}
}
