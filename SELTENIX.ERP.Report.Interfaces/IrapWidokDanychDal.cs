using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Report.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[rapWidokDanych] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IrapWidokDanychDal
	{
		long IdWidokuDanych { get; }
		string Nazwa { get; set; }
		string Query { get; set; }
		string Schema { get; set; }
		string Parametry { get; set; }
		string KonfiguracjaZrodlaDanych { get; set; }
		string Aplikacje { get; set; }
		string KodModuluBiznesowego { get; set; }
		System.Nullable<bool> Zmodyfikowany { get; set; }
		System.Nullable<bool> Systemowy { get; set; }
		System.Nullable<System.DateTime> DataUtworzenia { get; set; }
		System.Nullable<System.DateTime> DataModyfikacji { get; set; }
		System.Nullable<int> IdZapytania { get; set; }
		System.Nullable<System.Guid> Guid { get; set; }
	}
}
