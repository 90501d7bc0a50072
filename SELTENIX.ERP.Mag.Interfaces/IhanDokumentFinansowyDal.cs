using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanDokumentFinansowy] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanDokumentFinansowyDal
	{
		long IdDokumentu { get; }
		System.Nullable<long> IdPodmiotu { get; set; }
		System.Nullable<int> IdTypuDokumentu { get; set; }
		System.Nullable<System.DateTime> DataWystawienia { get; set; }
		int StatusPotwierdzenia { get; set; }
		string Numer { get; set; }
		System.Nullable<decimal> Wartosc { get; set; }
		string NumerKontaPlatnika { get; set; }
		string NazwaBankuPlatnika { get; set; }
		string NazwaPlatnika { get; set; }
		string NumerWyciagu { get; set; }
		string NipPlatnika { get; set; }
		string UlicaLokalPlatnika { get; set; }
		string MiejscowoscPlatnika { get; set; }
		string KodPocztowyPlatnika { get; set; }
		System.Nullable<long> IdKasy { get; set; }
		System.Nullable<int> IdWaluty { get; set; }
		System.Nullable<long> IdLokalizacji { get; set; }
		System.Nullable<long> IdDokumentuHandlowego { get; set; }
		System.Nullable<System.DateTime> DataTransakcji { get; set; }
		string Wystawil { get; set; }
		string Przyjal { get; set; }
		string Uwagi { get; set; }
		byte[] WersjaRekordu { get; set; }
		System.Nullable<long> IdZamowienia { get; set; }
		System.Nullable<int> IdRodzajuOperacji { get; set; }
		int TypIdentVATPlatnika { get; set; }
		System.Nullable<decimal> KursWaluty { get; set; }
		System.Nullable<decimal> WartoscBazowa { get; set; }
		bool NieTworzRozrachunku { get; set; }
	}
}
