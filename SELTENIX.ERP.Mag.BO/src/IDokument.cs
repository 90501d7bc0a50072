namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Kierunek dokumentu względem magazynu/kasy (kolumna Kierunek typu dokumentu): rozchód (sprzedaż, wypłata)
	/// albo przychód (zakup, wpłata). Pozostałe nazwy, pod którymi wołają go okna i polecenia, są tymi samymi wartościami.
	/// </summary>
	public enum KierunekDokumentuEnum
	{
		Rozchod = 0,
		Sprzedaz = Rozchod,
		Sprzedażowy = Rozchod,
		WYPLATA = Rozchod,
		Ujemny = Rozchod,
		Przychod = 1,
		Zakup = Przychod,
		WPLATA = Przychod,
	}

	/// <summary>Dokument modułu (handlowy, magazynowy, finansowy, zamówienie) widziany przez typ i kierunek.</summary>
	public partial interface IDokument
	{
		int? IdTypuDokumentu { get; }
		KierunekDokumentuEnum KierunekDokumentuE { get; }
	}

	/// <summary>Pozycja dokumentu modułu: jej dokument.</summary>
	public partial interface IPozycjaDokumentu
	{
		IDokument IDokument { get; }
		int? IdStawkiVat { get; set; }
		/// <summary>Nazwa stawki VAT pozycji (wynika z IdStawkiVat).</summary>
		string NazwaStawkiVat { get; set; }
		decimal? WartoscStawkiVat { get; set; }
		sloStawkaVat sloStawkaVat { get; set; }
	}

	/// <summary>Dokument handlowo-magazynowy (faktura, dokument magazynowy, zamówienie).</summary>
	public partial interface IDokumentHandlowoMagazynowy : IDokument
	{
	}

	/// <summary>Dokument sprzedaży.</summary>
	public partial interface IDokumentSprzedazy : IDokument
	{
	}

	/// <summary>Pozycja dokumentu wyszczególniana na partie (numer partii, data ważności).</summary>
	public partial interface IPozycjaDokumentuPartia : IPozycjaDokumentu
	{
	}

	/// <summary>Typ kontrahenta dokumentu: kierunek dokumentu, po którym edytory pozycji wybierają wariant.</summary>
	public static class konTyp
	{
		public enum KierunekEnum
		{
			Rozchod = KierunekDokumentuEnum.Rozchod,
			Przychod = KierunekDokumentuEnum.Przychod,
		}
	}

	public partial class wspTypDokumentu
	{
		/// <summary>
		/// Kierunek typu dokumentu: kolumna Kierunek typu wczytanego do <see cref="Typy"/>; typ nieznany: po numerze
		/// (typy nieparzyste to przychód, parzyste rozchód, jak w TypDokumentuEnum).
		/// </summary>
		public static KierunekDokumentuEnum KierunekTypu(int? idTypuDokumentu)
		{
			wspTypDokumentu typ;
			if (idTypuDokumentu.HasValue && Typy.TryGetValue(idTypuDokumentu.Value, out typ) && typ.Kierunek.HasValue)
				return (KierunekDokumentuEnum)typ.Kierunek.Value;
			return (idTypuDokumentu ?? 0) % 2 == 1 ? KierunekDokumentuEnum.Przychod : KierunekDokumentuEnum.Rozchod;
		}
	}
}
