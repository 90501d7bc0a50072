using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanPodsumowaniaVatDokumentuHandlowego] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanPodsumowaniaVatDokumentuHandlowegoDal
	{
		long Id { get; }
		long IdDokumentu { get; set; }
		int IdStawkiVat { get; set; }
		System.Nullable<decimal> WartoscNetto { get; set; }
		System.Nullable<decimal> WartoscVat { get; set; }
		System.Nullable<decimal> WartoscBrutto { get; set; }
		bool CzyZmodifykowano { get; set; }
		System.Nullable<decimal> WartoscNettoBazowa { get; set; }
		System.Nullable<decimal> WartoscVatBazowa { get; set; }
		System.Nullable<decimal> WartoscBruttoBazowa { get; set; }
	}
}
