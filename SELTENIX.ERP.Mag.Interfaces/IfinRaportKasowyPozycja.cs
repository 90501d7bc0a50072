namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finRaportKasowyPozycja] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinRaportKasowyPozycja : IfinRaportKasowyPozycjaDal
	{
		IfinRaportKasowy finRaportKasowy { get; set; }
		IhanDokumentFinansowy hanDokumentFinansowy { get; set; }
	}
}
