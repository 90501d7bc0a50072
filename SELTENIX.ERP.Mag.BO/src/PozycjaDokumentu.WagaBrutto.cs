using System;

namespace SELTENIX.ERP.Mag.BO
{
	public static partial class PozycjaDokumentu
	{
		/// <summary>
		/// Waga brutto pozycji: waga brutto jednostki razy ilość (bez wagi jednostki - bez zmian).
		/// </summary>
		public static void ObliczWagaBrutto(magPozycjaDokumentuMagazynowego pozycja)
		{
			if (pozycja.WagaBruttoJednostki != null)
				pozycja.WagaBrutto = pozycja.WagaBruttoJednostki.Value * (pozycja.Ilosc ?? 0);
		}

		/// <summary>
		/// Waga brutto pozycji: waga brutto jednostki razy ilość (bez wagi jednostki - bez zmian).
		/// </summary>
		public static void ObliczWagaBrutto(hanPozycjaDokumentuHandlowego pozycja)
		{
			if (pozycja.WagaBruttoJednostki != null)
				pozycja.WagaBrutto = pozycja.WagaBruttoJednostki.Value * (pozycja.Ilosc ?? 0);
		}
	}
}
