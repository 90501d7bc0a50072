using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[sloStawkaVat] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IsloStawkaVat : IsloStawkaVatDal
	{
		IList<IhanGrupaPozycjiDokumentuHandlowego> hanGrupaPozycjiDokumentuHandlowegos { get; set; }
		IList<IhanPodsumowaniaVatDokumentuHandlowego> hanPodsumowaniaVatDokumentuHandlowegos { get; set; }
		IList<IhanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowegos { get; set; }
		IList<IhanPozycjaZamowienia> hanPozycjaZamowienias { get; set; }
		IList<ImagPozycjaDokumentuMagazynowego> magPozycjaDokumentuMagazynowegos { get; set; }
		IList<ImagPozycjaRemanentu> magPozycjaRemanentus { get; set; }
		IList<ItowTowar> towTowars { get; set; }
		IList<ItowTowar> towTowar1s { get; set; }
	}
}
