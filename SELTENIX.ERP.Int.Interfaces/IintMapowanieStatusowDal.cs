using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Int.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[intMapowanieStatusow] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IintMapowanieStatusowDal
	{
		int Id { get; }
		int? IdDefinicji { get; set; }
		long IdStatusu { get; set; }
		string IdStatusuWSklepie { get; set; }
		string NazwaStatusuWSklepie { get; set; }
		int? IdTypuIntegracji { get; set; }
	}
}
