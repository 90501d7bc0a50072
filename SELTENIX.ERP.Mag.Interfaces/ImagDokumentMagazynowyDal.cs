using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[magDokumentMagazynowy] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ImagDokumentMagazynowyDal
	{
		long IdDokumentu { get; }
		string Numer { get; set; }
		System.Nullable<System.DateTime> DataWystawienia { get; set; }
		string MiejsceWystawienia { get; set; }
		System.Nullable<int> IdTypuDokumentu { get; set; }
		System.Nullable<long> IdKontrahenta { get; set; }
		System.Nullable<long> IdDokumentuHandlowego { get; set; }
		byte SposobWyliczaniaDokumentu { get; set; }
		decimal WartoscNetto { get; set; }
		decimal WartoscBrutto { get; set; }
		string NazwaKontrahenta { get; set; }
		string NipKontrahenta { get; set; }
		string UlicaLokalKontrahenta { get; set; }
		string MiejscowoscKontrahenta { get; set; }
		string KodPocztowyKontrahenta { get; set; }
		string WojewodztwoKontrahenta { get; set; }
		string KodKrajuKontrahenta { get; set; }
		string UlicaLokalDostawy { get; set; }
		string MiejscowoscDostawy { get; set; }
		string KodPocztowyDostawy { get; set; }
		string WojewodztwoDostawy { get; set; }
		string KodKrajuDostawy { get; set; }
		System.Nullable<long> IdLokalizacji { get; set; }
		System.Nullable<long> Z_IdLokalizacji { get; set; }
		System.Nullable<long> DoIdLokalizacji { get; set; }
		System.Nullable<long> Z_IdDokumentu { get; set; }
		string Wydal { get; set; }
		string Odebral { get; set; }
		System.Nullable<System.DateTime> DataTransakcji { get; set; }
		string Wystawil { get; set; }
		string Uwagi { get; set; }
		byte[] WersjaRekordu { get; set; }
		System.Nullable<long> IdZamowienia { get; set; }
		int TypIdentVATKontrahenta { get; set; }
		System.Nullable<long> IdZlecenia { get; set; }
		System.Nullable<int> IdWaluty { get; set; }
		System.Nullable<decimal> KursWaluty { get; set; }
		System.Nullable<decimal> WartoscNettoBazowa { get; set; }
		System.Nullable<decimal> WartoscBruttoBazowa { get; set; }
		System.Nullable<decimal> WagaBrutto { get; set; }
		System.Nullable<long> IdOpiekuna { get; set; }
		System.Nullable<System.DateTime> DataDostawy { get; set; }
		System.Nullable<decimal> KursDoVAT { get; set; }
	}
}
