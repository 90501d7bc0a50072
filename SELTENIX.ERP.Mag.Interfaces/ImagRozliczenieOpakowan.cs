using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[magRozliczenieOpakowan] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ImagRozliczenieOpakowan : ImagRozliczenieOpakowanDal
	{
		IhanDokumentHandlowy hanDokumentHandlowy { get; set; }
		IkonKontrahent konKontrahent { get; set; }
		ImagDokumentMagazynowy magDokumentMagazynowy { get; set; }
		ImagLokalizacja magLokalizacja { get; set; }
		IwspTypDokumentu wspTypDokumentu { get; set; }
		IList<ImagPozycjaRozliczeniaOpakowan> magPozycjaRozliczeniaOpakowans { get; set; }
	}
}
