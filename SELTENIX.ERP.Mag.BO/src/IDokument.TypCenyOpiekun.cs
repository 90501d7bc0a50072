namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>Dokument sprzedaży: jego domyślny typ ceny z kursami przeliczenia cen (okno wyboru typu ceny).</summary>
	public partial interface IDokumentSprzedazy
	{
		TypCenyData TypCenyData { get; set; }
	}

	public partial class hanZamowienie
	{
		/// <summary>Domyślny typ ceny zamówienia z kursami przeliczenia cen; nie zapisywany z zamówieniem.</summary>
		public TypCenyData TypCenyData
		{
			get { return GetProperty(TypCenyDataProperty); }
			set { SetProperty(TypCenyDataProperty, value); }
		}
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<TypCenyData> TypCenyDataProperty = RegisterBusinessProperty<TypCenyData>(typeof(hanZamowienie), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<TypCenyData>("TypCenyData"));
	}

	public partial class magDokumentMagazynowy
	{
		/// <summary>Domyślny typ ceny dokumentu z kursami przeliczenia cen; nie zapisywany z dokumentem.</summary>
		public TypCenyData TypCenyData
		{
			get { return GetProperty(TypCenyDataProperty); }
			set { SetProperty(TypCenyDataProperty, value); }
		}
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<TypCenyData> TypCenyDataProperty = RegisterBusinessProperty<TypCenyData>(typeof(magDokumentMagazynowy), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<TypCenyData>("TypCenyData"));
	}

	public partial class hanDokumentHandlowy
	{
		/// <summary>
		/// Czy typ dokumentu to faktura zaliczkowa albo korekta zaliczki: jej pozycje są kwotami zaliczki, nie towarami
		/// z ceną, więc zmiana kursu nie przelicza ich cen.
		/// </summary>
		public static bool CzyFakturaZakiczkowaZKorekta(int? idTypuDokumentu)
		{
			return idTypuDokumentu >= (int)TypDokumentuEnum.FakturaZaliczkowaCz754 && idTypuDokumentu <= (int)TypDokumentuEnum.FakturaZaliczkowa625A
				|| idTypuDokumentu == (int)TypDokumentuEnum.KorektaZaliczkiSprzedazy
				|| idTypuDokumentu == (int)TypDokumentuEnum.KorektaZaliczkiZakupu;
		}
	}

	/// <summary>Dokument sprzedaży: jego opiekun (pracownik) i nazwa opiekuna pokazana w jego polu.</summary>
	public partial interface IDokumentSprzedazy
	{
		long? IdOpiekuna { get; set; }
		string NazwaOpiekuna { get; set; }
	}

	public partial class hanZamowienie
	{
		/// <summary>Imię i nazwisko opiekuna zamówienia (IdOpiekuna) pokazane w jego polu; nie zapisywane.</summary>
		public string NazwaOpiekuna
		{
			get { return GetProperty(NazwaOpiekunaProperty); }
			set { SetProperty(NazwaOpiekunaProperty, value); }
		}
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> NazwaOpiekunaProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("NazwaOpiekuna"));
	}

	public partial class magDokumentMagazynowy
	{
		/// <summary>Imię i nazwisko opiekuna dokumentu (IdOpiekuna) pokazane w jego polu; nie zapisywane.</summary>
		public string NazwaOpiekuna
		{
			get { return GetProperty(NazwaOpiekunaProperty); }
			set { SetProperty(NazwaOpiekunaProperty, value); }
		}
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> NazwaOpiekunaProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("NazwaOpiekuna"));
	}
}
