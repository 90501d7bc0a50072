using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanLogFiskalizacji] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanLogFiskalizacjiDal
	{
		long IdLogu { get; }
		System.DateTime Data { get; set; }
		System.Nullable<long> IdDokumentu { get; set; }
		System.Nullable<int> IdTypuDokumentu { get; set; }
		string NumerDokumentu { get; set; }
		System.Nullable<decimal> Kwota { get; set; }
		string Status { get; set; }
		string KodBledu { get; set; }
		string OpisBledu { get; set; }
		string Uzytkownik { get; set; }
	}
}
