namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finPozycjaDokumentuWindykacyjnego] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinPozycjaDokumentuWindykacyjnego : IfinPozycjaDokumentuWindykacyjnegoDal
	{
		IfinDokumentWindykacyjny finDokumentWindykacyjny { get; set; }
	}
}
