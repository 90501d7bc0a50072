using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanZamowienie] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanZamowienieDal
	{
		long IdZamowienia { get; }
		System.Nullable<int> IdTypuDokumentu { get; set; }
		string Numer { get; set; }
		System.Nullable<System.DateTime> DataWystawienia { get; set; }
		System.Nullable<long> IdKontrahenta { get; set; }
		string NumerZamowieniaKlienta { get; set; }
		System.Nullable<System.DateTime> TerminRealizacji { get; set; }
		System.Nullable<int> IdPriorytetu { get; set; }
		string NazwaKontrahenta { get; set; }
		string NipKontrahenta { get; set; }
		string UlicaLokalKontrahenta { get; set; }
		string MiejscowoscKontrahenta { get; set; }
		string KodPocztowyKontrahenta { get; set; }
		string OsobaZamawiajaca { get; set; }
		string Uwagi { get; set; }
		byte SposobWyliczaniaDokumentu { get; set; }
		System.Nullable<decimal> WartoscNetto { get; set; }
		System.Nullable<decimal> WartoscBrutto { get; set; }
		System.Nullable<int> IdStatusuRealizacji { get; set; }
		string Wystawil { get; set; }
		string MiejsceWystawienia { get; set; }
		System.Nullable<decimal> Zaliczka { get; set; }
		System.Nullable<int> IdTypuFaktury { get; set; }
		int TypIdentVATKontrahenta { get; set; }
		System.Nullable<int> IdMetodyPlatnosci { get; set; }
		System.Nullable<int> IdSposobuDostawy { get; set; }
		string KontaktOsoba { get; set; }
		string KontaktTelefon { get; set; }
		string KontaktEmail { get; set; }
		string DostawaUlicaLokal { get; set; }
		string DostawaMiejscowosc { get; set; }
		string DostawaKodPocztowy { get; set; }
		System.Nullable<decimal> WartoscNettoBazowa { get; set; }
		System.Nullable<decimal> WartoscBruttoBazowa { get; set; }
		System.Nullable<int> IdWaluty { get; set; }
		System.Nullable<decimal> KursWaluty { get; set; }
		System.Nullable<decimal> WagaBrutto { get; set; }
		System.Nullable<long> IdOpiekuna { get; set; }
		System.Nullable<long> IdLokalizacji { get; set; }
		System.Nullable<System.DateTime> DataZamowieniaKlienta { get; set; }
		System.Nullable<int> IdDefinicjiSklepu { get; set; }
		string DostawaAdresatFirma { get; set; }
		string DostawaAdresatOsoba { get; set; }
		System.Nullable<long> IdRachunkuBankowego { get; set; }
	}
}
