using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[magPozycjaRozliczeniaOpakowan] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ImagPozycjaRozliczeniaOpakowan : ImagPozycjaRozliczeniaOpakowanDal
	{
		IhanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowego { get; set; }
		ImagLokalizacja magLokalizacja { get; set; }
		ImagPozycjaDokumentuMagazynowego magPozycjaDokumentuMagazynowego { get; set; }
		ImagRozliczenieOpakowan magRozliczenieOpakowan { get; set; }
		ItowTowar towTowar { get; set; }
		IList<ImagPozycjaDokumentuMagazynowego> magPozycjaDokumentuMagazynowegos { get; set; }
	}
}
