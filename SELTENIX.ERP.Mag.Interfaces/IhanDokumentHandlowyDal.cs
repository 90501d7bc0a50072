using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanDokumentHandlowy] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanDokumentHandlowyDal
	{
		long IdDokumentu { get; }
		long IdKontrahenta { get; set; }
		long IdPlatnika { get; set; }
		System.Nullable<long> IdOdbiorcy { get; set; }
		System.Nullable<int> IdTypuDokumentu { get; set; }
		byte SposobWyliczaniaDokumentu { get; set; }
		System.Nullable<System.DateTime> DataWystawienia { get; set; }
		System.Nullable<System.DateTime> DataSprzedazy { get; set; }
		string Numer { get; set; }
		string NumerObcy { get; set; }
		System.Nullable<decimal> WartoscNetto { get; set; }
		System.Nullable<decimal> WartoscBrutto { get; set; }
		System.Nullable<decimal> Narzut { get; set; }
		System.Nullable<decimal> Rabat { get; set; }
		System.Nullable<long> IdDokOryginalnego { get; set; }
		System.Nullable<long> IdDokKorygowanego { get; set; }
		string NazwaKontrahenta { get; set; }
		string NipKontrahenta { get; set; }
		string RegonKontrahenta { get; set; }
		string UlicaLokalKontrahenta { get; set; }
		string MiejscowoscKontrahenta { get; set; }
		string KodPocztowyKontrahenta { get; set; }
		string NazwaPlatnika { get; set; }
		string NipPlatnika { get; set; }
		string RegonPlatnika { get; set; }
		string UlicaLokalPlatnika { get; set; }
		string MiejscowoscPlatnika { get; set; }
		string KodPocztowyPlatnika { get; set; }
		string NazwaOdbiorcy { get; set; }
		string UlicaLokalOdbiorcy { get; set; }
		string MiejscowoscOdbiorcy { get; set; }
		string KodPocztowyOdbiorcy { get; set; }
		System.Nullable<int> IdWaluty { get; set; }
		System.Nullable<long> IdLokalizacjiSprzedazy { get; set; }
		System.Nullable<long> IdLokalizacjiMagazynu { get; set; }
		System.Nullable<decimal> Gotowka { get; set; }
		System.Nullable<long> IdKasyGotowkowej { get; set; }
		System.Nullable<decimal> Karta { get; set; }
		System.Nullable<long> IdKasyKarty { get; set; }
		string InnyOpis { get; set; }
		System.Nullable<decimal> Inny { get; set; }
		System.Nullable<long> IdKasyInny { get; set; }
		System.Nullable<decimal> Pozostalo { get; set; }
		System.Nullable<System.DateTime> TerminPlatnosci { get; set; }
		string MiejsceWystawienia { get; set; }
		string Wystawil { get; set; }
		System.Nullable<System.DateTime> DataTransakcji { get; set; }
		string Uwagi { get; set; }
		byte[] WersjaRekordu { get; set; }
		System.Nullable<System.DateTime> DataOtrzymania { get; set; }
		bool F { get; set; }
		System.Nullable<long> IdFakturyDoParagonu { get; set; }
		System.Nullable<long> IdZamowienia { get; set; }
		System.Nullable<int> IdPrzyczynyKorekty { get; set; }
		System.Nullable<long> IdRachunkuBankowego { get; set; }
		int TypIdentVATKontrahenta { get; set; }
		int TypIdentVATPlatnika { get; set; }
		System.Nullable<decimal> KursDoDochodowego { get; set; }
		System.Nullable<decimal> KursDoVAT { get; set; }
		System.Nullable<decimal> WartoscNettoBazowa { get; set; }
		System.Nullable<decimal> WartoscBruttoBazowa { get; set; }
		bool CzyTaxFree { get; set; }
		string DokumentTozsamosciPlatnika { get; set; }
		string PanstwoPlatnika { get; set; }
		System.Nullable<decimal> DoZaplaty { get; set; }
		System.Nullable<decimal> DoZaplatyBazowa { get; set; }
		string DokTozsamosciPlatnikaWydanyPrzez { get; set; }
		System.Nullable<System.DateTime> DokTozsamosciPlatnikaWydanyDnia { get; set; }
		string NipOdbiorcy { get; set; }
		System.Nullable<long> IdKursu { get; set; }
		System.Nullable<long> IdKursuVAT { get; set; }
		int TypIdentVATOdbiorcy { get; set; }
		System.Nullable<int> IdTypuMarza { get; set; }
		System.Nullable<decimal> WagaBrutto { get; set; }
		bool CzyTrojstronnyUE { get; set; }
		bool CzyPotwierdzonyUE { get; set; }
		bool CzyWplywaNaFinanse { get; set; }
		System.Nullable<long> IdOpiekuna { get; set; }
		bool CzyBezDokumentuMagazynowego { get; set; }
		byte StatusFiskalizacji { get; set; }
		string KodPromocji { get; set; }
		bool OdbiorcaInnyNizKontrahent { get; set; }
		bool PlatnikInnyNizKontrahent { get; set; }
	}
}
