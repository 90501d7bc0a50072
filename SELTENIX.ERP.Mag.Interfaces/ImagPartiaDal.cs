using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[magPartia] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ImagPartiaDal
	{
		long IdPartii { get; }
		System.Nullable<long> IdPozycjiDokumentuMagazynowego { get; set; }
		System.Nullable<long> IdTowaru { get; set; }
		System.Nullable<int> IdJednostkiMiary { get; set; }
		System.Nullable<long> IdKontrahenta { get; set; }
		System.Nullable<decimal> Waga { get; set; }
		System.Nullable<decimal> Wysokosc { get; set; }
		System.Nullable<decimal> Szerokosc { get; set; }
		System.Nullable<decimal> Glebokosc { get; set; }
		System.Nullable<System.DateTime> DataWaznosci { get; set; }
		string NumerPartii { get; set; }
		System.Nullable<long> IdDokumentuMagazynowego { get; set; }
		System.Nullable<long> IdPozycjiDokumentuHandlowego { get; set; }
		System.Nullable<long> IdDokumentuHandlowego { get; set; }
		System.Nullable<long> IdPozycjiRemanentu { get; set; }
		System.Nullable<decimal> CenaNettoZakupu { get; set; }
		System.Nullable<decimal> CenaBruttoZakupu { get; set; }
		System.Nullable<decimal> DodatkowyKosztNetto { get; set; }
		System.Nullable<decimal> DodatkowyKosztBrutto { get; set; }
		string Tekst1 { get; set; }
		string Tekst2 { get; set; }
		System.Nullable<System.DateTime> Data1 { get; set; }
		System.Nullable<System.DateTime> Data2 { get; set; }
		string KodKreskowy { get; set; }
		System.Nullable<long> IdKodu { get; set; }
	}
}
