using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Helpers;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Powielenie faktury <see cref="IdDokumentu"/>: nowa (niezapisana) faktura tego typu z jej stronami i pozycjami,
	/// do edycji; <see cref="Komunikaty"/> - towary, których ilości brak na magazynie.
	/// </summary>
	[Serializable]
	public class PowielFakture : CommandBase
	{
		public static LocalizationKey lkBrakTowaruNaMagazynie = new LocalizationKey("SELTENIX.ERP.Mag.BO") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "BrakTowaruNaMagazynie", PL = "Na magazynie brak ilości towaru z faktury wzorcowej." };

		public PowielFakture(long idDokumentu)
		{
			IdDokumentu = idDokumentu;
			Komunikaty = new List<PowielInfo>();
		}

		public long IdDokumentu { get; private set; }
		public hanDokumentHandlowy HanDokumentHandlowy { get; private set; }
		public List<PowielInfo> Komunikaty { get; private set; }

		protected override void DataPortal_Execute()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				HanDokumentHandlowy = Powiel(ctx, IdDokumentu, DateTime.Now, null, Komunikaty);
		}

		/// <summary>
		/// Nowa faktura z dniem <paramref name="data"/> wg faktury <paramref name="idDokumentu"/>. Pozycja towaru, którego
		/// dostępna ilość na magazynie (stan bez zablokowanej, zarezerwowanej i w edycji) jest mniejsza, dostaje komunikat;
		/// <paramref name="tryb"/>: null - pozycja zostaje, 0 - faktury nie ma (null), 1 - ilość do dostępnej (bez niej - bez pozycji).
		/// </summary>
		internal static hanDokumentHandlowy Powiel(DAL.DaLinqDataContext ctx, long idDokumentu, DateTime data, int? tryb, List<PowielInfo> komunikaty)
		{
			hanDokumentHandlowy wzor = hanDokumentHandlowy.Get(idDokumentu, ctx);
			hanDokumentHandlowy nowa = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria((TypDokumentuEnum)(wzor.IdTypuDokumentu ?? 0), wzor.Wystawil));
			nowa.DataWystawienia = data;
			nowa.DataSprzedazy = data;
			int lp = 0;
			foreach (hanPozycjaDokumentuHandlowego z in wzor.hanPozycjaDokumentuHandlowegos.ToList())
			{
				decimal ilosc = z.Ilosc ?? 0;
				long? idLokalizacji = z.IdLokalizacjiMagazynu ?? wzor.IdLokalizacjiMagazynu;
				if (z.RodzajTowaru == (byte)RodzajTowaru.Towar && idLokalizacji.HasValue)
				{
					long idTowaru = z.IdTowaru ?? 0;
					decimal dostepna = ctx.magStanMagazynus.Where(s => s.IdTowaru == idTowaru && s.IdLokalizacji == idLokalizacji.Value)
						.Select(s => (decimal?)(s.Ilosc - s.IloscZablokowana - s.IloscZarezerwowana - s.IloscWEdycji)).Sum() ?? 0;
					if (dostepna < (z.IloscWJednostcePodstawowej ?? ilosc))
					{
						decimal przelicznik = z.Przelicznik ?? 1;
						decimal iloscDostepna = Math.Max(0, przelicznik == 0 ? dostepna : dostepna / przelicznik);
						komunikaty.Add(new PowielInfo { LP = ++lp, NumerDokumentu = wzor.Numer, NazwaKontrahenta = wzor.NazwaKontrahenta, NazwaTowaru = z.Nazwa, IloscNaWzorce = z.Ilosc, IloscNaFakturze = tryb == 1 ? iloscDostepna : z.Ilosc, Komunikat = lkBrakTowaruNaMagazynie.Encode(), Uwaga = true });
						if (tryb == 0)
							return null;
						if (tryb == 1)
						{
							if (iloscDostepna == 0)
								continue;
							ilosc = iloscDostepna;
						}
					}
				}
				hanPozycjaDokumentuHandlowego p = nowa.KopiujPozycje(z);
				p.Ilosc = ilosc;
			}
			nowa.KopiujNaglowek(wzor);
			nowa.PrzeliczPodsumowania();
			return nowa;
		}
	}

	/// <summary>
	/// Powielenie faktur (identyfikatory po przecinku) z dniem <see cref="Data"/> i zapis nowych faktur; <see cref="Tryb"/>
	/// jak w <see cref="PowielFakture.Powiel"/> (0 - pominięcie faktury przy braku towaru, 1 - ilości do dostępnych).
	/// <see cref="Komunikaty"/> - braki towarów i powstałe faktury.
	/// </summary>
	[Serializable]
	public class PowielenieFaktur : CommandBase
	{
		public static LocalizationKey lkFakturaPominieta = new LocalizationKey("SELTENIX.ERP.Mag.BO") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "FakturaPominietaBrakTowaru", PL = "Faktura nie została powielona: brak towaru na magazynie." };
		public static LocalizationKey lkFakturaPowielona = new LocalizationKey("SELTENIX.ERP.Mag.BO") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "FakturaPowielona", PL = "Faktura została powielona." };

		public PowielenieFaktur(Guid idZadania, string idDokumentow, DateTime data, int tryb)
		{
			IdZadania = idZadania;
			IdDokumentow = idDokumentow;
			Data = data;
			Tryb = tryb;
			Komunikaty = new List<PowielInfo>();
		}

		public Guid IdZadania { get; private set; }
		public string IdDokumentow { get; private set; }
		public DateTime Data { get; private set; }
		public int Tryb { get; private set; }
		public List<PowielInfo> Komunikaty { get; private set; }

		protected override void DataPortal_Execute()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				foreach (string id in (IdDokumentow ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
				{
					long idDokumentu = long.Parse(id.Trim());
					var braki = new List<PowielInfo>();
					hanDokumentHandlowy nowa = PowielFakture.Powiel(ctx, idDokumentu, Data, Tryb, braki);
					Komunikaty.AddRange(braki);
					DAL.hanDokumentHandlowy wzor = ctx.hanDokumentHandlowys.Where(d => d.IdDokumentu == idDokumentu).Single();
					var info = new PowielInfo { LP = Komunikaty.Count + 1, NumerDokumentu = wzor.Numer, NazwaKontrahenta = wzor.NazwaKontrahenta };
					if (nowa == null)
					{
						info.Komunikat = lkFakturaPominieta.Encode();
						info.Uwaga = true;
					}
					else
					{
						nowa = nowa.Save();
						info.Komunikat = lkFakturaPowielona.Encode();
						info.IdNowejFaktury = nowa.IdDokumentu;
						info.NumerNowegoDokumentu = nowa.Numer;
					}
					Komunikaty.Add(info);
				}
		}
	}
}
