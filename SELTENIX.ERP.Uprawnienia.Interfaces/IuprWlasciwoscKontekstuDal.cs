using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[uprWlasciwoscKontekstu] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IuprWlasciwoscKontekstuDal
	{
		int IdWlasciwosci { get; }
		Nullable<int> IdKontekstu { get; set; }
		string Nazwa { get; set; }
		Nullable<bool> FromSql { get; set; }
		Nullable<bool> InUi { get; set; }
	}
}
