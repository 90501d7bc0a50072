using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towJednostkaMiary] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowJednostkaMiary : ItowJednostkaMiaryDal
	{
		IList<ImagPartia> magPartias { get; set; }
		IList<ImagPozycjaDokumentuMagazynowego> magPozycjaDokumentuMagazynowegos { get; set; }
		IList<ImagPozycjaRemanentu> magPozycjaRemanentus { get; set; }
		IList<IprdPlanPozycja> prdPlanPozycjas { get; set; }
		IList<IprdZleceniePozycja> prdZleceniePozycjas { get; set; }
		IList<ItowKodKreskowy> towKodKreskowys { get; set; }
		IList<ItowOpakowanieJednostkiMiary> towOpakowanieJednostkiMiarys { get; set; }
		IList<ItowRecepturaPozycja> towRecepturaPozycjas { get; set; }
		IList<ItowTowar> towTowars { get; set; }
		IList<ItowTowar> towTowar1s { get; set; }
		IList<ItowTowar> towTowar2s { get; set; }
		IsloJednostkaMiary sloJednostkaMiaryPodstawowa { get; set; }
		ItowTowar towTowar { get; set; }
		IList<IhanGrupaPozycjiDokumentuHandlowego> hanGrupaPozycjiDokumentuHandlowegos { get; set; }
		IList<IhanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowegos { get; set; }
		IList<IhanPozycjaZamowienia> hanPozycjaZamowienias { get; set; }
	}
}
