using System;
using System.Data.Linq;

namespace SELTENIX.ERP.EDI.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[ediZamowienie] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IediZamowienieDal
	{
		long IdDokumentu { get; }
		int Status { get; set; }
		string Numer { get; set; }
		System.Nullable<System.DateTime> DataDokumentu { get; set; }
		System.Nullable<System.DateTime> ZadanaDataDostawy { get; set; }
		string Uwagi { get; set; }
		string Waluta { get; set; }
		string KontrahentGLN { get; set; }
		string KontrahentNIP { get; set; }
		string KontrahentNazwa { get; set; }
		string KontrahentUlicaLokal { get; set; }
		string KontrahentMiejscowosc { get; set; }
		string KontrahentKodPocztowy { get; set; }
		string KontrahentKraj { get; set; }
		string KontrahentKontoBankowe { get; set; }
		string SciezkaDoPliku { get; set; }
		System.Nullable<long> IdKontrahenta { get; set; }
		System.Nullable<int> IdUzytkownika { get; set; }
		System.Nullable<int> IdWariantu { get; set; }
		System.Nullable<long> IdDokumentuZaimportowanego { get; set; }
		System.Nullable<byte> SposobWyliczaniaDokumentu { get; set; }
	}
}
