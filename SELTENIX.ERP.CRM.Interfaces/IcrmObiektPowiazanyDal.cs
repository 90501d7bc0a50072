using System;
using System.Data.Linq;

namespace SELTENIX.ERP.CRM.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[crmObiektPowiazany] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IcrmObiektPowiazanyDal
	{
		long IdPk { get; }
		long TableId { get; set; }
		long Id { get; set; }
		long IdWydarzenia { get; set; }
	}
}
