using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanZamowienie
	{
		/// <summary>Magazyn, w którym zamówienie dodaje nowe pozycje (magazyn ostatnio wybrany na pozycji); nie zapisywany.</summary>
		public long? IdLokalizacjiMagazynu
		{
			get { return GetProperty<long?>(IdLokalizacjiMagazynuProperty); }
			set { SetProperty<long?>(IdLokalizacjiMagazynuProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdLokalizacjiMagazynuProperty = RegisterBusinessProperty<long?>(typeof(hanZamowienie), new BusinessPropertyInfo<long?>("IdLokalizacjiMagazynu"));

		/// <summary>Zapis kursu (tabeli kursów), z którego pochodzi kurs waluty zamówienia; nie zapisywany.</summary>
		public long? IdKursy
		{
			get { return GetProperty<long?>(IdKursyProperty); }
			set { SetProperty<long?>(IdKursyProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdKursyProperty = RegisterBusinessProperty<long?>(typeof(hanZamowienie), new BusinessPropertyInfo<long?>("IdKursy"));

		/// <summary>
		/// Punkt sprzedaży zamówienia (IdLokalizacji), odczytywany przy pierwszym użyciu; ustawia go wybór punktu sprzedaży.
		/// </summary>
		public hanLokalizacja hanLokalizacja
		{
			get
			{
				return Related(hanLokalizacjaProperty, IdLokalizacji, () =>
				{
					using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
						return hanLokalizacja.GetChild(ctx.hanLokalizacjas.Single(l => l.IdLokalizacji == IdLokalizacji.Value));
				});
			}
			set { SetProperty(hanLokalizacjaProperty, value); }
		}
		public static BusinessPropertyInfo<hanLokalizacja> hanLokalizacjaProperty = RegisterBusinessProperty<hanLokalizacja>(typeof(hanZamowienie), new BusinessPropertyInfo<hanLokalizacja>("hanLokalizacja"));

		/// <summary>Tekst pola punktu sprzedaży; nie zapisywany.</summary>
		public string PunktSprzedazyLookup
		{
			get { return GetProperty(PunktSprzedazyLookupProperty); }
			set { SetProperty(PunktSprzedazyLookupProperty, value); }
		}
		public static BusinessPropertyInfo<string> PunktSprzedazyLookupProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("PunktSprzedazyLookup"));

		/// <summary>Tekst pola rachunku bankowego (numer konta); nie zapisywany.</summary>
		public string RachunekBankowyLookup
		{
			get { return GetProperty(RachunekBankowyLookupProperty); }
			set { SetProperty(RachunekBankowyLookupProperty, value); }
		}
		public static BusinessPropertyInfo<string> RachunekBankowyLookupProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("RachunekBankowyLookup"));

		/// <summary>Liczba pozycji zamówienia, jak ją ostatnio ustalono (po wstawieniu pozycji); nie zapisywana.</summary>
		public int IloscPozycjiDokumentu
		{
			get { return GetProperty<int>(IloscPozycjiDokumentuProperty); }
			set { SetProperty<int>(IloscPozycjiDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<int> IloscPozycjiDokumentuProperty = RegisterBusinessProperty<int>(typeof(hanZamowienie), new BusinessPropertyInfo<int>("IloscPozycjiDokumentu"));

		/// <summary>Czy zamówienie rezerwuje swoje towary automatycznie (przy zapisie: <see cref="CzyRezerwacjaPrzyEdycji"/>).</summary>
		public bool CzyAutomatycznieZarezerwowac
		{
			get { return CzyRezerwacjaPrzyEdycji; }
			set { CzyRezerwacjaPrzyEdycji = value; OnPropertyChanged("CzyAutomatycznieZarezerwowac"); }
		}

		/// <summary>Nazwa pola sposobu liczenia cen (<see cref="SposobLiczeniaCenTyp"/>) w powiadomieniach o zmianie.</summary>
		public static BusinessPropertyInfo<SposobLiczeniaCenEnum> SposobLiczeniaCenTypProperty = RegisterBusinessProperty<SposobLiczeniaCenEnum>(typeof(hanZamowienie), new BusinessPropertyInfo<SposobLiczeniaCenEnum>("SposobLiczeniaCenTyp"));

		/// <summary>
		/// Ilość zamówiona pozycji ustalona przy dostępnej ilości towaru w jej magazynie (iloscDostepna w jednostce,
		/// której przelicznik podano): zamówienie rezerwujące automatycznie rezerwuje na pozycji ilość zamówioną,
		/// najwyżej dostępną.
		/// </summary>
		public void IloscZamowionaChanged(hanPozycjaZamowienia poz, decimal iloscDostepna, decimal przelicznik)
		{
			if (poz == null || !CzyAutomatycznieZarezerwowac)
				return;
			decimal przelicznikPozycji = poz.Przelicznik ?? 1;
			if (przelicznikPozycji == 0) przelicznikPozycji = 1;
			decimal dostepna = iloscDostepna * (przelicznik == 0 ? 1 : przelicznik) / przelicznikPozycji;
			poz.IloscZarezerwowana = Math.Max(0m, Math.Min(poz.Ilosc ?? 0m, dostepna));
		}
	}
}
