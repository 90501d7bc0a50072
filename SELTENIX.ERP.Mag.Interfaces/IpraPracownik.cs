using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[praPracownik] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IpraPracownik : IpraPracownikDal
	{
		IList<IhanDokumentFinansowy> hanDokumentFinansowys { get; set; }
		IList<IhanDokumentHandlowy> hanDokumentHandlowys { get; set; }
		IList<IhanRozrachunek> hanRozrachuneks { get; set; }
		IList<IhanZamowienie> hanZamowienies { get; set; }
		IList<IkonKontrahent> konKontrahents { get; set; }
		IList<ImagDokumentMagazynowy> magDokumentMagazynowys { get; set; }
		IList<IprdZlecenie> prdZlecenies { get; set; }
		IList<IwspAdres> wspAdress { get; set; }
		IList<IwspElementKontaktu> wspElementKontaktus { get; set; }
		IsloUrzad sloUrzadSkarbowy { get; set; }
		IwspAdres wspAdresDoKorespondencji { get; set; }
		IwspAdres wspAdresZameldowania { get; set; }
	}
}
