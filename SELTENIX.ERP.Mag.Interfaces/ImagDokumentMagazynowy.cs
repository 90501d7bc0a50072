using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[magDokumentMagazynowy] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ImagDokumentMagazynowy : ImagDokumentMagazynowyDal
	{
		IfinWaluta finWaluta { get; set; }
		IhanDokumentHandlowy hanDokumentHandlowy { get; set; }
		IhanZamowienie hanZamowienie { get; set; }
		IkonKontrahent konKontrahent { get; set; }
		ImagLokalizacja magDoLokalizacja { get; set; }
		ImagLokalizacja magLokalizacja { get; set; }
		ImagLokalizacja magZLokalizacja { get; set; }
		IpraPracownik Opiekun { get; set; }
		IwspDokument wspDokument { get; set; }
		IwspTypDokumentu wspTypDokumentu { get; set; }
		ImagDokumentMagazynowy ZDokument { get; set; }
		IList<ImagDokumentMagazynowy> magDokumentMagazynowys { get; set; }
		IList<ImagPartia> magPartias { get; set; }
		IList<ImagPozycjaDokumentuMagazynowego> magPozycjaDokumentuMagazynowegos { get; set; }
		IList<ImagRozliczenieOpakowan> magRozliczenieOpakowans { get; set; }
	}
}
