using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[uprKontekst] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IuprKontekstDal
	{
		int IdKontekstu { get; }
		string Nazwa { get; set; }
		System.Nullable<bool> CzyTypBo { get; set; }
		string AppVars { get; set; }
		string Grupa { get; set; }
	}
}
