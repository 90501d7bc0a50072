using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanZamowienie] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanZamowienie : IhanZamowienieDal
	{
		IfinRachunekBankowy finRachunekBankowy { get; set; }
		IfinWaluta finWaluta { get; set; }
		IhanLokalizacja hanLokalizacja { get; set; }
		IhanStatusRealizacjiZamowienia hanStatusRealizacjiZamowienia { get; set; }
		IkonKontrahent konKontrahent { get; set; }
		IpraPracownik Opiekun { get; set; }
		IsloMetodaPlatnosci sloMetodaPlatnosci { get; set; }
		IsloPriorytet sloPriorytet { get; set; }
		IsloSposobDostawy sloSposobDostawy { get; set; }
		IwspTypDokumentu wspTypDokumentu { get; set; }
		IList<IhanDokumentFinansowy> hanDokumentFinansowys { get; set; }
		IList<IhanDokumentHandlowy> hanDokumentHandlowys { get; set; }
		IList<IhanPozycjaZamowienia> hanPozycjaZamowienias { get; set; }
		IList<ImagDokumentMagazynowy> magDokumentMagazynowys { get; set; }
	}
}
