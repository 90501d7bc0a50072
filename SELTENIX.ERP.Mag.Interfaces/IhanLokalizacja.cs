using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanLokalizacja] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanLokalizacja : IhanLokalizacjaDal
	{
		IhanKonfiguracjaLokalizacji hanKonfiguracjaLokalizacji { get; set; }
		IhanLokalizacja hanLokalizacjahanLokalizacja { get; set; }
		IwspAdres wspAdres { get; set; }
		IList<IfinKasa> finKasas { get; set; }
		IList<IhanDokumentFinansowy> hanDokumentFinansowys { get; set; }
		IList<IhanDokumentHandlowy> hanDokumentHandlowys { get; set; }
		IList<IhanKonfiguracjaLokalizacji> hanKonfiguracjaLokalizacjis { get; set; }
		IList<IhanLokalizacja> hanLokalizacjas { get; set; }
		IList<IhanLokalizacjaHistoria> hanLokalizacjaHistorias { get; set; }
		IList<IhanRozrachunek> hanRozrachuneks { get; set; }
		IList<IhanZamowienie> hanZamowienies { get; set; }
		IList<ImagLokalizacja> magLokalizacjas { get; set; }
	}
}
