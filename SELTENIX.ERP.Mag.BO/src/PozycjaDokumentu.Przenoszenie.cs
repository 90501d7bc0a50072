using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public static partial class PozycjaDokumentu
	{
		/// <summary>
		/// Przenosi dane pozycji edytowanej w oknie pozycji (kopii) na pozycję dokumentu: jej kolumny (poza kluczami
		/// pozycji i dokumentu) i dane wyświetlane edytora (partia, magazyn, jednostka, towar, typ ceny).
		/// </summary>
		public static void PrzeniesDanePozycji(magPozycjaDokumentuMagazynowego z, magPozycjaDokumentuMagazynowego doPozycji)
		{
			DokumentXml.Kopiuj<ImagPozycjaDokumentuMagazynowegoDal, magPozycjaDokumentuMagazynowego>(z, doPozycji, "IdPozycji", "IdDokumentuMagazynowego", "WersjaRekordu");
			PrzeniesWspolne(z, doPozycji);
			doPozycji.IdLokalizacji = z.IdLokalizacji;
			doPozycji.NazwaJednostkiMiary = z.NazwaJednostkiMiary;
			doPozycji.IdPozycjiZamowienia = z.IdPozycjiZamowienia;
			doPozycji.IdTypuCeny = z.IdTypuCeny;
			doPozycji.NazwaTypuCeny = z.NazwaTypuCeny;
		}

		/// <summary>Przenosi dane pozycji handlowej edytowanej w oknie pozycji na pozycję dokumentu (jak wyżej).</summary>
		public static void PrzeniesDanePozycji(hanPozycjaDokumentuHandlowego z, hanPozycjaDokumentuHandlowego doPozycji)
		{
			DokumentXml.Kopiuj<IhanPozycjaDokumentuHandlowegoDal, hanPozycjaDokumentuHandlowego>(z, doPozycji, "IdPozycji", "IdDokumentu", "WersjaRekordu");
			PrzeniesWspolne(z, doPozycji);
			doPozycji.IdPozycjiZamowienia = z.IdPozycjiZamowienia;
			doPozycji.IdPozycjiDokumentuMagazynowego = z.IdPozycjiDokumentuMagazynowego;
			doPozycji.IloscPrzedKorekta = z.IloscPrzedKorekta;
		}

		/// <summary>Przenosi dane pozycji zamówienia edytowanej w oknie pozycji na pozycję zamówienia (jak wyżej).</summary>
		public static void PrzeniesDanePozycji(hanPozycjaZamowienia z, hanPozycjaZamowienia doPozycji)
		{
			DokumentXml.Kopiuj<IhanPozycjaZamowieniaDal, hanPozycjaZamowienia>(z, doPozycji, "IdPozycji", "IdZamowienia", "WersjaRekordu");
			PrzeniesWspolne(z, doPozycji);
			doPozycji.NazwaJednostkiMiary = z.NazwaJednostkiMiary;
		}

		private static void PrzeniesWspolne(IPozycjaDokumentu z, IPozycjaDokumentu doPozycji)
		{
			doPozycji.NumerPartii = z.NumerPartii;
			doPozycji.DataWaznosci = z.DataWaznosci;
			doPozycji.IdLokalizacjiMagazynu = z.IdLokalizacjiMagazynu;
			doPozycji.SymbolMagazynu = z.SymbolMagazynu;
			doPozycji.CzyPodzielna = z.CzyPodzielna;
			doPozycji.TowarSimple = z.TowarSimple;
		}
	}
}
