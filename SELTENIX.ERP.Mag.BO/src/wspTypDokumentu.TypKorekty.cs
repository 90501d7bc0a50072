namespace SELTENIX.ERP.Mag.BO
{
	public partial class wspTypDokumentu
	{
		/// <summary>
		/// Typ korekty dokumentu typu <paramref name="typ"/>: korekta ma typ korekty (korekta korekty - ten sam),
		/// dokumenty zakupu (typy nieparzyste) - korekta dokumentu zakupu, dokumenty sprzedaży - korekta
		/// faktury sprzedaży (detalicznej, VAT marża, VAT marża zbiorczej, nierejestrowanej - własna korekta),
		/// paragon - zwrot do paragonu, faktury zaliczkowe i pro forma - korekta zaliczki sprzedaży albo
		/// zakupu. Dokumenty magazynowe, finansowe, zamówienia i inne - <see cref="TypDokumentuEnum.None"/>.
		/// </summary>
		public static TypDokumentuEnum GetTypKorektyDokumentu(TypDokumentuEnum typ)
		{
			switch (typ)
			{
				case TypDokumentuEnum.KorektaDokumentuZakupu:
				case TypDokumentuEnum.KorektaFakturySprzedazy:
				case TypDokumentuEnum.KorektaFakturySprzedazyDetalicznej:
				case TypDokumentuEnum.KorektaFakturyVATmarza:
				case TypDokumentuEnum.KorektaFakturyVATmarzaZbiorczej:
				case TypDokumentuEnum.KorektaFakturyNierejestrowanejSprzedazy:
				case TypDokumentuEnum.KorektaZaliczkiSprzedazy:
				case TypDokumentuEnum.KorektaZaliczkiZakupu:
				case TypDokumentuEnum.ZwrotZkasyDlaKupujacego:
					return typ;
				case TypDokumentuEnum.FakturaSprzedazyDetalicznej:
					return TypDokumentuEnum.KorektaFakturySprzedazyDetalicznej;
				case TypDokumentuEnum.FakturaMarzaSprzedazy:
					return TypDokumentuEnum.KorektaFakturyVATmarza;
				case TypDokumentuEnum.FakturaVATmarzaZbiorcza:
					return TypDokumentuEnum.KorektaFakturyVATmarzaZbiorczej;
				case TypDokumentuEnum.FakturaNierejestrowanaSprzedazy:
					return TypDokumentuEnum.KorektaFakturyNierejestrowanejSprzedazy;
				case TypDokumentuEnum.Paragon:
					return TypDokumentuEnum.ZwrotZkasyDlaKupujacego;
				case TypDokumentuEnum.FakturaZaliczkowaCz754:
				case TypDokumentuEnum.FakturaZaliczkowa625:
				case TypDokumentuEnum.FakturaSprzedazyProforma:
				case TypDokumentuEnum.FakturaSprzedazyProformaSkrocona:
				case TypDokumentuEnum.FakturaSprzedazyPozycjonowanaProforma:
				case TypDokumentuEnum.FakturaSprzedazyPozycjonowanaProformaSkrocona:
				case TypDokumentuEnum.RachunekSprzedazyProforma:
				case TypDokumentuEnum.RachunekSprzedazyProformaSkrocona:
					return TypDokumentuEnum.KorektaZaliczkiSprzedazy;
				case TypDokumentuEnum.FakturaZaliczkowaCz750:
				case TypDokumentuEnum.FakturaZaliczkowa625A:
				case TypDokumentuEnum.FakturaZakupuProforma:
				case TypDokumentuEnum.FakturaZakupuProformaSkrocona:
					return TypDokumentuEnum.KorektaZaliczkiZakupu;
				case TypDokumentuEnum.FS:
				case TypDokumentuEnum.FakturaDoParagonu:
				case TypDokumentuEnum.FakturaWDT:
				case TypDokumentuEnum.FakturaEksportowa:
				case TypDokumentuEnum.RachunekSprzedazy:
				case TypDokumentuEnum.NotaKsiegowaSprzedazy:
				case TypDokumentuEnum.NotaObciazeniowaSprzedazy:
					return TypDokumentuEnum.KorektaFakturySprzedazy;
				case TypDokumentuEnum.FZ:
				case TypDokumentuEnum.FakturaNierejestrowanaZakupu:
				case TypDokumentuEnum.FakturaKosztuMarza:
				case TypDokumentuEnum.FakturaWNT:
				case TypDokumentuEnum.InnyDokumentZakupu:
				case TypDokumentuEnum.FakturaImportowaUslug:
				case TypDokumentuEnum.FakturaRR:
				case TypDokumentuEnum.DokumentKosztowyZakupu:
				case TypDokumentuEnum.KonpensataZakupu:
				case TypDokumentuEnum.NotaKredytowaZakupu:
				case TypDokumentuEnum.NotaKredytowaZakupuImportowa:
				case TypDokumentuEnum.ZakupWewnetrzny:
				case TypDokumentuEnum.NotaKsiegowaZakupu:
				case TypDokumentuEnum.NotaObciazeniowaZakupu:
					return TypDokumentuEnum.KorektaDokumentuZakupu;
			}
			return TypDokumentuEnum.None;
		}

		/// <summary>Typ korekty dokumentu o typie <paramref name="idTypuDokumentu"/> (bez typu - <see cref="TypDokumentuEnum.None"/>).</summary>
		public static TypDokumentuEnum GetTypKorektyDokumentu(int? idTypuDokumentu)
		{
			return idTypuDokumentu.HasValue ? GetTypKorektyDokumentu((TypDokumentuEnum)idTypuDokumentu.Value) : TypDokumentuEnum.None;
		}
	}
}
