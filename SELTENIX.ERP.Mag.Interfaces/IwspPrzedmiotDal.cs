using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[wspPrzedmiot] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IwspPrzedmiotDal
	{
		long IdPrzedmiotu { get; }
		System.Nullable<long> IdTypuPrzedmiotu { get; set; }
		System.Nullable<System.Guid> UID { get; set; }
		System.Nullable<System.Guid> UIDSesjiZakladaSemafor { get; set; }
		System.Nullable<System.DateTime> DataZakladaniaSemafor { get; set; }
		System.Nullable<System.DateTime> DataWygasnieciaSemafor { get; set; }
		System.Nullable<System.DateTime> DataUtworzenia { get; set; }
		System.Nullable<System.DateTime> DataOstatniejModyfikacji { get; set; }
		System.Nullable<int> KtoWprowadzil { get; set; }
		System.Nullable<int> KtoZmodyfikowal { get; set; }
		string IdS { get; set; }
		bool CzyUsuniety { get; set; }
	}
}
