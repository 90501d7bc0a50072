namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[prdPlanPozycja] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IprdPlanPozycja : IprdPlanPozycjaDal
	{
		ItowReceptura towReceptura { get; set; }
		IprdPlan prdPlan { get; set; }
		ItowJednostkaMiary towJednostkaMiary { get; set; }
		ItowKodKreskowy towKodKreskowy { get; set; }
	}
}
