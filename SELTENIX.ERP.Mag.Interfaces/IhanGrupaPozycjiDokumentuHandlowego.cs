using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanGrupaPozycjiDokumentuHandlowego] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanGrupaPozycjiDokumentuHandlowego : IhanGrupaPozycjiDokumentuHandlowegoDal
	{
		IhanGrupaPozycjiDokumentuHandlowego hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego { get; set; }
		IsloStawkaVat sloStawkaVat { get; set; }
		ItowJednostkaMiary towJednostkaMiary { get; set; }
		ItowTowar towTowar { get; set; }
		IList<IhanGrupaPozycjiDokumentuHandlowego> hanGrupaPozycjiDokumentuHandlowegos { get; set; }
		IList<IhanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowegos { get; set; }
	}
}
