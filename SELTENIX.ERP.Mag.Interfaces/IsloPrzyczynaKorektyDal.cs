using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[sloPrzyczynaKorekty] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IsloPrzyczynaKorektyDal
	{
		int IdPrzyczynyKorekty { get; }
		string Nazwa { get; set; }
		string Opis { get; set; }
	}
}
