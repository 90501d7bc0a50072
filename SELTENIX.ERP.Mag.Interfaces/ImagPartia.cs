using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[magPartia] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ImagPartia : ImagPartiaDal
	{
		IList<IhanPozycjaZamowienia> hanPozycjaZamowienias { get; set; }
		IList<ImagPartiaRemanentu> magPartiaRemanentus { get; set; }
		IList<ImagPozycjaDokumentuMagazynowego> magPozycjaDokumentuMagazynowegos { get; set; }
		IList<ImagSpecyfikacjaPartiiDokumentu> magSpecyfikacjaPartiiDokumentus { get; set; }
		IList<ImagStanMagazynu> magStanMagazynus { get; set; }
		IList<ImagTransakcja> magTransakcjas { get; set; }
		IList<IwspPozycjaDokumentuEdytowanego> wspPozycjaDokumentuEdytowanegos { get; set; }
		IhanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowego { get; set; }
		IkonKontrahent konKontrahent { get; set; }
		ImagDokumentMagazynowy magDokumentMagazynowy { get; set; }
		ImagPozycjaDokumentuMagazynowego magPozycjaDokumentuMagazynowego { get; set; }
		ImagPozycjaRemanentu magPozycjaRemanentu { get; set; }
		ItowJednostkaMiary towJednostkaMiary { get; set; }
		ItowKodKreskowy towKodKreskowy { get; set; }
		ItowTowar towTowar { get; set; }
		IList<IhanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowegos { get; set; }
	}
}
