using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[wspTypDokumentu] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IwspTypDokumentu : IwspTypDokumentuDal
	{
		IList<IfinDokumentWindykacyjny> finDokumentWindykacyjnys { get; set; }
		IList<IfinRaportKasowy> finRaportKasowys { get; set; }
		IList<IhanDokumentFinansowy> hanDokumentFinansowys { get; set; }
		IList<IhanDokumentHandlowy> hanDokumentHandlowys { get; set; }
		IList<IhanZamowienie> hanZamowienies { get; set; }
		IList<ImagDokumentMagazynowy> magDokumentMagazynowys { get; set; }
		IList<ImagRemanent> magRemanents { get; set; }
		IList<ImagRozliczenieOpakowan> magRozliczenieOpakowans { get; set; }
		IList<IprdZlecenie> prdZlecenies { get; set; }
		IList<IsloOpisDokumentu> sloOpisDokumentus { get; set; }
		IList<IwspDokumentEdytowany> wspDokumentEdytowanys { get; set; }
	}
}
