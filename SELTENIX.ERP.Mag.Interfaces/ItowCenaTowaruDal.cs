using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towCenaTowaru] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowCenaTowaruDal
	{
		long IdTowaru { get; set; }
		int IdTypuCeny { get; set; }
		System.Nullable<decimal> CenaNetto { get; set; }
		System.Nullable<decimal> CenaBrutto { get; set; }
		System.Nullable<decimal> Marza { get; set; }
		System.Nullable<decimal> Narzut { get; set; }
		System.Nullable<decimal> KursWaluty { get; set; }
	}
}
