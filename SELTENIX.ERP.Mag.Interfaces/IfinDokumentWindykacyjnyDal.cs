using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finDokumentWindykacyjny] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinDokumentWindykacyjnyDal
	{
		long IdDokumentu { get; }
		int IdTypuDokumentu { get; set; }
		string Numer { get; set; }
		System.DateTime DataWystawienia { get; set; }
		string MiejsceWystawienia { get; set; }
		System.Nullable<long> IdKontrahenta { get; set; }
		System.Nullable<int> IdStopnia { get; set; }
		string TekstNaglowka { get; set; }
		string Tekst1 { get; set; }
		string Tekst2 { get; set; }
		string NazwaKontrahenta { get; set; }
		string NipKontrahenta { get; set; }
		string UlicaLokalKontrahenta { get; set; }
		string MiejscowoscKontrahenta { get; set; }
		string KodPocztowyKontrahenta { get; set; }
		string WojewodztwoKontrahenta { get; set; }
		string KodKrajuKontrahenta { get; set; }
		decimal RazemKwota { get; set; }
		decimal RazemSaldo { get; set; }
		decimal RazemOdsetki { get; set; }
		decimal RazemDoZaplaty { get; set; }
		System.Nullable<int> TypOdsetek { get; set; }
		System.Nullable<decimal> IndywidualnaStopRoczna { get; set; }
		System.Nullable<System.DateTime> TerminPlatnosci { get; set; }
		System.Nullable<long> IdRachunkuBankowego { get; set; }
		string Wystawil { get; set; }
		string Uwagi { get; set; }
		System.Nullable<int> IdTabeliOdsetek { get; set; }
		int TypIdentVATKontrahenta { get; set; }
		System.Nullable<int> IdWaluty { get; set; }
	}
}
