using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[wspPozycjaDokumentuEdytowanego] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IwspPozycjaDokumentuEdytowanegoDal
	{
		System.Guid UIDPozycjiDokumentu { get; set; }
		System.Nullable<System.Guid> UIDDokumentu { get; set; }
		byte[] Dane { get; set; }
		System.Nullable<bool> CzyUsunieta { get; set; }
		System.Nullable<long> IdLokalizacji { get; set; }
		System.Nullable<long> IdTowaru { get; set; }
		System.Nullable<long> IdPartii { get; set; }
		System.Nullable<decimal> Ilosc { get; set; }
		long IdRekordu { get; }
	}
}
