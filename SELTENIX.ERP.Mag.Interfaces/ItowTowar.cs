using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towTowar] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowTowar : ItowTowarDal
	{
		IkonKontrahent konDostawca { get; set; }
		IkonKontrahent konProducent { get; set; }
		IsloFunduszPromocji sloFunduszPromocji { get; set; }
		IsloStawkaVat sloStawkaVatSprzedazy { get; set; }
		IsloStawkaVat sloStawkaVatZakupu { get; set; }
		ItowDefinicjaKalkulatoraCen towDefinicjaKalkulatoraCen { get; set; }
		ItowGrupaTowaru towGrupaTowaru { get; set; }
		ItowJednostkaMiary towJednostkaMiary { get; set; }
		ItowJednostkaMiary towJednostkaMiarySprzedazy { get; set; }
		ItowJednostkaMiary towJednostkaMiaryZakupu { get; set; }
		ItowMetodaWydawaniaTowaru towMetodaWydawaniaTowaru { get; set; }
		ItowTypTowaru towTypTowaru { get; set; }
		IList<IhanGrupaPozycjiDokumentuHandlowego> hanGrupaPozycjiDokumentuHandlowegos { get; set; }
		IList<IhanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowegos { get; set; }
		IList<IhanPozycjaZamowienia> hanPozycjaZamowienias { get; set; }
		IList<ImagPartia> magPartias { get; set; }
		IList<ImagPozycjaDokumentuMagazynowego> magPozycjaDokumentuMagazynowegos { get; set; }
		IList<ImagPozycjaRemanentu> magPozycjaRemanentus { get; set; }
		IList<ImagPozycjaRozliczeniaOpakowan> magPozycjaRozliczeniaOpakowans { get; set; }
		IList<ImagStanMagazynu> magStanMagazynus { get; set; }
		IList<ImagStanRezerwacjiTowaru> magStanRezerwacjiTowarus { get; set; }
		IList<ImagTransakcja> magTransakcjas { get; set; }
		IList<IprdZleceniePozycja> prdZleceniePozycjas { get; set; }
		IList<ItowCenaTowaru> towCenaTowarus { get; set; }
		IList<ItowJednostkaMiary> towJednostkaMiaryDodatkowas { get; set; }
		IList<ItowKodKreskowy> towKodKreskowys { get; set; }
		IList<ItowOpakowanieJednostkiMiary> towOpakowanieJednostkiMiarys { get; set; }
		IList<ItowPozycjaTabeliCen> towPozycjaTabeliCens { get; set; }
		IList<ItowReceptura> towRecepturas { get; set; }
		IList<ItowRecepturaPozycja> towRecepturaPozycjas { get; set; }
		IList<ItowTowarEc> towTowarEcs { get; set; }
		IList<ItowTowarMagazyn> towTowarMagazyns { get; set; }
		IList<IwspPozycjaDokumentuEdytowanego> wspPozycjaDokumentuEdytowanegos { get; set; }
	}
}
