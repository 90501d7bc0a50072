using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towReceptura] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowReceptura : ItowRecepturaDal
	{
		ItowTowar towTowar { get; set; }
		ItowTypReceptury towTypReceptury { get; set; }
		IList<IprdPlanPozycja> prdPlanPozycjas { get; set; }
		IList<IprdZleceniePozycja> prdZleceniePozycjas { get; set; }
		IList<ItowRecepturaPozycja> towRecepturaPozycjas { get; set; }
	}
}
