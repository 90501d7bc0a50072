namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[wspPozycjaDokumentuEdytowanego] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IwspPozycjaDokumentuEdytowanego : IwspPozycjaDokumentuEdytowanegoDal
	{
		ImagLokalizacja magLokalizacja { get; set; }
		ImagPartia magPartia { get; set; }
		ItowTowar towTowar { get; set; }
		IwspDokumentEdytowany wspDokumentEdytowany { get; set; }
	}
}
