using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finRaportKasowy] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinRaportKasowy : IfinRaportKasowyDal
	{
		IfinKasa finKasa { get; set; }
		IwspTypDokumentu wspTypDokumentu { get; set; }
		IList<IfinRaportKasowyPozycja> finRaportKasowyPozycjas { get; set; }
		IList<IfinRaportKasowySaldo> finRaportKasowySaldos { get; set; }
	}
}
