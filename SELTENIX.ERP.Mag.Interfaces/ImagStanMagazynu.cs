namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[magStanMagazynu] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ImagStanMagazynu : ImagStanMagazynuDal
	{
		ImagLokalizacja magLokalizacja { get; set; }
		ImagPartia magPartia { get; set; }
		ItowTowar towTowar { get; set; }
	}
}
