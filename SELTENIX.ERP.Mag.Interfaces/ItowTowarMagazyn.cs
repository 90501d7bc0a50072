namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towTowarMagazyn] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowTowarMagazyn : ItowTowarMagazynDal
	{
		ImagLokalizacja magLokalizacja { get; set; }
		ItowTowar towTowar { get; set; }
	}
}
