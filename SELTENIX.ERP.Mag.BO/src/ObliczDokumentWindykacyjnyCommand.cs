using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Wylicza pozycje dokumentu windykacyjnego: należności kontrahenta w walucie dokumentu, których termin płatności
	/// minął przed datą dokumentu, z wpłatami do tej daty; odsetki od salda w każdym okresie zwłoki (od terminu do
	/// wpłaty, od wpłaty do kolejnej, od ostatniej do daty dokumentu), według indywidualnej stopy rocznej albo stóp
	/// tabeli odsetek karnych w okresach ich obowiązywania (rok 365 dni).
	/// </summary>
	[Serializable]
	public partial class ObliczDokumentWindykacyjnyCommand : CommandBase
	{
		public long IdKontrahenta { get; set; }
		public DateTime Data { get; set; }
		public decimal IndywidualnaStopaRoczna { get; set; }
		public SposobObliczniaOdsetekEnum SposobNaliczniaOdsetek { get; set; }
		public int IdTypuDokumentu { get; set; }
		public int IdTabeliOdsetek { get; set; }
		public int IdWaluty { get; set; }

		/// <summary>Wyliczone pozycje, w kolejności rozrachunków i okresów.</summary>
		public List<ObliczonaPozycjaWindykacyjna> ObliczonePozycjeWindykacyjne { get; private set; }

		public void BeginExecute(EventHandler<DataPortalResult<ObliczDokumentWindykacyjnyCommand>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		protected override void DataPortal_Execute()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				List<DAL.finOdsetkiKarne> stopy = SposobNaliczniaOdsetek == SposobObliczniaOdsetekEnum.WedlugTabeliOdsetekKarnych
					? ctx.finOdsetkiKarnes.Where(o => o.IdTabeli == IdTabeliOdsetek).OrderBy(o => o.DataOd).ToList()
					: new List<DAL.finOdsetkiKarne>();
				ObliczonePozycjeWindykacyjne = new List<ObliczonaPozycjaWindykacyjna>();
				var rozrachunki = ctx.hanRozrachuneks.Where(r => r.IdPodmiotu == IdKontrahenta && r.Typ == 1 && r.IdWaluty == IdWaluty
					&& r.TerminPlatnosci != null && r.TerminPlatnosci < Data).OrderBy(r => r.TerminPlatnosci).ToList();
				foreach (DAL.hanRozrachunek r in rozrachunki)
				{
					var wplaty = ctx.hanTransakcjas.Where(t => t.IdRozrachunku == r.IdRozrachunku && t.Data != null && t.Data <= Data)
						.OrderBy(t => t.Data).ToList();
					DateTime od = r.TerminPlatnosci.Value.Date;
					decimal saldo = r.Kwota ?? 0;
					foreach (DAL.hanTransakcja w in wplaty)
					{
						decimal kwota = Math.Abs(w.Kwota ?? 0);
						if (w.Data.Value.Date > od && saldo > 0)
						{
							DodajOkres(r, od, w.Data.Value.Date, saldo, saldo - kwota, w.Data, kwota, stopy);
							od = w.Data.Value.Date;
						}
						saldo -= kwota;
					}
					if (saldo > 0 && Data.Date > od)
						DodajOkres(r, od, Data.Date, saldo, saldo, null, null, stopy);
				}
			}
		}

		/// <summary>
		/// Pozycje okresu zwłoki od..do przy saldzie saldoDoObliczen: przy tabeli odsetek jedna na każdą stopę
		/// obowiązującą w okresie; wpłata kończąca okres i saldo po niej w ostatniej.
		/// </summary>
		private void DodajOkres(DAL.hanRozrachunek r, DateTime od, DateTime doDnia, decimal saldoDoObliczen, decimal saldoPo, DateTime? dataWplaty, decimal? kwotaWplaty, List<DAL.finOdsetkiKarne> stopy)
		{
			var okresy = new List<Tuple<DateTime, DateTime, decimal>>();
			if (SposobNaliczniaOdsetek == SposobObliczniaOdsetekEnum.WedlugIndywidualnejStopyRocznej)
				okresy.Add(Tuple.Create(od, doDnia, IndywidualnaStopaRoczna));
			else
			{
				for (int i = 0; i < stopy.Count; i++)
				{
					DateTime poczatek = stopy[i].DataOd.GetValueOrDefault().Date > od ? stopy[i].DataOd.GetValueOrDefault().Date : od;
					DateTime koniec = i + 1 < stopy.Count && stopy[i + 1].DataOd.GetValueOrDefault().Date < doDnia ? stopy[i + 1].DataOd.GetValueOrDefault().Date : doDnia;
					if (koniec > poczatek)
						okresy.Add(Tuple.Create(poczatek, koniec, stopy[i].Stopa));
				}
			}
			for (int i = 0; i < okresy.Count; i++)
			{
				bool ostatni = i == okresy.Count - 1;
				int dni = (okresy[i].Item2 - okresy[i].Item1).Days;
				ObliczonePozycjeWindykacyjne.Add(new ObliczonaPozycjaWindykacyjna
				{
					IdRozrachunku = r.IdRozrachunku,
					NumerRozrachunku = r.Numer,
					DataRozrachunku = r.DataWystawienia,
					KwotaRozrachunku = r.Kwota,
					TerminPlatnosci = r.TerminPlatnosci,
					SaldoRozrachunku = r.Saldo,
					DataOd = okresy[i].Item1,
					DataDo = okresy[i].Item2,
					Stopa = okresy[i].Item3,
					IloscDniZwloki = dni,
					SaldoDoObliczen = saldoDoObliczen,
					Odsetki = ObliczOdsetki(saldoDoObliczen, okresy[i].Item3, dni),
					Saldo = ostatni ? saldoPo : saldoDoObliczen,
					DataWplaty = ostatni ? dataWplaty : null,
					KwotaWplaty = ostatni ? kwotaWplaty : null,
				});
			}
		}

		/// <summary>Odsetki od kwoty przy stopie rocznej (w procentach) za podaną liczbę dni, zaokrąglone do groszy.</summary>
		public static decimal ObliczOdsetki(decimal kwota, decimal stopaRoczna, int dni)
		{
			return Math.Round(kwota * stopaRoczna / 100m * dni / 365m, 2, MidpointRounding.AwayFromZero);
		}
	}

	/// <summary>Pozycja wyliczona przez ObliczDokumentWindykacyjnyCommand.</summary>
	[Serializable]
	public class ObliczonaPozycjaWindykacyjna
	{
		public long? IdRozrachunku { get; set; }
		public string NumerRozrachunku { get; set; }
		public DateTime? DataRozrachunku { get; set; }
		public decimal? KwotaRozrachunku { get; set; }
		public DateTime? TerminPlatnosci { get; set; }
		public DateTime? DataWplaty { get; set; }
		public decimal? KwotaWplaty { get; set; }
		public decimal Saldo { get; set; }
		public decimal? SaldoDoObliczen { get; set; }
		public int? IloscDniZwloki { get; set; }
		public decimal Odsetki { get; set; }
		public decimal? Stopa { get; set; }
		public DateTime? DataOd { get; set; }
		public DateTime? DataDo { get; set; }
		public decimal? SaldoRozrachunku { get; set; }
	}
}
