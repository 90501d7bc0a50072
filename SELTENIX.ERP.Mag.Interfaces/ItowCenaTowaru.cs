namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towCenaTowaru] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowCenaTowaru : ItowCenaTowaruDal
	{
		ItowTowar towTowar { get; set; }
		ItowTypCeny towTypCeny { get; set; }
	}
}
