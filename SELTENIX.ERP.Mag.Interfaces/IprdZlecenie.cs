using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[prdZlecenie] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IprdZlecenie : IprdZlecenieDal
	{
		ImagLokalizacja magLokalizacja { get; set; }
		IpraPracownik praPracownik { get; set; }
		IprdPlan prdPlan { get; set; }
		IwspTypDokumentu wspTypDokumentu { get; set; }
		IList<IprdZleceniePozycja> prdZleceniePozycjas { get; set; }
	}
}
