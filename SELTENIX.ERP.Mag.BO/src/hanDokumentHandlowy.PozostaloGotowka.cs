namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>
		/// Wylicza kwotę płatną później po zmianie przedpłat: nadpłatę zdejmuje najpierw z gotówki, potem z karty,
		/// tak by suma płatności nie przekroczyła kwoty do zapłaty.
		/// </summary>
		public void UstawPozostaloGotowka()
		{
			decimal pozostalo = PozostaloDoRozliczenia();
			if (pozostalo < 0)
			{
				Gotowka = Zmniejsz(Gotowka, ref pozostalo);
				Karta = Zmniejsz(Karta, ref pozostalo);
				pozostalo = PozostaloDoRozliczenia();
			}
			Pozostalo = pozostalo;
		}
	}
}
