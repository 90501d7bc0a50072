using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[konKontrahent] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IkonKontrahent : IkonKontrahentDal
	{
		IkonGrupaKontrahenta konGrupaKontrahenta { get; set; }
		IkonKontrahent konPlatnik { get; set; }
		IpraPracownik praPracownik { get; set; }
		IsloBranza sloBranza { get; set; }
		IsloPanstwo sloPanstwo { get; set; }
		IsloZrodloPozyskania sloZrodloPozyskania { get; set; }
		ItowTabelaCen towTabelaCen { get; set; }
		ItowTypCeny towTypCeny { get; set; }
		IwspAdres wspAdres { get; set; }
		IwspAdres wspAdresKorespondecyjny { get; set; }
		IwspAdres wspAdresWysylkowy { get; set; }
		IList<IfinDokumentWindykacyjny> finDokumentWindykacyjnys { get; set; }
		IList<IfinDrukBankowy> finDrukBankowys { get; set; }
		IList<IfinDrukBankowy> finDrukBankowy1s { get; set; }
		IList<IfinKasa> finKasas { get; set; }
		IList<IfinRachunekBankowy> finRachunekBankowys { get; set; }
		IList<IhanDokumentFinansowy> hanDokumentFinansowys { get; set; }
		IList<IhanDokumentHandlowy> hanDokumentHandlowys { get; set; }
		IList<IhanDokumentHandlowy> hanDokumentHandlowy1s { get; set; }
		IList<IhanDokumentHandlowy> hanDokumentHandlowy2s { get; set; }
		IList<IhanRozrachunek> hanRozrachuneks { get; set; }
		IList<IhanTransakcja> hanTransakcjas { get; set; }
		IList<IhanZamowienie> hanZamowienies { get; set; }
		IList<IkonKontakt> konKontakts { get; set; }
		IList<IkonKontrahent> konKontrahents { get; set; }
		IList<IkonKontrahentDaneFK> konKontrahentDaneFKs { get; set; }
		IList<IkonKontrahentRachunekBankowy> konKontrahentRachunekBankowys { get; set; }
		IList<ImagDokumentMagazynowy> magDokumentMagazynowys { get; set; }
		IList<ImagPartia> magPartias { get; set; }
		IList<ImagRozliczenieOpakowan> magRozliczenieOpakowans { get; set; }
		IList<ItowTowar> towTowars { get; set; }
		IList<ItowTowar> towTowar1s { get; set; }
		IList<IwspAdres> wspAdress { get; set; }
	}
}
