using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[uprInterKontekstAkcja] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IuprInterKontekstAkcjaDal
	{
		int IdKontekstuAkcji { get; }
		System.Nullable<int> IdKontekstu { get; set; }
		System.Nullable<int> IdAkcji { get; set; }
	}
}
