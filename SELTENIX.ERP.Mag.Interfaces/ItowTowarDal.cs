using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towTowar] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowTowarDal
	{
		long IdTowaru { get; }
		string Indeks { get; set; }
		string Nazwa { get; set; }
		System.Nullable<byte> Rodzaj { get; set; }
		string Opis { get; set; }
		System.Nullable<int> IdStawkiVatZakupu { get; set; }
		System.Nullable<int> IdStawkiVatSprzedazy { get; set; }
		string PKWiU { get; set; }
		string SWW { get; set; }
		System.Nullable<int> IdJednostkiPodstawowej { get; set; }
		System.Nullable<int> IdJednostkiZakupu { get; set; }
		System.Nullable<int> IdJednostkiSprzedazy { get; set; }
		System.Nullable<int> IdGrupy { get; set; }
		System.Nullable<decimal> StanMinimalny { get; set; }
		System.Nullable<decimal> StanMaksymalny { get; set; }
		System.Nullable<long> IdProducenta { get; set; }
		string IndeksProducenta { get; set; }
		string WwwProducenta { get; set; }
		System.Nullable<decimal> CenaBazowa { get; set; }
		byte[] Zdjecie { get; set; }
		System.Nullable<long> IdDostawcy { get; set; }
		string IndeksDostawcy { get; set; }
		string WwwDostawcy { get; set; }
		System.Nullable<int> IdMetodyWydawaniaTowaru { get; set; }
		string IdS { get; set; }
		System.Nullable<long> IdKoduKreskowego { get; set; }
		bool CzyVATMarza { get; set; }
		int IdTypuTowaru { get; set; }
		int CzasRealizacjiDostawy { get; set; }
		System.Nullable<int> IdFunduszuPromocji { get; set; }
		System.Nullable<int> IdDomyslnejKalkulacji { get; set; }
		bool CzyPojedynczaPartia { get; set; }
		System.Nullable<long> Aktywny { get; set; }
		System.Nullable<bool> CzyWariantWymagany { get; set; }
	}
}
