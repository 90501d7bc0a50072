namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towRodzajTowaru] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowRodzajTowaru : ItowRodzajTowaruDal
	{

	}
}
