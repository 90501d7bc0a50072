namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>Dokumenty magazynowe (wydania) do dokumentu handlowego.</summary>
	public static class WmZaWydanieAsync
	{
		/// <summary>
		/// Dokument handlowy dostaje dokumenty magazynowe swoich pozycji: nie jest już "bez dokumentu magazynowego",
		/// więc jego zapis (procedury bazy) wystawia je razem z nim.
		/// </summary>
		public static void GenerujDokumentyDlaDokumentu(hanDokumentHandlowy dokument)
		{
			dokument.CzyBezDokumentuMagazynowego = false;
		}
	}
}
