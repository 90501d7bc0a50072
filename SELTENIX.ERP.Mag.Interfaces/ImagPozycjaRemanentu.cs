using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[magPozycjaRemanentu] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ImagPozycjaRemanentu : ImagPozycjaRemanentuDal
	{
		ImagRemanent magRemanent { get; set; }
		IsloStawkaVat sloStawkaVat { get; set; }
		ItowJednostkaMiary towJednostkaMiary { get; set; }
		ItowMetodaWydawaniaTowaru towMetodaWydawaniaTowaru { get; set; }
		ItowTowar towTowar { get; set; }
		IList<ImagPartia> magPartias { get; set; }
		IList<ImagPartiaRemanentu> magPartiaRemanentus { get; set; }
		IList<ImagPozycjaDokumentuMagazynowego> magPozycjaDokumentuMagazynowegos { get; set; }
	}
}
