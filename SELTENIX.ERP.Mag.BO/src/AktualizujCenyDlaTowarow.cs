using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Przelicza ceny zaznaczonych towarów: cenę bazową wg domyślnej kalkulacji towaru (tylko gdy wyższa, jeśli
	/// PrzeliczajTylkoJesliWieksza; bez tego kroku, gdy CzyAktualizowacTylkoKursy), kursy walut cen na aktualne kursy typów
	/// cen i ceny sprzedaży (nie stałe) z ceny bazowej, narzutu typu ceny i stawki VAT sprzedaży.
	/// </summary>
	[Serializable]
	public partial class AktualizujCenyDlaTowarow : CommandBase
	{
		public List<long> IdTowarowLista { get; set; }
		public bool CzyAktualizowacTylkoKursy { get; set; }
		public bool PrzeliczajTylkoJesliWieksza { get; set; }

		public void BeginExecute(EventHandler<DataPortalResult<AktualizujCenyDlaTowarow>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		[DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			if (IdTowarowLista == null) return;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				foreach (long idTowaru in IdTowarowLista)
				{
					DAL.towTowar towar = ctx.towTowars.Single(t => t.IdTowaru == idTowaru);
					decimal? cenaBazowa = towar.CenaBazowa;
					if (!CzyAktualizowacTylkoKursy && towar.IdDomyslnejKalkulacji != null)
					{
						DAL.towDefinicjaKalkulatoraCen definicja = ctx.towDefinicjaKalkulatoraCens.Single(d => d.IdDefinicji == towar.IdDomyslnejKalkulacji);
						decimal? wartosc = ObliczKalkulacjeCenDlaTowaru.Oblicz(ctx.Connection, definicja.SQL, idTowaru);
						if (wartosc != null && (!PrzeliczajTylkoJesliWieksza || wartosc > (cenaBazowa ?? 0)))
						{
							cenaBazowa = wartosc;
							ctx.ExecuteCommand("update dbo.towTowar set CenaBazowa = {0} where IdTowaru = {1}", cenaBazowa, idTowaru);
						}
					}
					decimal vat = towar.sloStawkaVatSprzedazy == null ? 0m : (towar.sloStawkaVatSprzedazy.Wartosc ?? 0m);
					foreach (DAL.towCenaTowaru cena in towar.towCenaTowarus.ToList())
					{
						towCenaTowaru biezaca = towCenaTowaru.Get(cena);
						decimal? kurs = biezaca.KursWalutyAktualny ?? cena.KursWaluty;
						decimal? netto = cena.CenaNetto, brutto = cena.CenaBrutto;
						if (!biezaca.CzyStalaCena && cenaBazowa != null)
						{
							netto = Math.Round(cenaBazowa.Value * (1 + (cena.Narzut ?? 0m) / 100m) / (kurs ?? 1m), 2);
							brutto = Helpers.KalkulacjeCen.ObliczBrutto(netto.Value, vat, 2);
						}
						ctx.updatetowCenaTowaru(cena.IdTowaru, cena.IdTypuCeny, netto, brutto, cena.Marza, cena.Narzut, kurs, Ops.CurrentSession.UserIdInt);
					}
				}
			}
		}
	}
}
