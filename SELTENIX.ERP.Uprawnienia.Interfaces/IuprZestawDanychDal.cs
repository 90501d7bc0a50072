using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[uprZestawDanych] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IuprZestawDanychDal
	{
		int IdZestawuDanych { get; }
		int IdKontekstu { get; set; }
		string Nazwa { get; set; }
		string FormatZapytania { get; set; }
		string Filtr { get; set; }
	}
}
