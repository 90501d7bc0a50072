using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towTypCeny] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowTypCenyDal
	{
		int IdTypuCeny { get; }
		string Nazwa { get; set; }
		decimal DomyslnyNarzut { get; set; }
		string Opis { get; set; }
		string IdS { get; set; }
		System.Nullable<int> IdWaluty { get; set; }
		System.Nullable<long> IdTabeliKursow { get; set; }
		System.Nullable<int> RodzajKursu { get; set; }
		System.Nullable<long> IdBanku { get; set; }
		bool CzyStalaCena { get; set; }
	}
}
