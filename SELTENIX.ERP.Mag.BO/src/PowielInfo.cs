using System;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Wynik powielenia faktury wg wzorca dla jednej pozycji: dokument wzorcowy i kontrahent, towar, ilości na wzorcu
	/// i na nowej fakturze, komunikat (Uwaga: pozycja z uwagą), nowa faktura (jej id i numer, gdy powstała).
	/// </summary>
	[Serializable]
	public class PowielInfo
	{
		public int LP { get; set; }
		public string NumerDokumentu { get; set; }
		public string NazwaKontrahenta { get; set; }
		public string NazwaTowaru { get; set; }
		public decimal? IloscNaWzorce { get; set; }
		public decimal? IloscNaFakturze { get; set; }
		public string Komunikat { get; set; }
		public bool Uwaga { get; set; }
		public long? IdNowejFaktury { get; set; }
		public string NumerNowegoDokumentu { get; set; }
	}
}
