using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanPozycjaZamowienia] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanPozycjaZamowienia : IhanPozycjaZamowieniaDal
	{
		IhanZamowienie hanZamowienie { get; set; }
		ImagLokalizacja magLokalizacja { get; set; }
		ImagPartia magPartia { get; set; }
		IsloStawkaVat sloStawkaVat { get; set; }
		ItowJednostkaMiary towJednostkaMiary { get; set; }
		ItowMetodaWydawaniaTowaru towMetodaWydawaniaTowaru { get; set; }
		ItowTowar towTowar { get; set; }
		IList<IhanPozycjaZamowieniaRealizacja> hanPozycjaZamowieniaRealizacjas { get; set; }
		IList<ImagSpecyfikacjaPartiiDokumentu> magSpecyfikacjaPartiiDokumentus { get; set; }
	}
}
