using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Aktualny kurs waluty typu ceny, którym przelicza się ceny tego typu: z tabeli kursów typu ceny (gdy ją ma),
	/// inaczej ostatni kurs banku typu ceny (bez banku: NBP) do dziś; rodzaj kursu (zakupu, średni, sprzedaży) wg typu
	/// ceny, bez niego średni dla NBP, sprzedaży dla innego banku. Typ ceny w walucie bazowej: 1; brak kursu: 0.
	/// </summary>
	[Serializable]
	public partial class AktualnyKursDoKalkulacjiCen : CommandBase
	{
		public AktualnyKursDoKalkulacjiCen(int idTypuCeny)
		{
			IdTypuCeny = idTypuCeny;
		}

		public int IdTypuCeny { get; private set; }

		public decimal KursWaluty { get; private set; }

		[DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DAL.towTypCeny typ = ctx.towTypCenys.Single(t => t.IdTypuCeny == IdTypuCeny);
				if (typ.IdWaluty == null || ctx.finWalutas.Any(w => w.IdWaluty == typ.IdWaluty && w.CzyWalutaBazowa))
				{
					KursWaluty = 1;
					return;
				}
				IQueryable<DAL.finKursWalut> kursy = ctx.finKursWaluts.Where(k => k.IdWaluty == typ.IdWaluty);
				long idBanku = typ.IdBanku ?? Konfig.IdBankuNBP;
				if (typ.IdTabeliKursow != null)
					kursy = kursy.Where(k => k.IdTabeli == typ.IdTabeliKursow);
				else
				{
					DateTime dzis = (DateTime.UtcNow + Ops.CurrentSession.UtcOffset).Date;
					kursy = kursy.Where(k => k.IdBanku == idBanku && k.Data <= dzis);
				}
				DAL.finKursWalut kurs = kursy.OrderByDescending(k => k.Data).FirstOrDefault();
				if (kurs == null)
					return;
				decimal? wartosc;
				switch ((finKursWalut.RodzajKursuWalutEnum?)typ.RodzajKursu)
				{
					case finKursWalut.RodzajKursuWalutEnum.Zakupu: wartosc = kurs.KursZakupu; break;
					case finKursWalut.RodzajKursuWalutEnum.SrednioMiesieczny: wartosc = kurs.KursSredni; break;
					case finKursWalut.RodzajKursuWalutEnum.Sprzedazy: wartosc = kurs.KursSprzedazy; break;
					default: wartosc = idBanku == Konfig.IdBankuNBP ? kurs.KursSredni : kurs.KursSprzedazy; break;
				}
				KursWaluty = wartosc ?? 0;
			}
		}
	}
}
