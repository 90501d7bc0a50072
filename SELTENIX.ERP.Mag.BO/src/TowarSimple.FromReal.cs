namespace SELTENIX.ERP.Mag.BO
{
	public partial class TowarSimple
	{
		/// <summary>Lekki opis towaru (jak pozycji dokumentu, <see cref="PozycjaDokumentu.UstawTowarSimple"/>); null dla null.</summary>
		public static TowarSimple FromReal(towTowar towar)
		{
			if (towar == null)
				return null;
			towJednostkaMiary jednostka = towar.towJednostkaMiary;
			return new TowarSimple()
			{
				IdTowaru = towar.IdTowaru,
				Nazwa = towar.Nazwa,
				Indeks = towar.Indeks,
				Rodzaj = towar.Rodzaj ?? 0,
				IdJednostkiPodstawowej = towar.IdJednostkiPodstawowej ?? 0,
				IdJednostkiSprzedazy = towar.IdJednostkiSprzedazy,
				IdJednostkiZakupu = towar.IdJednostkiZakupu,
				NazwaJednostkiPodstawowej = jednostka == null ? null : jednostka.IdS,
				CzyPojedynczaPartia = towar.CzyPojedynczaPartia,
				CzyWariantWymagany = towar.CzyWariantWymagany ?? false,
				parKategoria = towar.parKategoria,
			};
		}
	}
}
