using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>
		/// Lista kosztów dokumentu w edycji (dokument nowy: koszty jego pozycji kosztowych
		/// rozdzielone na jego pozycje zakupu, zapisywane z dokumentem); null, póki kosztów nie dzielono.
		/// </summary>
		[NotUndoable]
		private ListaKosztow _listaKosztow;

		public ListaKosztow ListaKosztow
		{
			get { return _listaKosztow; }
			set { _listaKosztow = value; }
		}

		/// <summary>
		/// Rozdziela koszty pozycji kosztowych dokumentu (CzyPozycjaKosztowa) na jego pozostałe
		/// pozycje: każda pozycja kosztowa ma w ListaKosztow swoją pozycję (z nazwą, ilością i
		/// wartościami pozycji dokumentu; pozycje kosztowe, których już nie ma, wypadają), a pozycja
		/// bez pozycji zakupu dostaje samoczynnie pozycje towarowe dokumentu (o ujemnym
		/// IdPozycjiDokumentuZakupowego: -LP) i dzieli na nie swoje wartości (PodzielKoszty).
		/// </summary>
		public void RozdzielKoszty()
		{
			if (ListaKosztow == null) return;
			var pozycjeDokumentu = hanPozycjaDokumentuHandlowegos.ToList();
			var kosztowe = pozycjeDokumentu.Where(p => p.CzyPozycjaKosztowa).ToList();
			var towarowe = pozycjeDokumentu.Where(p => !p.CzyPozycjaKosztowa).ToList();

			foreach (var poz in ListaKosztow.Pozycje.Where(pk => !kosztowe.Any(p => IdPozycjiKosztowej(p) == pk.IdPozycji)).ToList())
				ListaKosztow.Pozycje.Remove(poz);

			foreach (var p in kosztowe)
			{
				var poz = ListaKosztow.Pozycje.FirstOrDefault(pk => pk.IdPozycji == IdPozycjiKosztowej(p));
				if (poz == null)
				{
					poz = ListaKosztow.PozycjaKosztowa.NewChild();
					poz.IdPozycji = IdPozycjiKosztowej(p);
					ListaKosztow.Pozycje.Add(poz);
				}
				poz.IdDokumentu = IdDokumentu;
				poz.Nazwa = p.Nazwa;
				poz.Indeks = p.Indeks;
				poz.NazwaJednostkiMiary = p.NazwaJednostkiMiary;
				poz.Ilosc = p.Ilosc ?? 0m;
				poz.Numer = Numer;
				poz.NumerObcy = NumerObcy;
				poz.DataWystawienia = DataWystawienia ?? DateTime.Today;
				poz.WartoscNetto = p.WartoscNetto ?? 0m;
				poz.WartoscBrutto = p.WartoscBrutto ?? 0m;

				if (poz.PozycjeZakupu.Count == 0)
					foreach (var t in towarowe)
					{
						var koszt = poz.PozycjeZakupu.AddNew();
						koszt.IdDokumentuZakupowego = IdDokumentu;
						koszt.IdPozycjiDokumentuZakupowego = -(t.LP ?? 0);
						koszt.Nazwa = t.Nazwa;
						koszt.Indeks = t.Indeks;
						koszt.NazwaJednostkiMiary = t.NazwaJednostkiMiary;
						koszt.Ilosc = t.Ilosc ?? 0m;
						koszt.Numer = Numer;
						koszt.NumerObcy = NumerObcy;
						koszt.DataWystawienia = DataWystawienia;
						koszt.WartoscNettoPozycjiZakupu = t.WartoscNettoBazowa ?? t.WartoscNetto ?? 0m;
						koszt.WartoscNettoPozycjiZakupuWWalucie = t.WartoscNetto ?? 0m;
						koszt.WartoscBruttoPozycjiZakupuWWalucie = t.WartoscBrutto ?? 0m;
						koszt.WartoscBruttoPozycjiZakupu = koszt.WartoscBruttoPozycjiZakupuWWalucie;
						koszt.WartoscStawkiVat = t.WartoscStawkiVat ?? 0m;
						koszt.SymbolWaluty = SymbolWaluty;
					}
				poz.PodzielKoszty();
			}
		}

		/// <summary>Pozycja kosztowa listy kosztów: id pozycji dokumentu, a pozycji jeszcze niezapisanej - minus jej LP.</summary>
		private static long IdPozycjiKosztowej(hanPozycjaDokumentuHandlowego p)
		{
			return p.IdPozycji > 0 ? p.IdPozycji : -(p.LP ?? 0);
		}
	}
}
