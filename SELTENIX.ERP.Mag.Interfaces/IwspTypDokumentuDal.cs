using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[wspTypDokumentu] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IwspTypDokumentuDal
	{
		int IdTypuDokumentu { get; set; }
		string Nazwa { get; set; }
		string Symbol { get; set; }
		int? KodKategorii { get; set; }
		int? Kierunek { get; set; }
		bool Korekta { get; set; }
		bool Faktura { get; set; }
		byte SposobWyliczaniaDokumentu { get; set; }
		bool CzySystemowy { get; set; }
		byte? WplywNaMagazyn { get; set; }
		bool Zaliczka { get; set; }
		bool Zagraniczny { get; set; }
		bool Marza { get; set; }
		bool? Archiwalny { get; set; }
		bool? Rolniczy { get; set; }
	}
}
