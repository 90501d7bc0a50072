namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[magTransakcja] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ImagTransakcja : ImagTransakcjaDal
	{
		ImagLokalizacja magDoLokalizacja { get; set; }
		ImagLokalizacja magLokalizacja { get; set; }
		ImagPartia magPartia { get; set; }
		ImagPozycjaDokumentuMagazynowego magPozycjaDokumentuMagazynowego { get; set; }
		ImagLokalizacja magZLokalizacja { get; set; }
		ItowTowar towTowar { get; set; }
	}
}
