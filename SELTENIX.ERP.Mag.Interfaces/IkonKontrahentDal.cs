using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[konKontrahent] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IkonKontrahentDal
	{
		long IdKontrahenta { get; }
		string Nazwa { get; set; }
		string NazwaKrotka { get; set; }
		string NIP { get; set; }
		string Regon { get; set; }
		System.Nullable<long> IdAdresu { get; set; }
		string KRS { get; set; }
		System.Nullable<int> IdGrupy { get; set; }
		bool CzyPodatnikUE { get; set; }
		System.Nullable<long> IdAdresuKorespondencyjnego { get; set; }
		System.Nullable<long> IdAdresuWysylki { get; set; }
		System.Nullable<int> IdTypuCeny { get; set; }
		System.Nullable<bool> CzyPlatnikVat { get; set; }
		System.Nullable<long> IdOpiekuna { get; set; }
		System.Nullable<int> IdBranzy { get; set; }
		System.Nullable<int> IloscPracownikow { get; set; }
		System.Nullable<decimal> DomyslnyRabat { get; set; }
		System.Nullable<decimal> KredytKupiecki { get; set; }
		System.Nullable<decimal> KredytDlaPrzeterminowanych { get; set; }
		System.Nullable<byte> KredytBlokada { get; set; }
		System.Nullable<int> IdZrodlaPozyskania { get; set; }
		System.Nullable<System.DateTime> DataPozyskania { get; set; }
		System.Nullable<int> TerminNaleznosci { get; set; }
		string Uwagi { get; set; }
		string Komunikat { get; set; }
		System.Nullable<bool> KomunikatZawsze { get; set; }
		System.Nullable<System.DateTime> KomunikatOd { get; set; }
		System.Nullable<System.DateTime> KomunikatDo { get; set; }
		System.Nullable<bool> KomunikatPokaz { get; set; }
		System.Nullable<long> IdRachunkuPodstawowego { get; set; }
		bool PlatnoscGotowka { get; set; }
		bool PlatnoscKarta { get; set; }
		bool PlatnoscOdroczona { get; set; }
		System.Nullable<int> PlatnoscDomyslna { get; set; }
		System.Nullable<long> IdPlatnika { get; set; }
		System.Nullable<bool> CzyZgodaNaPrzetwarzanieMarketingowe { get; set; }
		System.Nullable<bool> CzyZgodaNaOtrzymywaniePoczty { get; set; }
		string IdS { get; set; }
		string NumerGLN { get; set; }
		System.Nullable<int> IdTabeliCen { get; set; }
		string PESEL { get; set; }
		int Rodzaj { get; set; }
		System.Nullable<int> IdPanstwa { get; set; }
		string NazwaDokumentuTozsamosci { get; set; }
		string NumerDokumentuTozsamosci { get; set; }
		string DokumentWydanyPrzez { get; set; }
		System.Nullable<System.DateTime> DokumentWydanyDnia { get; set; }
		string NazwaDodatkowegoDokumentuTozsamosci { get; set; }
		string NumerDodatkowegoDokumentuTozsamosci { get; set; }
		string KodKreskowy { get; set; }
		string AdresEmail { get; set; }
		System.Nullable<long> Aktywny { get; set; }
		System.Nullable<int> SposobPobieraniaCen { get; set; }
	}
}
