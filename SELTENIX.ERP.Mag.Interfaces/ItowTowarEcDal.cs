using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towTowarEc] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowTowarEcDal
	{
		long IdTowaru { get; set; }
		bool CzyDostepny { get; set; }
		string Nazwa { get; set; }
		string Opis { get; set; }
		string OpisKrotki { get; set; }
	}
}
