using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanDokumentHandlowy] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanDokumentHandlowy : IhanDokumentHandlowyDal
	{
		IfinKursWalut finKursWalut { get; set; }
		IfinKursWalut finKursWalutVAT { get; set; }
		IfinWaluta finWaluta { get; set; }
		IhanDokumentHandlowy hanDokumentKorygowanego { get; set; }
		IhanDokumentHandlowy hanDokumentOryginalny { get; set; }
		IhanLokalizacja hanLokalizacja { get; set; }
		IhanZamowienie hanZamowienie { get; set; }
		IfinKasa KasaGotowkowa { get; set; }
		IfinKasa KasaKarta { get; set; }
		IkonKontrahent konKontrahent { get; set; }
		IkonKontrahent konOdbiorca { get; set; }
		IkonKontrahent konPlatnik { get; set; }
		ImagLokalizacja magLokalizacja { get; set; }
		IpraPracownik Opiekun { get; set; }
		IfinRachunekBankowy RachunekBankowy { get; set; }
		IsloPrzyczynaKorekty sloPrzyczynaKorekty { get; set; }
		IsloTypMarza sloTypMarza { get; set; }
		IwspTypDokumentu wspDokumentTyp { get; set; }
		IList<IhanDokumentFinansowy> hanDokumentFinansowys { get; set; }
		IList<IhanDokumentHandlowy> hanDokumentHandlowys { get; set; }
		IList<IhanDokumentHandlowy> hanDokumentHandlowy1s { get; set; }
		IList<IhanOdpisNaFunduszPromocji> hanOdpisNaFunduszPromocjis { get; set; }
		IList<IhanPodsumowaniaVatDokumentuHandlowego> hanPodsumowaniaVatDokumentuHandlowegos { get; set; }
		IList<IhanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowegos { get; set; }
		IList<IhanPrzedplataDokumentuHandlowego> hanPrzedplataDokumentuHandlowegos { get; set; }
		IList<IhanTransakcja> hanTransakcjas { get; set; }
		IList<ImagDokumentMagazynowy> magDokumentMagazynowys { get; set; }
		IList<ImagRozliczenieOpakowan> magRozliczenieOpakowans { get; set; }
	}
}
