using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[wspDokumentEdytowany] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IwspDokumentEdytowany : IwspDokumentEdytowanyDal
	{
		IwspTypDokumentu wspTypDokumentu { get; set; }
		IList<IwspPozycjaDokumentuEdytowanego> wspPozycjaDokumentuEdytowanegos { get; set; }
	}
}
