//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.Custom.WykonajZbiorczaZmianeTowarow
// Applies the group-change window's choice (GrupowaZmianaDanychTowaruWybor) to the chosen products on the
// server: the product's own columns whose CzyZmianaX flag is set, its base price, its sales prices (per
// price type: gross, net, margin or markup, set to, changed by a value or by a per cent; the other amounts
// follow from the VAT rate and the base price, as AktualizujCenyDlaTowarow counts them), a parameter of
// its unit, its visibility in the ticked warehouses and its e-shop data. Progress goes to the background
// task GuidZadania (sysZadanie); a task the user broke off stops the run (IsBreak).
//---------------------------------------------------------------------------
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Helpers;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Mag.BO.Custom
{
	[Serializable]
	public partial class WykonajZbiorczaZmianeTowarow : CommandBase
	{
		public GrupowaZmianaDanychTowaruWybor Wybor { get; set; }
		public List<long> Ids { get; set; }
		public Guid GuidZadania { get; set; }

		/// <summary>Czy użytkownik przerwał zmianę.</summary>
		public bool IsBreak { get; private set; }

		/// <summary>Kolumny jednostki miary zmieniane parametrem (ParametrKtoryZmianiac 1..5).</summary>
		private static readonly string[] KolumnyParametru = { null, "WagaNetto", "WagaBrutto", "Wysokosc", "Szerokosc", "Glebokosc" };

		public void BeginExecute(EventHandler<DataPortalResult<WykonajZbiorczaZmianeTowarow>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		/// <summary>
		/// Nowa wartość wg operatora: 0 bez zmian, 1 podana wartość, 2 stara powiększona o wartość, 3 stara
		/// powiększona o procent wartości.
		/// </summary>
		public static decimal? Zmien(decimal? stara, int jakZmienic, decimal? wartosc)
		{
			switch (jakZmienic)
			{
				case 1: return wartosc;
				case 2: return (stara ?? 0m) + (wartosc ?? 0m);
				case 3: return Math.Round((stara ?? 0m) * (1 + (wartosc ?? 0m) / 100m), 2);
				default: return stara;
			}
		}

		[DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			if (Wybor == null || Ids == null) return;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				int i = 0;
				foreach (long idTowaru in Ids)
				{
					DAL.towTowar towar = ctx.towTowars.Single(t => t.IdTowaru == idTowaru);
					ZmienTowar(ctx, towar);
					if (SELTENIX.ERP.Sys.BO.sysZadanie.DataPortal_UaktualnijPodstepZadania(GuidZadania, ++i, Ids.Count, towar.Nazwa) == 1)
					{
						IsBreak = true;
						return;
					}
				}
			}
		}

		private void ZmienTowar(DAL.DaLinqDataContext ctx, DAL.towTowar towar)
		{
			var kolumny = new List<KeyValuePair<string, object>>();
			Action<bool, string, object> kolumna = (czy, nazwa, wartosc) => { if (czy) kolumny.Add(new KeyValuePair<string, object>(nazwa, wartosc)); };
			kolumna(Wybor.CzyZmianaOpis, "Opis", Wybor.Opis);
			kolumna(Wybor.CzyZmianaPkwiu, "PKWiU", Wybor.Pkwiu);
			kolumna(Wybor.CzyZmianaSww, "SWW", Wybor.Sww);
			kolumna(Wybor.CzyZmianaStanMin, "StanMinimalny", Wybor.StanMin);
			kolumna(Wybor.CzyZmianaStanMax, "StanMaksymalny", Wybor.StanMax);
			kolumna(Wybor.CzyZmianaProducent, "IdProducenta", Wybor.IdProducenta);
			kolumna(Wybor.CzyZmianaIndeksProducenta, "IndeksProducenta", Wybor.IndeksProducenta);
			kolumna(Wybor.CzyZmianaStronaWwwProducenta, "WwwProducenta", Wybor.StronaWwwProducenta);
			kolumna(Wybor.CzyZmianaDostawca, "IdDostawcy", Wybor.IdDostawcy);
			kolumna(Wybor.CzyZmianaIndeksDostawcy, "IndeksDostawcy", Wybor.IndeksDostawcy);
			kolumna(Wybor.CzyZmianaStronaWwwDostawcy, "WwwDostawcy", Wybor.StronaWwwDostawcy);
			kolumna(Wybor.CzyZmianaGrupa, "IdGrupy", Wybor.IdGrupy);
			kolumna(Wybor.CzyZmianaFundusz, "IdFunduszuPromocji", Wybor.IdFunduszu);
			kolumna(Wybor.CzyZmianaKalkulacja, "IdDomyslnejKalkulacji", Wybor.IdKalkulacji);
			kolumna(Wybor.CzyZmianaStawkaVatZakupu, "IdStawkiVatZakupu", Wybor.IdStawkiVatZakupu);
			kolumna(Wybor.CzyZmianaStawkaVatSprzedazy, "IdStawkiVatSprzedazy", Wybor.IdStawkiVatSprzedazy);
			kolumna(Wybor.CzyZmianaCzasRealizacjiDostawy, "CzasRealizacjiDostawy", Wybor.CzasRealizacjiDostawy);
			kolumna(Wybor.CzyZmianaCzyAktywny, "Aktywny", Wybor.CzyAktywny ? 1L : 0L);
			decimal? cenaBazowa = towar.CenaBazowa;
			if (Wybor.CenaBazowaJakZmieniac != 0)
			{
				cenaBazowa = Zmien(towar.CenaBazowa, Wybor.CenaBazowaJakZmieniac, Wybor.CenaBazowaWartosc);
				kolumny.Add(new KeyValuePair<string, object>("CenaBazowa", cenaBazowa));
			}
			if (kolumny.Count > 0)
			{
				// Column names are this command's own; the values go as parameters.
				string set = string.Join(", ", kolumny.Select((k, n) => k.Key + " = {" + n + "}").ToArray());
				var parametry = kolumny.Select(k => k.Value).Concat(new object[] { towar.IdTowaru }).ToArray();
				ctx.ExecuteCommand("update dbo.towTowar set " + set + " where IdTowaru = {" + kolumny.Count + "}", parametry);
			}

			int? idStawkiVat = Wybor.CzyZmianaStawkaVatSprzedazy ? Wybor.IdStawkiVatSprzedazy : towar.IdStawkiVatSprzedazy;
			DAL.sloStawkaVat stawka = idStawkiVat == null ? null : ctx.sloStawkaVats.SingleOrDefault(s => s.IdStawkiVat == idStawkiVat);
			decimal vat = stawka == null ? 0m : (stawka.Wartosc ?? 0m);
			foreach (ZmianaCenySprzedazy zmiana in Wybor.CenySprzedazy.Where(c => c.JakZmienic != 0))
			{
				DAL.towCenaTowaru cena = ctx.towCenaTowarus.SingleOrDefault(c => c.IdTowaru == towar.IdTowaru && c.IdTypuCeny == zmiana.IdTypuCeny);
				if (cena != null)
					ZmienCene(ctx, cena, zmiana, cenaBazowa, vat);
			}

			if (Wybor.ParametrJakZmieniac != 0 && Wybor.ParametrKtoryZmianiac > 0 && Wybor.ParametrKtoryZmianiac < KolumnyParametru.Length)
			{
				string kolumnaParametru = KolumnyParametru[Wybor.ParametrKtoryZmianiac];
				foreach (DAL.towJednostkaMiary jednostka in ctx.towJednostkaMiarys.Where(j => j.IdTowaru == towar.IdTowaru && j.IdJednostkiPodstawowej == Wybor.IdJednostki).ToList())
				{
					decimal? stara = (decimal?)typeof(DAL.towJednostkaMiary).GetProperty(kolumnaParametru).GetValue(jednostka, null);
					ctx.ExecuteCommand("update dbo.towJednostkaMiary set " + kolumnaParametru + " = {0} where IdJednostkiMiary = {1}", Zmien(stara, Wybor.ParametrJakZmieniac, Wybor.ParametrWartosc), jednostka.IdJednostkiMiary);
				}
			}

			foreach (ZmianaWidocznosciMagazynu magazyn in Wybor.Magazyny.Where(m => m.CzyZaznaczony))
			{
				if (ctx.towTowarMagazyns.Any(tm => tm.IdTowaru == towar.IdTowaru && tm.IdMagazynu == magazyn.IdMagazynu))
					ctx.updatetowTowarMagazyn(towar.IdTowaru, magazyn.IdMagazynu, !magazyn.CzyWidoczny, Ops.CurrentSession.UserIdInt);
				else
					ctx.addtowTowarMagazyn(towar.IdTowaru, magazyn.IdMagazynu, !magazyn.CzyWidoczny, Ops.CurrentSession.UserIdInt);
			}

			ZmienDaneSklepu(ctx, towar);
		}

		/// <summary>
		/// Zmienia wskazaną kwotę ceny; netto i brutto wynikają z siebie przez stawkę VAT, marża i narzut z ceny
		/// bazowej (netto w walucie ceny razy jej kurs).
		/// </summary>
		private static void ZmienCene(DAL.DaLinqDataContext ctx, DAL.towCenaTowaru cena, ZmianaCenySprzedazy zmiana, decimal? cenaBazowa, decimal vat)
		{
			decimal kurs = cena.KursWaluty ?? 1m;
			decimal? netto = cena.CenaNetto, brutto = cena.CenaBrutto, marza = cena.Marza, narzut = cena.Narzut;
			switch (zmiana.CoZmienic)
			{
				case 0:
					brutto = Zmien(brutto, zmiana.JakZmienic, zmiana.Wartosc);
					netto = brutto == null ? (decimal?)null : KalkulacjeCen.ObliczNetto(brutto.Value, vat, 2);
					break;
				case 1:
					netto = Zmien(netto, zmiana.JakZmienic, zmiana.Wartosc);
					brutto = netto == null ? (decimal?)null : KalkulacjeCen.ObliczBrutto(netto.Value, vat, 2);
					break;
				case 2:
					marza = Zmien(marza, zmiana.JakZmienic, zmiana.Wartosc);
					narzut = marza == null ? (decimal?)null : KalkulacjeCen.ObliczNarzutNaPodstawieMarzy(marza.Value);
					break;
				case 3:
					narzut = Zmien(narzut, zmiana.JakZmienic, zmiana.Wartosc);
					break;
			}
			if (zmiana.CoZmienic >= 2 && cenaBazowa != null && narzut != null)
			{
				netto = Math.Round(cenaBazowa.Value * (1 + narzut.Value / 100m) / kurs, 2);
				brutto = KalkulacjeCen.ObliczBrutto(netto.Value, vat, 2);
			}
			if (cenaBazowa != null && cenaBazowa.Value != 0m && netto != null)
			{
				narzut = KalkulacjeCen.ObliczProcentNarzutu(netto.Value * kurs, cenaBazowa.Value);
				marza = KalkulacjeCen.ObliczProcentMarzy(netto.Value * kurs, cenaBazowa.Value);
			}
			ctx.updatetowCenaTowaru(cena.IdTowaru, cena.IdTypuCeny, netto, brutto, marza, narzut, cena.KursWaluty, Ops.CurrentSession.UserIdInt);
		}

		/// <summary>
		/// Dane sklepu: dostępność; nazwa i opis przepisane z towaru (1) albo tylko, gdy w sklepie są puste (2).
		/// </summary>
		private void ZmienDaneSklepu(DAL.DaLinqDataContext ctx, DAL.towTowar towar)
		{
			bool czyNazwa = Wybor.CzyZmianaEcNazwaOperator && Wybor.EcNazwaOperator != 0;
			bool czyOpis = Wybor.CzyZmianaEcOpisOperator && Wybor.EcOpisOperator != 0;
			if (!Wybor.CzyZmianaEcCzyDostepny && !czyNazwa && !czyOpis)
				return;
			DAL.towTowarEc ec = ctx.towTowarEcs.SingleOrDefault(e => e.IdTowaru == towar.IdTowaru);
			bool dostepny = ec != null && ec.CzyDostepny;
			string nazwa = ec == null ? null : ec.Nazwa, opis = ec == null ? null : ec.Opis, opisKrotki = ec == null ? null : ec.OpisKrotki;
			if (Wybor.CzyZmianaEcCzyDostepny)
				dostepny = Wybor.EcCzyDostepny;
			if (czyNazwa && (Wybor.EcNazwaOperator == 1 || string.IsNullOrEmpty(nazwa)))
				nazwa = towar.Nazwa;
			if (czyOpis && (Wybor.EcOpisOperator == 1 || string.IsNullOrEmpty(opis)))
				opis = towar.Opis;
			if (ec == null)
				ctx.addtowTowarEc(towar.IdTowaru, dostepny, nazwa, opis, opisKrotki, Ops.CurrentSession.UserIdInt);
			else
				ctx.updatetowTowarEc(towar.IdTowaru, dostepny, nazwa, opis, opisKrotki, Ops.CurrentSession.UserIdInt);
		}
	}
}
