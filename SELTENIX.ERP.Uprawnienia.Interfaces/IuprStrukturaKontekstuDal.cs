using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[uprStrukturaKontekstu] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IuprStrukturaKontekstuDal
	{
		int IdStrukturyKOntekstu { get; }
		System.Nullable<int> IdKontekstu { get; set; }
		System.Nullable<int> IdNadKontekstu { get; set; }
		string NazwaNadrzednejWlasciwosci { get; set; }
	}
}
