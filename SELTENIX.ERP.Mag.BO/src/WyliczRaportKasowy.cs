using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Wylicza raport kasowo-bankowy (<see cref="RaportKasaBank"/>) na serwerze: dokumenty finansowe punktów
	/// finansowych raportu z okresu [ZakresOd, ZakresDo) i podsumowanie w walutach - stan na początek okresu
	/// (bilans otwarcia punktów i dokumenty sprzed okresu), wpłaty i wypłaty okresu, stan na koniec.
	/// </summary>
	[Serializable]
	public class WyliczRaportKasowy : CommandBase
	{
		public WyliczRaportKasowy(RaportKasaBank raport)
		{
			Raport = raport;
		}

		/// <summary>Raport: przed wykonaniem jego parametry, po wykonaniu z pozycjami i podsumowaniem.</summary>
		public RaportKasaBank Raport { get; private set; }

		/// <summary>Rodzaj punktów finansowych raportu danego rodzaju ("Kasa", "Karty", "Bank").</summary>
		public static TypKasy TypKasyRaportu(string rodzajRaportu)
		{
			switch (rodzajRaportu)
			{
				case "Bank": return TypKasy.Bank;
				case "Karty": return TypKasy.KartyPlatnicze;
				default: return TypKasy.Kasa;
			}
		}

		protected override void DataPortal_Execute()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				int idTypuKasy = (int)TypKasyRaportu(Raport.RodzajRaportu);
				long idKasyBanku = Raport.IdKasyBanku;
				// One cash desk or account, or (0) all of the report's kind.
				List<long> kasy = idKasyBanku > 0
					? new List<long> { idKasyBanku }
					: ctx.finKasas.Where(k => k.IdTypuKasy == idTypuKasy).Select(k => k.IdKasy).ToList();

				var stany = ctx.finStanKasys.Where(s => kasy.Contains(s.IdKasy)).ToList();
				var dokumenty = ctx.hanDokumentFinansowys.Where(d => d.IdKasy != null && kasy.Contains(d.IdKasy.Value)
					&& (Raport.ZakresDo == null || d.DataWystawienia < Raport.ZakresDo))
					.OrderBy(d => d.DataWystawienia).ThenBy(d => d.Numer).ToList();
				var symbole = ctx.finWalutas.ToDictionary(w => w.IdWaluty, w => w.Symbol);

				var wczesniejsze = dokumenty.Where(d => Raport.ZakresOd != null && d.DataWystawienia < Raport.ZakresOd).Select(d => hanDokumentFinansowy.GetChild(d)).ToList();
				var okresu = dokumenty.Where(d => Raport.ZakresOd == null || d.DataWystawienia >= Raport.ZakresOd).Select(d => hanDokumentFinansowy.GetChild(d)).ToList();

				Raport.PozycjeRaportu = okresu;
				Raport.Podsumowanie = Podsumuj(
					stany.Select(s => new PozycjaPodsumowaniaRaportuKasaBank { IdWaluty = s.IdWaluty, StanPoczatkowy = s.KwotaBO ?? 0, StanPoczatkowyBazowy = s.KwotaBOBazowa ?? s.KwotaBO ?? 0 }),
					wczesniejsze, okresu, id => symbole.ContainsKey(id) ? symbole[id] : null);
			}
		}

		/// <summary>
		/// Podsumowanie w walutach: bilanse otwarcia (stan początkowy na walutę), do nich dokumenty sprzed okresu
		/// (wpłata dodaje, wypłata odejmuje), potem wpłaty i wypłaty dokumentów okresu; waluty po identyfikatorze.
		/// </summary>
		public static List<PozycjaPodsumowaniaRaportuKasaBank> Podsumuj(IEnumerable<PozycjaPodsumowaniaRaportuKasaBank> bilanseOtwarcia,
			IEnumerable<hanDokumentFinansowy> dokumentySprzedOkresu, IEnumerable<hanDokumentFinansowy> dokumentyOkresu, Func<int, string> symbolWaluty)
		{
			var waluty = new SortedDictionary<int, PozycjaPodsumowaniaRaportuKasaBank>();
			Func<int, PozycjaPodsumowaniaRaportuKasaBank> waluta = id =>
			{
				PozycjaPodsumowaniaRaportuKasaBank p;
				if (!waluty.TryGetValue(id, out p))
					waluty[id] = p = new PozycjaPodsumowaniaRaportuKasaBank { IdWaluty = id, SymbolWaluty = symbolWaluty(id) };
				return p;
			};
			foreach (var bo in bilanseOtwarcia)
			{
				var p = waluta(bo.IdWaluty);
				p.StanPoczatkowy += bo.StanPoczatkowy;
				p.StanPoczatkowyBazowy += bo.StanPoczatkowyBazowy;
			}
			foreach (var d in dokumentySprzedOkresu)
			{
				var p = waluta(d.IdWaluty ?? 0);
				p.StanPoczatkowy += d.Wplata - d.Wyplata;
				p.StanPoczatkowyBazowy += d.WplataBazowa - d.WyplataBazowa;
			}
			foreach (var d in dokumentyOkresu)
			{
				var p = waluta(d.IdWaluty ?? 0);
				p.Wplaty += d.Wplata;
				p.WplatyBazowa += d.WplataBazowa;
				p.Wyplaty += d.Wyplata;
				p.WyplatyBazowa += d.WyplataBazowa;
			}
			return waluty.Values.ToList();
		}
	}
}
