using System;
using System.Data.Linq;

namespace SELTENIX.ERP.CRM.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[crmUczestnikWydarzenia] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IcrmUczestnikWydarzeniaDal
	{
		long Id { get; }
		long IdWydarzenia { get; set; }
		long IdKontaktu { get; set; }
		string Email { get; set; }
		string Telefon { get; set; }
	}
}
