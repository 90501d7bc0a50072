using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[magSpecyfikacjaPartiiDokumentu] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ImagSpecyfikacjaPartiiDokumentuDal
	{
		long IdSpecyfikacji { get; }
		System.Nullable<long> IdDokumentu { get; set; }
		System.Nullable<long> IdPozycji { get; set; }
		System.Nullable<long> IdPartii { get; set; }
		System.Nullable<decimal> Ilosc { get; set; }
		System.Nullable<decimal> IloscZrealizowana { get; set; }
		System.Nullable<decimal> IloscZarezerwowana { get; set; }
		System.Nullable<long> IdKodu { get; set; }
	}
}
