using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towMetodaWydawaniaTowaru] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowMetodaWydawaniaTowaru : ItowMetodaWydawaniaTowaruDal
	{
		IList<IhanPozycjaZamowienia> hanPozycjaZamowienias { get; set; }
		IList<ImagPozycjaDokumentuMagazynowego> magPozycjaDokumentuMagazynowegos { get; set; }
		IList<ImagPozycjaRemanentu> magPozycjaRemanentus { get; set; }
		IList<ItowTowar> towTowars { get; set; }
	}
}
