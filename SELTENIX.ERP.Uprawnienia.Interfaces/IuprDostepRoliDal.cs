using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[uprDostepRoli] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IuprDostepRoliDal
	{
		int Id { get; }
		System.Nullable<int> IdRoli { get; set; }
		System.Nullable<int> IdKontekstu { get; set; }
		System.Nullable<int> IdAkcji { get; set; }
		System.Nullable<int> IdUprawnienia { get; set; }
		System.Nullable<long> IdWartosci { get; set; }
		System.Nullable<int> IdWlasciwosci { get; set; }
		System.Nullable<int> IdZestawuDanych { get; set; }
	}
}
