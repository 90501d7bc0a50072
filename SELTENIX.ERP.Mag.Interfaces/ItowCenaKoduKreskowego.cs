namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towCenaKoduKreskowego] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowCenaKoduKreskowego : ItowCenaKoduKreskowegoDal
	{
		ItowKodKreskowy towKodKreskowy { get; set; }
		ItowTypCeny towTypCeny { get; set; }
	}
}
