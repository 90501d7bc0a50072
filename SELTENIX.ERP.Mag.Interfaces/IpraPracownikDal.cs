using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[praPracownik] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IpraPracownikDal
	{
		long IdPracownika { get; }
		string Imie1 { get; set; }
		string Imie2 { get; set; }
		string Nazwisko { get; set; }
		bool Plec { get; set; }
		Nullable<System.DateTime> DataUrodzenia { get; set; }
		string MiejsceUrodzenia { get; set; }
		byte[] Zdjecie { get; set; }
		Nullable<long> IdAdresuZameldowania { get; set; }
		Nullable<long> IdAdresuDoKorespondencji { get; set; }
		string NIP { get; set; }
		string PESEL { get; set; }
		string Stanowisko { get; set; }
		Nullable<System.DateTime> DataZatrudnienia { get; set; }
		string ImieOjca { get; set; }
		string ImieMatki { get; set; }
		string NazwaDokumentuTozsamosci { get; set; }
		string NumerDokumentuTozsamosci { get; set; }
		string DokumentWydanyPrzez { get; set; }
		Nullable<long> IdUrzeduSkarbowego { get; set; }
		string Uwagi { get; set; }
		string IdS { get; set; }
		string Kod { get; set; }
		string NrEwidencyjny { get; set; }
	}
}
