namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanPrzedplataDokumentuHandlowego] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanPrzedplataDokumentuHandlowego : IhanPrzedplataDokumentuHandlowegoDal
	{
		IhanDokumentHandlowy hanDokumentHandlowy { get; set; }
		IhanRozrachunek hanRozrachunek { get; set; }
	}
}
