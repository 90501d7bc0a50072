using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[prdInterZlecenieElementy] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IprdInterZlecenieElementyDal
	{
		long IdIntersekcji { get; }
		long IdPozycjiZlecenia { get; set; }
		long IdPozycjiRw { get; set; }
		long IdPozycjiPw { get; set; }
		long IdPozycjiReceptury { get; set; }
	}
}
