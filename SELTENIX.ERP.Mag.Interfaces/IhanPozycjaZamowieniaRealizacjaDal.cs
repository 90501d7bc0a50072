using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanPozycjaZamowieniaRealizacja] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanPozycjaZamowieniaRealizacjaDal
	{
		long IdRealizacji { get; }
		System.Nullable<long> IdPozycjiZamowienia { get; set; }
		System.Nullable<long> IdPozycjiDokumentu { get; set; }
		System.Nullable<long> IdDokumentu { get; set; }
		System.Nullable<long> IdTypuDokumentu { get; set; }
	}
}
