using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanDodatkowyKoszt] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanDodatkowyKosztDal
	{
		long IdKosztu { get; }
		long IdDokumentuKosztowego { get; set; }
		System.Nullable<long> IdPozycjiDokumentuKosztowego { get; set; }
		long IdDokumentuZakupowego { get; set; }
		System.Nullable<long> IdPozycjiDokumentuZakupowego { get; set; }
		decimal WartoscNetto { get; set; }
		decimal WartoscBrutto { get; set; }
	}
}
