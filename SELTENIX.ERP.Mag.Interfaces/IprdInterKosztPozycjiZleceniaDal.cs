using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[prdInterKosztPozycjiZlecenia] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IprdInterKosztPozycjiZleceniaDal
	{
		long IdIntersekcji { get; }
		System.Nullable<long> IdRecepturaPozycja { get; set; }
		System.Nullable<long> IdZleceniePozycja { get; set; }
		System.Nullable<decimal> Koszt { get; set; }
	}
}
