using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[uprUprawnienie] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IuprUprawnienieDal
	{
		int IdUprawnienia { get; set; }
		string Nazwa { get; set; }
	}
}
