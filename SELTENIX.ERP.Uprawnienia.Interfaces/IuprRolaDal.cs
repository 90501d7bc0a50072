using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[uprRola] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IuprRolaDal
	{
		int IdRoli { get; }
		string Nazwa { get; set; }
		string Opis { get; set; }
	}
}
