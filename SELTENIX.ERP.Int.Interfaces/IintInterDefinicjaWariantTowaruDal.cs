using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Int.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[intInterDefinicjaWariantTowaru] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IintInterDefinicjaWariantTowaruDal
	{
		long IdIntersekcji { get; }
		System.Nullable<long> IdKoduKreskowego { get; set; }
		System.Nullable<System.DateTime> DataPowiazania { get; set; }
		System.Nullable<long> IdDefinicji { get; set; }
		string IdWariantuWSklepie { get; set; }
		string NazwaWariantuWSklepie { get; set; }
		System.Nullable<long> IdTowaru { get; set; }
	}
}
