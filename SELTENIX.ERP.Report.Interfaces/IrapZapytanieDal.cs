using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Report.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[rapZapytanie] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IrapZapytanieDal
	{
		int IdZapytania { get; }
		string Nazwa { get; set; }
		string Query { get; set; }
		string Schema { get; set; }
		string Aplikacje { get; set; }
		string KodModuluBiznesowego { get; set; }
		System.Nullable<bool> Zmodyfikowany { get; set; }
		System.Nullable<bool> Systemowy { get; set; }
		System.Nullable<System.DateTime> DataUtworzenia { get; set; }
		System.Nullable<System.DateTime> DataModyfikacji { get; set; }
	}
}
