using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Report.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[rapRaport] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IrapRaportDal
	{
		long IdRaportu { get; }
		long IdWidokuDanych { get; set; }
		string DefinicjaRaportu { get; set; }
		long IdTypuRaportu { get; set; }
		string Nazwa { get; set; }
		string Opis { get; set; }
		long IdGrupyRaportow { get; set; }
		long IdModulu { get; set; }
		string Parametry { get; set; }
		string KonfiguracjaWywolania { get; set; }
		string KonfiguracjaPowiazanDokumentow { get; set; }
		byte CzyAktywny { get; set; }
		string Klucz { get; set; }
		System.Nullable<int> IdRodzajuWygladuRaportu { get; set; }
		string Aplikacje { get; set; }
		string KodModuluBiznesowego { get; set; }
		System.Nullable<bool> Zmodyfikowany { get; set; }
		System.Nullable<bool> Systemowy { get; set; }
		System.Nullable<System.DateTime> DataUtworzenia { get; set; }
		System.Nullable<System.DateTime> DataModyfikacji { get; set; }
		string Funkcjonalnosci { get; set; }
		System.Nullable<System.Guid> Guid { get; set; }
	}
}
