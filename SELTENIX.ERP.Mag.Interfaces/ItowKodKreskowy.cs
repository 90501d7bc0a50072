using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towKodKreskowy] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowKodKreskowy : ItowKodKreskowyDal
	{
		ItowJednostkaMiary towJednostkaMiary { get; set; }
		ItowTowar towTowar { get; set; }
		IList<ImagPartia> magPartias { get; set; }
		IList<ImagSpecyfikacjaPartiiDokumentu> magSpecyfikacjaPartiiDokumentus { get; set; }
		IList<IprdPlanPozycja> prdPlanPozycjas { get; set; }
		IList<IprdZleceniePozycja> prdZleceniePozycjas { get; set; }
		IList<ItowCenaKoduKreskowego> towCenaKoduKreskowegos { get; set; }
		IList<ItowRecepturaPozycja> towRecepturaPozycjas { get; set; }
	}
}
