using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finKursWalut] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinKursWalutDal
	{
		long? IdBanku { get; set; }
		int IdWaluty { get; set; }
		System.Nullable<System.DateTime> Data { get; set; }
		System.Nullable<decimal> KursZakupu { get; set; }
		System.Nullable<decimal> KursSredni { get; set; }
		System.Nullable<decimal> KursSprzedazy { get; set; }
		long IdKursu { get; }
		long IdTabeli { get; set; }
	}
}
