using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finWaluta] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinWaluta : IfinWalutaDal
	{
		IList<IhanDokumentFinansowy> finDokumentFinansowys { get; set; }
		IList<IfinDokumentWindykacyjny> finDokumentWindykacyjnys { get; set; }
		IList<IfinKasa> finKasas { get; set; }
		IList<IfinKursWalut> finKursWaluts { get; set; }
		IList<IfinRaportKasowySaldo> finRaportKasowySaldos { get; set; }
		IList<IfinStanKasy> finStanKasys { get; set; }
		IList<IhanDokumentHandlowy> hanDokumentHandlowys { get; set; }
		IList<IhanRozrachunek> hanRozrachuneks { get; set; }
		IList<IhanTransakcja> hanTransakcjas { get; set; }
		IList<IhanZamowienie> hanZamowienies { get; set; }
		IList<ImagDokumentMagazynowy> magDokumentMagazynowys { get; set; }
		IList<IsloPanstwo> sloPanstwos { get; set; }
		IList<ItowTypCeny> towTypCenys { get; set; }
	}
}
