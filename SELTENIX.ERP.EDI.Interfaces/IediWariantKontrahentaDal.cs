using System;
using System.Data.Linq;

namespace SELTENIX.ERP.EDI.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[ediWariantKontrahenta] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IediWariantKontrahentaDal
	{
		long Id { get; }
		int IdWariantu { get; set; }
		long IdKontrahenta { get; set; }
	}
}
