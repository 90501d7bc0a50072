using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magPozycjaDokumentuMagazynowego
	{
		/// <summary>Dokument pozycji (IdDokumentuMagazynowego).</summary>
		public long IdDokumentu
		{
			get { return IdDokumentuMagazynowego; }
		}

		[NotUndoable]
		private List<magPozycjaRozliczeniaOpakowan> _PozycjeRozliczeniaOpakowan;

		/// <summary>Pozycje rozliczenia opakowań dokumentu utworzone dla tej pozycji (opakowania zwrotne jej jednostki); null - jeszcze nie rozliczona.</summary>
		public List<magPozycjaRozliczeniaOpakowan> PozycjeRozliczeniaOpakowan
		{
			get { return _PozycjeRozliczeniaOpakowan; }
			set { _PozycjeRozliczeniaOpakowan = value; }
		}

		/// <summary>
		/// Ustawia pozycji towar wybrany w podpowiedzi: jego identyfikator, nazwę, indeks, rodzaj, jednostkę podstawową
		/// (przelicznik 1) i metodę wydawania, a z ceną typu <paramref name="idTypuCeny"/> w cenach towaru - cenę netto
		/// i brutto tego typu.
		/// </summary>
		public void SetTowarInPozycja(towTowar towar, int? idTypuCeny)
		{
			this.towTowar = towar;
			if (towar == null)
				return;
			RodzajTowaru = towar.Rodzaj;
			if (towar.IdJednostkiPodstawowej.HasValue)
			{
				IdJednostkiMiary = towar.IdJednostkiPodstawowej;
				Przelicznik = 1;
			}
			if (towar.IdMetodyWydawaniaTowaru.HasValue)
				IdMetodyWydawaniaTowaru = towar.IdMetodyWydawaniaTowaru.Value;
			if (!idTypuCeny.HasValue)
				return;
			towCenaTowaru cena = towar.towCenaTowarus.FirstOrDefault(c => c.IdTypuCeny == idTypuCeny.Value);
			if (cena == null)
				return;
			CenaNetto = cena.CenaNetto;
			CenaBrutto = cena.CenaBrutto;
		}

		/// <summary>Po zmianie rabatu przelicza ceny po rabacie i wartości pozycji.</summary>
		public void ZmianaRabatu()
		{
			ObliczWartosciPozycji();
		}

		/// <summary>Usuwa partie wybrane dla pozycji (specyfikację partii i jej partię).</summary>
		public void WyczyscPartie()
		{
			if (magSpecyfikacjaPartiiDokumentus != null)
				magSpecyfikacjaPartiiDokumentus.Clear();
			IdPartii = null;
			NumerPartii = null;
			DataWaznosci = null;
		}

		/// <summary>Wczytuje na pozycję kolumny innej pozycji (bez jej identyfikatora i dokumentu).</summary>
		public void LoadProperties(magPozycjaDokumentuMagazynowego zrodlo)
		{
			foreach (var kolumna in typeof(ImagPozycjaDokumentuMagazynowegoDal).GetProperties().Where(p => p.CanRead && p.CanWrite && p.Name != "IdPozycji" && p.Name != "IdDokumentuMagazynowego"))
				Set(kolumna.Name, kolumna.GetValue(zrodlo, null));
		}
	}

	public partial class magPozycjaDokumentuMagazynowegos
	{
		/// <summary>Przesuwa pozycję z miejsca from na miejsce to i numeruje pozycje (LP) od nowa.</summary>
		public void MovePos(int from, int to)
		{
			PrzesunElement(from, to, (poz, lp) => { if (poz.LP != lp) poz.LP = lp; });
		}
	}
}
