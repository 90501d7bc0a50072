using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Init
{
	/// <summary>
	/// Generator losowych danych testowych: kontrahenci, towary oraz faktury zakupu i sprzedaży, zapisywane
	/// przez obiekty biznesowe. Nazwy składa z losowych słów pliku słów (słowa rozdzielone odstępami lub
	/// wierszami); faktury biorą losowych kontrahentów i towary z bazy.
	/// </summary>
	public class InitData
	{
		private readonly List<string> slowa;
		private readonly Random rand = new Random();
		private List<long> idKontrahentow;
		private List<long> idTowarow;
		private List<int> idStawekVat;

		/// <summary>Wczytuje słowa z pliku <paramref name="plikSlow"/>.</summary>
		public InitData(string plikSlow)
		{
			slowa = File.ReadAllText(plikSlow).Split((char[])null, StringSplitOptions.RemoveEmptyEntries).ToList();
		}

		/// <summary>Dodaje <paramref name="ilosc"/> kontrahentów o losowych nazwach i adresach.</summary>
		public void kontrahenciRand(int ilosc)
		{
			for (int i = 0; i < ilosc; i++)
			{
				konKontrahent kon = konKontrahent.New();
				kon.Nazwa = Slowa(3, 255);
				kon.NazwaKrotka = Slowa(1, 40);
				kon.wspAdres.UlicaLokal = Slowa(1, 200) + " " + rand.Next(1, 200);
				kon.wspAdres.Miejscowosc = Slowa(1, 100);
				kon = kon.Save();
				if (idKontrahentow != null)
					idKontrahentow.Add(kon.IdKontrahenta);
			}
		}

		/// <summary>Dodaje <paramref name="ilosc"/> towarów o losowych nazwach i losowej stawce VAT.</summary>
		public void artykulyRand(int ilosc)
		{
			if (idStawekVat == null)
				idStawekVat = sloStawkaVats.Get().Select(s => s.IdStawkiVat).ToList();
			for (int i = 0; i < ilosc; i++)
			{
				towTowar art = towTowar.New();
				art.Indeks = Guid.NewGuid().ToString();
				art.Nazwa = Slowa(2, 200);
				art.towJednostkaMiary = art.towJednostkaMiaryDodatkowas[0];
				art.towJednostkaMiary.NazwaJednostki = art.towJednostkaMiaryDodatkowas[0].sloJednostkaMiaryPodstawowa.Nazwa;
				int idVat = idStawekVat[rand.Next(idStawekVat.Count)];
				art.IdStawkiVatSprzedazy = idVat;
				art.IdStawkiVatZakupu = idVat;
				art = art.Save();
				if (idTowarow != null)
					idTowarow.Add(art.IdTowaru);
			}
		}

		/// <summary>Dodaje fakturę zakupu z <paramref name="iloscPozycji"/> losowymi pozycjami.</summary>
		public void fakturaZakupuRand(int iloscPozycji)
		{
			Faktura(TypDokumentuEnum.FakturaZakupu, iloscPozycji, null);
		}

		/// <summary>Dodaje fakturę zakupu z datą wystawienia <paramref name="data"/>.</summary>
		public void fakturaZakupuRand(int iloscPozycji, DateTime data)
		{
			Faktura(TypDokumentuEnum.FakturaZakupu, iloscPozycji, data);
		}

		/// <summary>Dodaje fakturę sprzedaży z <paramref name="iloscPozycji"/> losowymi pozycjami.</summary>
		public void fakturaSprzedazyRand(int iloscPozycji)
		{
			Faktura(TypDokumentuEnum.FakturaSprzedazy, iloscPozycji, null);
		}

		/// <summary>Dodaje fakturę sprzedaży z datą wystawienia <paramref name="data"/>.</summary>
		public void fakturaSprzedazyRand(int iloscPozycji, DateTime data)
		{
			Faktura(TypDokumentuEnum.FakturaSprzedazy, iloscPozycji, data);
		}

		/// <summary>
		/// Faktura losowego kontrahenta; każda pozycja to losowy towar w jego jednostce i stawce zakupu (dla
		/// zakupu) albo sprzedaży, losowa ilość (1-99) i cena netto (0,01-999,99).
		/// </summary>
		private void Faktura(TypDokumentuEnum typ, int iloscPozycji, DateTime? data)
		{
			if (idKontrahentow == null)
				idKontrahentow = konKontrahents.Get().Select(k => k.IdKontrahenta).ToList();
			if (idTowarow == null)
				idTowarow = towTowars.Get().Select(t => t.IdTowaru).ToList();

			hanDokumentHandlowy dok = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(typ, ""));
			if (data.HasValue)
				dok.DataWystawienia = data;
			if (typ == TypDokumentuEnum.FakturaZakupu)
				dok.NumerObcy = DateTime.Now.ToString("MMdd hhmmssfff");
			dok.konKontrahent = konKontrahent.Get(idKontrahentow[rand.Next(idKontrahentow.Count)]);
			for (int i = 0; i < iloscPozycji; i++)
			{
				towTowar art = towTowar.Get(idTowarow[rand.Next(idTowarow.Count)]);
				hanPozycjaDokumentuHandlowego poz = dok.hanPozycjaDokumentuHandlowegos.AddNew();
				poz.towTowar = art;
				if (typ == TypDokumentuEnum.FakturaZakupu)
				{
					poz.towJednostkaMiary = art.towJednostkaMiaryZakupu;
					poz.sloStawkaVat = art.sloStawkaVatZakupu;
				}
				else
				{
					poz.towJednostkaMiary = art.towJednostkaMiarySprzedazy;
					poz.sloStawkaVat = art.sloStawkaVatSprzedazy;
				}
				if (poz.towJednostkaMiary == null)
					poz.towJednostkaMiary = art.towJednostkaMiary;
				poz.Ilosc = rand.Next(1, 100);
				poz.CenaNetto = rand.Next(1, 100000) / 100m;
			}
			dok.PrzeliczPodsumowania();
			dok.Save();
		}

		/// <summary>Od jednego do <paramref name="najwiecej"/> losowych słów, obcięte do <paramref name="dlugosc"/> znaków.</summary>
		private string Slowa(int najwiecej, int dlugosc)
		{
			int ile = rand.Next(1, najwiecej + 1);
			string tekst = string.Join(" ", Enumerable.Range(0, ile).Select(i => slowa[rand.Next(slowa.Count)]));
			return tekst.Length > dlugosc ? tekst.Substring(0, dlugosc) : tekst;
		}
	}
}
