using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Par.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[parTabela] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IparTabelaDal
	{
		int IdTabeli { get; set; }
		string Nazwa { get; set; }
		string NazwaRozszerzona { get; set; }
	}
}
