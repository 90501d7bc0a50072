namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanTransakcja] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanTransakcja : IhanTransakcjaDal
	{
		IfinWaluta finWaluta { get; set; }
		IhanDokumentFinansowy hanDokumentFinansowy { get; set; }
		IhanDokumentHandlowy hanDokumentHandlowy { get; set; }
		IhanPozycjaDokumentuFinansowego hanPozycjaDokumentuFinansowego { get; set; }
		IhanRozrachunek hanRozrachunek { get; set; }
		IkonKontrahent konKontrahent { get; set; }
		IfinKasa finKasa { get; set; }
	}
}
