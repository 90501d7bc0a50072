using System;

namespace SELTENIX.ERP.EDI.Interfaces
{
	/// <summary>
	/// Columns of an EDI document (the header that ediDokumentSimple copies), as the business object hands them on.
	/// </summary>
	public interface IediDokumentDal
	{
		long IdDokumentu { get; }
		System.Nullable<int> IdTypuDokumentu { get; set; }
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
	}
}
