using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.Mag.BO.Custom.statusy;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Realizacja zlecenia produkcyjnego (prdZlecenie) przez jego polecenia: wydanie (RW) i przyjęcie (PW) towarów
	/// zlecenia. Kompletacja wydaje składniki receptur pozycji i przyjmuje produkty; dekompletacja wydaje produkty
	/// i przyjmuje składniki. Składnik idzie z/do magazynu pozycji receptury, produkt z/do magazynu zlecenia.
	/// Ilości w jednostce podstawowej: składnik pozycji receptury na ilość receptury, razy ilość produktu pozycji
	/// zlecenia. Status zlecenia (rola statusu, staStatus.KodStatusu): 2 - wydane, 3 - zrealizowane.
	/// </summary>
	internal static class RealizacjaZleceniaProdukcyjnego
	{
		/// <summary>Typ zlecenia kompletacji, jak w poleceniach i edytorze zlecenia klienta.</summary>
		internal const int TypZleceniaKompletacji = (int)TypDokumentuEnum.ZleceniaProdukcjiKompletacji;

		internal const string KodStatusuWydane = "2";
		internal const string KodStatusuZrealizowane = "3";

		/// <summary>Towar w magazynie: ilość (jednostka podstawowa) i koszt z receptury, z której pozycji zlecenia.</summary>
		internal class Ruch
		{
			public long IdTowaru;
			public long IdMagazynu;
			public decimal Ilosc;
			/// <summary>Koszt wg cen zakupu receptury (udział w wartości wydania przy przyjęciu).</summary>
			public decimal KosztReceptury;
			/// <summary>Pozycja zlecenia, z której jest ruch (produkt); null - składnik.</summary>
			public DAL.prdZleceniePozycja Pozycja;
		}

		internal static DAL.prdZlecenie PobierzZlecenie(DAL.DaLinqDataContext ctx, long idZlecenia)
		{
			return ctx.prdZlecenies.Where(z => z.IdZlecenia == idZlecenia).Single();
		}

		private static decimal IloscPozycji(DAL.prdZleceniePozycja p)
		{
			return p.IloscWJednostcePodstawowej ?? p.Ilosc * (p.Przelicznik ?? 1);
		}

		/// <summary>Produkty zlecenia (po jednym na pozycję), w magazynie zlecenia.</summary>
		internal static List<Ruch> Produkty(DAL.DaLinqDataContext ctx, DAL.prdZlecenie zlecenie)
		{
			var wynik = new List<Ruch>();
			foreach (DAL.prdZleceniePozycja p in ctx.prdZleceniePozycjas.Where(p => p.IdZlecenia == zlecenie.IdZlecenia).OrderBy(p => p.IdPozycji))
			{
				decimal ilosc = IloscPozycji(p);
				wynik.Add(new Ruch
				{
					IdTowaru = p.IdProduktu,
					IdMagazynu = zlecenie.IdLokalizacji.Value,
					Ilosc = ilosc,
					KosztReceptury = Skladniki(ctx, zlecenie, p).Sum(s => s.KosztReceptury),
					Pozycja = p
				});
			}
			return wynik;
		}

		/// <summary>Składniki receptury jednej pozycji zlecenia, na jej ilość produktu.</summary>
		private static List<Ruch> Skladniki(DAL.DaLinqDataContext ctx, DAL.prdZlecenie zlecenie, DAL.prdZleceniePozycja p)
		{
			var wynik = new List<Ruch>();
			DAL.towReceptura receptura = ctx.towRecepturas.Where(r => r.IdReceptury == p.IdReceptury).Single();
			decimal iloscReceptury = receptura.Ilosc ?? 1;
			decimal iloscProduktu = IloscPozycji(p);
			foreach (DAL.towRecepturaPozycja s in ctx.towRecepturaPozycjas.Where(s => s.IdReceptury == p.IdReceptury).OrderBy(s => s.Lp))
			{
				decimal ilosc = (s.Ilosc ?? 0) * s.Przelicznik / iloscReceptury * iloscProduktu;
				wynik.Add(new Ruch
				{
					IdTowaru = s.IdTowaru.Value,
					IdMagazynu = s.IdMagazynu ?? zlecenie.IdLokalizacji.Value,
					Ilosc = ilosc,
					KosztReceptury = (s.Ilosc ?? 0) / iloscReceptury * iloscProduktu * s.CenaZakupuNetto
				});
			}
			return wynik;
		}

		/// <summary>Składniki wszystkich pozycji zlecenia, zsumowane po towarze i magazynie.</summary>
		internal static List<Ruch> Skladniki(DAL.DaLinqDataContext ctx, DAL.prdZlecenie zlecenie)
		{
			var wszystkie = new List<Ruch>();
			foreach (DAL.prdZleceniePozycja p in ctx.prdZleceniePozycjas.Where(p => p.IdZlecenia == zlecenie.IdZlecenia).OrderBy(p => p.IdPozycji))
				wszystkie.AddRange(Skladniki(ctx, zlecenie, p));
			return wszystkie.GroupBy(r => new { r.IdTowaru, r.IdMagazynu })
				.Select(g => new Ruch { IdTowaru = g.Key.IdTowaru, IdMagazynu = g.Key.IdMagazynu, Ilosc = g.Sum(r => r.Ilosc), KosztReceptury = g.Sum(r => r.KosztReceptury) })
				.ToList();
		}

		/// <summary>Towary do wydania, których brakuje w ich magazynach (ilość dostępna mniejsza od wymaganej).</summary>
		internal static List<BrakiResult> Braki(DAL.DaLinqDataContext ctx, IEnumerable<Ruch> wydanie)
		{
			var braki = new List<BrakiResult>();
			foreach (Ruch r in wydanie.GroupBy(r => new { r.IdTowaru, r.IdMagazynu }).Select(g => new Ruch { IdTowaru = g.Key.IdTowaru, IdMagazynu = g.Key.IdMagazynu, Ilosc = g.Sum(x => x.Ilosc) }))
			{
				decimal dostepne = StanyMagazynowe.IloscDostepna(ctx, r.IdTowaru, r.IdMagazynu);
				if (dostepne >= r.Ilosc)
					continue;
				DAL.towTowar towar = ctx.towTowars.Where(t => t.IdTowaru == r.IdTowaru).Single();
				DAL.magLokalizacja magazyn = ctx.magLokalizacjas.Where(m => m.IdLokalizacji == r.IdMagazynu).SingleOrDefault();
				braki.Add(new BrakiResult
				{
					NazwaTowaru = towar.Nazwa,
					IndeksTowaru = towar.Indeks,
					NazwaMagazynu = magazyn == null ? null : magazyn.Nazwa,
					IloscWymagana = r.Ilosc,
					IloscDostepna = dostepne,
					NazwaJednostki = towar.towJednostkaMiary == null || towar.towJednostkaMiary.sloJednostkaMiaryPodstawowa == null ? null : towar.towJednostkaMiary.sloJednostkaMiaryPodstawowa.Nazwa
				});
			}
			return braki;
		}

		/// <summary>
		/// Zapisuje dokumenty magazynowe typu <paramref name="typ"/> zlecenia, po jednym na magazyn, z pozycjami ruchów;
		/// cena netto pozycji z <paramref name="cena"/> (null - bez ceny: wydanie wycenia magazyn). Zwraca zapisane dokumenty.
		/// </summary>
		internal static List<magDokumentMagazynowy> ZapiszDokumenty(DAL.prdZlecenie zlecenie, TypDokumentuEnum typ, IEnumerable<Ruch> ruchy, Func<Ruch, decimal?> cena)
		{
			var dokumenty = new List<magDokumentMagazynowy>();
			foreach (var wMagazynie in ruchy.GroupBy(r => r.IdMagazynu))
			{
				magDokumentMagazynowy dok = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(typ));
				dok.SposobNumeracji = SposobNadawaniaNumeruEnum.Automatyczny;
				dok.Numer = "<auto>";
				dok.IdLokalizacji = wMagazynie.Key;
				dok.DataWystawienia = DateTime.Now;
				dok.IdZlecenia = zlecenie.IdZlecenia;
				foreach (Ruch r in wMagazynie)
				{
					towTowar towar = towTowar.Get(r.IdTowaru);
					magPozycjaDokumentuMagazynowego poz = dok.magPozycjaDokumentuMagazynowegos.AddNew();
					poz.towTowar = towar;
					poz.towJednostkaMiary = towar.towJednostkaMiary;
					poz.NazwaJednostkiMiary = towar.towJednostkaMiary.sloJednostkaMiaryPodstawowa.Nazwa;
					poz.sloStawkaVat = towar.sloStawkaVatZakupu;
					poz.Ilosc = r.Ilosc;
					poz.IloscWJednostcePodstawowej = r.Ilosc;
					poz.IdMetodyWydawaniaTowaru = 1;
					poz.CenaNettoUzgodniona = cena(r);
				}
				dok.PrzeliczPodsumowania();
				dokumenty.Add(dok.Save());
			}
			return dokumenty;
		}

		/// <summary>Wartość netto zapisanych dokumentów, jak ją zapisała baza.</summary>
		internal static decimal Wartosc(DAL.DaLinqDataContext ctx, IEnumerable<magDokumentMagazynowy> dokumenty)
		{
			List<long> id = dokumenty.Select(d => d.IdDokumentu).ToList();
			return ctx.magDokumentMagazynowys.Where(d => id.Contains(d.IdDokumentu)).Sum(d => (decimal?)d.WartoscNetto) ?? 0;
		}

		/// <summary>
		/// Cena jednostkowa przyjmowanego towaru: jego udział w wartości wydania zlecenia (wg kosztu z receptur,
		/// bez kosztów - wg ilości) plus koszt dodatkowy jego pozycji, na jego ilość.
		/// </summary>
		internal static Func<Ruch, decimal?> CenaPrzyjecia(List<Ruch> przyjecie, decimal wartoscWydania)
		{
			decimal koszt = przyjecie.Sum(r => r.KosztReceptury);
			decimal ilosc = przyjecie.Sum(r => r.Ilosc);
			return r =>
			{
				if (r.Ilosc == 0)
					return 0;
				decimal udzial = koszt != 0 ? r.KosztReceptury / koszt : (ilosc == 0 ? 0 : r.Ilosc / ilosc);
				decimal dodatkowy = r.Pozycja == null ? 0 : (r.Pozycja.KosztDodatkowy ?? 0);
				return (wartoscWydania * udzial + dodatkowy) / r.Ilosc;
			};
		}

		/// <summary>Ustawia partie (numer, data ważności) przyjętych produktów z ich pozycji zlecenia.</summary>
		internal static void UstawPartieProduktow(DAL.DaLinqDataContext ctx, List<magDokumentMagazynowy> dokumenty, List<Ruch> produkty)
		{
			foreach (magDokumentMagazynowy dok in dokumenty)
				foreach (magPozycjaDokumentuMagazynowego poz in dok.magPozycjaDokumentuMagazynowegos)
				{
					Ruch r = produkty.FirstOrDefault(p => p.IdTowaru == poz.IdTowaru && p.IdMagazynu == dok.IdLokalizacji && p.Pozycja != null);
					if (r == null || (r.Pozycja.NumerPartii == null && r.Pozycja.DataWaznosci == null))
						continue;
					produkty.Remove(r);
					ctx.ExecuteCommand("update dbo.magPartia set NumerPartii = {0}, DataWaznosci = {1} where IdPozycjiDokumentuMagazynowego = {2}",
						r.Pozycja.NumerPartii, r.Pozycja.DataWaznosci, poz.IdPozycji);
				}
		}

		private class IdStatusuRow
		{
			public long IdStatusu { get; set; }
		}

		/// <summary>Ustawia zleceniu status o roli <paramref name="kodStatusu"/>; bez takiego statusu tabeli - bez zmian.</summary>
		/// <summary>
		/// Wydaje (RW) dane ruchy zlecenia, gdy niczego nie brakuje: zlecenie dostaje datę i wartość wydania i status wydanego.
		/// Zwraca braki (puste, gdy wydano); null, gdy nie było czego wydać.
		/// </summary>
		internal static List<BrakiResult> Wydaj(DAL.DaLinqDataContext ctx, DAL.prdZlecenie zlecenie, List<Ruch> wydanie)
		{
			if (wydanie.Count == 0)
				return null;
			List<BrakiResult> braki = Braki(ctx, wydanie);
			if (braki.Count > 0)
				return braki;
			var dokumenty = ZapiszDokumenty(zlecenie, TypDokumentuEnum.RW, wydanie, r => null);
			ZapiszWydanie(ctx, zlecenie.IdZlecenia, Wartosc(ctx, dokumenty));
			UstawStatus(ctx, zlecenie.IdZlecenia, KodStatusuWydane);
			return braki;
		}

		internal static void UstawStatus(DAL.DaLinqDataContext ctx, long idZlecenia, string kodStatusu)
		{
			IdStatusuRow status = ctx.ExecuteQuery<IdStatusuRow>(@"select top 1 IdStatusu from dbo.staStatus
where IdTabeli = convert(bigint, dbo.sysFnTableId({0})) and KodStatusu = {1} order by IdStatusu", "prdZlecenie", kodStatusu).FirstOrDefault();
			if (status != null)
				StatusyHelper.AktualizujStatus("prdZlecenie", idZlecenia, status.IdStatusu, ctx);
		}

		/// <summary>Zapisuje w zleceniu datę i wartość wydania (RW) albo przyjęcia (PW).</summary>
		internal static void ZapiszWydanie(DAL.DaLinqDataContext ctx, long idZlecenia, decimal wartosc)
		{
			ctx.ExecuteCommand("update dbo.prdZlecenie set DataWydaniaSkladnikow = {0}, WartoscRw = {1} where IdZlecenia = {2}", DateTime.Now, wartosc, idZlecenia);
		}

		internal static void ZapiszPrzyjecie(DAL.DaLinqDataContext ctx, long idZlecenia, decimal wartosc)
		{
			ctx.ExecuteCommand("update dbo.prdZlecenie set DataPrzyjeciaProduktow = {0}, WartoscPw = {1} where IdZlecenia = {2}", DateTime.Now, wartosc, idZlecenia);
		}
	}
}
