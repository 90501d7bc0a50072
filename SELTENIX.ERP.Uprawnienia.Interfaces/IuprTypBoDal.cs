using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[uprTypBo] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IuprTypBoDal
	{
		int IdTypuBo { get; }
		string Nazwa { get; set; }
		string NazwaTypuKluczaGlownego { get; set; }
	}
}
