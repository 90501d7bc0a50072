using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[uprAkcja] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IuprAkcjaDal
	{
		int IdAkcji { get; }
		string Nazwa { get; set; }
	}
}
