using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanPozycjaDokumentuHandlowego] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanPozycjaDokumentuHandlowego : IhanPozycjaDokumentuHandlowegoDal
	{
		IhanDokumentHandlowy hanDokumentHandlowy { get; set; }
		IhanGrupaPozycjiDokumentuHandlowego hanGrupaPozycjiDokumentuHandlowego { get; set; }
		IhanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego { get; set; }
		IhanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowegoKorygowanej { get; set; }
		IhanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowegoOryginalnej { get; set; }
		ImagLokalizacja magLokalizacja { get; set; }
		ImagPartia magPartia { get; set; }
		IsloFunduszPromocji sloFunduszPromocji { get; set; }
		IsloStawkaVat sloStawkaVat { get; set; }
		ItowJednostkaMiary towJednostkaMiary { get; set; }
		ItowTowar towTowar { get; set; }
		IList<IhanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowegos { get; set; }
		IList<IhanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowego1s { get; set; }
		IList<IhanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowego2s { get; set; }
		IList<IhanPozycjaDokumentuHandlowegoDataVAT> hanPozycjaDokumentuHandlowegoDataVATs { get; set; }
		IList<ImagPartia> magPartias { get; set; }
		IList<ImagPozycjaDokumentuMagazynowego> magPozycjaDokumentuMagazynowegos { get; set; }
		IList<ImagPozycjaRozliczeniaOpakowan> magPozycjaRozliczeniaOpakowans { get; set; }
		IList<ImagSpecyfikacjaPartiiDokumentu> magSpecyfikacjaPartiiDokumentus { get; set; }
	}
}
