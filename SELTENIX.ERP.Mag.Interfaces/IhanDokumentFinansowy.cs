using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanDokumentFinansowy] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanDokumentFinansowy : IhanDokumentFinansowyDal
	{
		IfinWaluta finWaluta { get; set; }
		IfinKasa finKasa { get; set; }
		IhanDokumentHandlowy hanDokumentHandlowy { get; set; }
		IhanLokalizacja hanLokalizacja { get; set; }
		IhanZamowienie hanZamowienie { get; set; }
		IkonKontrahent konKontrahent { get; set; }
		IpraPracownik praPracownik { get; set; }
		IsloRodzajOperacjiFinansowej sloRodzajOperacjiFinansowej { get; set; }
		IwspPodmiot wspPodmiot { get; set; }
		IwspTypDokumentu wspTypDokumentu { get; set; }
		IList<IfinRaportKasowyPozycja> finRaportKasowyPozycjas { get; set; }
		IList<IhanPozycjaDokumentuFinansowego> hanPozycjaDokumentuFinansowegos { get; set; }
		IList<IhanTransakcja> hanTransakcjas { get; set; }
	}
}
