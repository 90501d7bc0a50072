using System;
using System.Linq;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>Czy kontrahent jest aktywny: kolumna Aktywny pusta albo nieujemna (jak filtr listy kontrahentów); zaznaczony zapisuje 1, odznaczony -1.</summary>
		public bool CzyAktywny
		{
			get { return (Aktywny ?? 0) >= 0; }
			set { Aktywny = value ? 1 : -1; }
		}

		/// <summary>Czy ceny pobierać z ostatniej sprzedaży kontrahentowi: SposobPobieraniaCen = 1.</summary>
		public bool CzyPobieracOstatniaCeneSprzedazy
		{
			get { return SposobPobieraniaCen == 1; }
			set { SposobPobieraniaCen = value ? 1 : 0; }
		}

		/// <summary>Rachunek podstawowy kontrahenta (IdRachunkuPodstawowego) spośród jego rachunków bankowych.</summary>
		public finRachunekBankowy finRachunekBankowyPodstawowy
		{
			get
			{
				finRachunekBankowys rachunki = finRachunekBankowys;
				return rachunki == null || IdRachunkuPodstawowego == null ? null : rachunki.FirstOrDefault(r => r.IdRachunku == IdRachunkuPodstawowego.Value);
			}
		}
	}
}
