using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[magPozycjaDokumentuMagazynowego] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ImagPozycjaDokumentuMagazynowego : ImagPozycjaDokumentuMagazynowegoDal
	{
		IhanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowego { get; set; }
		ImagDokumentMagazynowy magDokumentMagazynowy { get; set; }
		ImagPartia magPartia { get; set; }
		ImagPozycjaDokumentuMagazynowego magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego { get; set; }
		ImagPozycjaRemanentu magPozycjaRemanentu { get; set; }
		ImagPozycjaRozliczeniaOpakowan magPozycjaRozliczeniaOpakowan { get; set; }
		IsloStawkaVat sloStawkaVat { get; set; }
		ItowJednostkaMiary towJednostkaMiary { get; set; }
		ItowMetodaWydawaniaTowaru towMetodaWydawaniaTowaru { get; set; }
		ItowTowar towTowar { get; set; }
		IList<ImagPartia> magPartias { get; set; }
		IList<ImagPozycjaDokumentuMagazynowego> magPozycjaDokumentuMagazynowegos { get; set; }
		IList<ImagPozycjaRozliczeniaOpakowan> magPozycjaRozliczeniaOpakowans { get; set; }
		IList<ImagSpecyfikacjaPartiiDokumentu> magSpecyfikacjaPartiiDokumentus { get; set; }
		IList<ImagTransakcja> magTransakcjas { get; set; }
	}
}
