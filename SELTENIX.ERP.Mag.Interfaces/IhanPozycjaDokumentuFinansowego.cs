using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanPozycjaDokumentuFinansowego] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanPozycjaDokumentuFinansowego : IhanPozycjaDokumentuFinansowegoDal
	{
		IhanDokumentFinansowy hanDokumentFinansowy { get; set; }
		IhanPozycjaDokumentuFinansowego hanPozycjaDokumentuFinansowegoKorygowanej { get; set; }
		IhanPozycjaDokumentuFinansowego hanPozycjaDokumentuFinansowegoOryginalnej { get; set; }
		IList<IhanPozycjaDokumentuFinansowego> hanPozycjaDokumentuFinansowegos { get; set; }
		IList<IhanPozycjaDokumentuFinansowego> hanPozycjaDokumentuFinansowego1s { get; set; }
		IList<IhanTransakcja> hanTransakcjas { get; set; }
	}
}
