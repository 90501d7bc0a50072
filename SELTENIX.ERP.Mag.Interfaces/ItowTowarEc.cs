namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towTowarEc] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowTowarEc : ItowTowarEcDal
	{
		ItowTowar towTowar { get; set; }
	}
}
