using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towKodKreskowy] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowKodKreskowyDal
	{
		long IdKodu { get; }
		string KodKreskowy { get; set; }
		long IdTowaru { get; set; }
		System.Nullable<int> IdJednostki { get; set; }
		decimal Ilosc { get; set; }
		string KodWariantu { get; set; }
		bool CzyCenaIndywidualna { get; set; }
		string Nazwa { get; set; }
		string Opis { get; set; }
	}
}
