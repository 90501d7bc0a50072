using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>Kryteria, z którymi utworzono ten nowy dokument (<see cref="FsDetalCriteria"/>, <see cref="FakturaZaliczkowaCriteria"/>); null - inne.</summary>
		public CriteriaBase criteria;

		/// <summary>Kryteria nowej faktury do paragonów <see cref="IdDokumentu"/> (bez paragonów - pusta faktura do paragonów).</summary>
		[Serializable]
		public class FsDetalCriteria : CriteriaBase
		{
			public FsDetalCriteria(params long[] idDokumentu)
				: base(typeof(hanDokumentHandlowy))
			{
				IdDokumentu = idDokumentu;
			}

			public long[] IdDokumentu { get; private set; }
		}

		/// <summary>
		/// Kryteria nowej faktury typu <see cref="IdTypuDokumentu"/> (zaliczkowej, końcowej) do zamówienia
		/// <see cref="IdZamowienia"/>; <see cref="ZPozycjami"/> - z pozycjami zamówienia.
		/// </summary>
		[Serializable]
		public class FakturaZaliczkowaCriteria : CriteriaBase
		{
			public FakturaZaliczkowaCriteria(long idZamowienia, string wystawil, int idTypuDokumentu, bool zPozycjami)
				: base(typeof(hanDokumentHandlowy))
			{
				IdZamowienia = idZamowienia;
				Wystawil = wystawil;
				IdTypuDokumentu = idTypuDokumentu;
				ZPozycjami = zPozycjami;
			}

			/// <summary>Kryteria faktury z pozycjami zamówienia.</summary>
			public FakturaZaliczkowaCriteria(long idZamowienia, string wystawil, int idTypuDokumentu)
				: this(idZamowienia, wystawil, idTypuDokumentu, true)
			{
			}

			public long IdZamowienia { get; private set; }
			public string Wystawil { get; private set; }
			public int IdTypuDokumentu { get; private set; }
			public bool ZPozycjami { get; private set; }
		}

		/// <summary>Tworzy asynchronicznie nową fakturę do paragonów.</summary>
		public static void BeginNew(FsDetalCriteria criteria, EventHandler<DataPortalResult<hanDokumentHandlowy>> handlercompleted)
		{
			DataPortal.BeginCreate<hanDokumentHandlowy>(criteria, (o, e) =>
			{
				if (e.Error == null)
					e.Object.MarkClean();
				handlercompleted(o, e);
			});
		}

		/// <summary>Tworzy asynchronicznie nową fakturę do zamówienia.</summary>
		public static void BeginNew(FakturaZaliczkowaCriteria criteria, EventHandler<DataPortalResult<hanDokumentHandlowy>> handlercompleted)
		{
			DataPortal.BeginCreate<hanDokumentHandlowy>(criteria, (o, e) =>
			{
				if (e.Error == null)
					e.Object.MarkClean();
				handlercompleted(o, e);
			});
		}

		/// <summary>Faktura do paragonów: strony, waluta i miejsca z pierwszego paragonu.</summary>
		private void DataPortal_Create(FsDetalCriteria criteria)
		{
			DataPortal_Create();
			this.criteria = criteria;
			IdTypuDokumentu = (int)TypDokumentuEnum.FakturaDoParagonu;
			if (criteria.IdDokumentu == null || criteria.IdDokumentu.Length == 0)
				return;
			long id = criteria.IdDokumentu[0];
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DAL.hanDokumentHandlowy paragon = ctx.hanDokumentHandlowys.Where(d => d.IdDokumentu == id).Single();
				IdKontrahenta = paragon.IdKontrahenta;
				IdPlatnika = paragon.IdPlatnika;
				NazwaKontrahenta = paragon.NazwaKontrahenta;
				NipKontrahenta = paragon.NipKontrahenta;
				UlicaLokalKontrahenta = paragon.UlicaLokalKontrahenta;
				MiejscowoscKontrahenta = paragon.MiejscowoscKontrahenta;
				KodPocztowyKontrahenta = paragon.KodPocztowyKontrahenta;
				TypIdentVATKontrahenta = paragon.TypIdentVATKontrahenta;
				SposobWyliczaniaDokumentu = paragon.SposobWyliczaniaDokumentu;
				IdWaluty = paragon.IdWaluty;
				IdLokalizacjiSprzedazy = paragon.IdLokalizacjiSprzedazy;
				IdLokalizacjiMagazynu = paragon.IdLokalizacjiMagazynu;
			}
		}

		/// <summary>Faktura do zamówienia: kontrahent, waluta, lokalizacja i rachunek z zamówienia, a z <see cref="FakturaZaliczkowaCriteria.ZPozycjami"/> - jego pozycje.</summary>
		private void DataPortal_Create(FakturaZaliczkowaCriteria criteria)
		{
			DataPortal_Create();
			this.criteria = criteria;
			IdTypuDokumentu = criteria.IdTypuDokumentu;
			if (!string.IsNullOrEmpty(criteria.Wystawil))
				Wystawil = criteria.Wystawil;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DAL.hanZamowienie z = ctx.hanZamowienies.Where(d => d.IdZamowienia == criteria.IdZamowienia).Single();
				IdZamowienia = z.IdZamowienia;
				if (z.IdKontrahenta.HasValue)
				{
					IdKontrahenta = z.IdKontrahenta.Value;
					IdPlatnika = z.IdKontrahenta.Value;
				}
				NazwaKontrahenta = z.NazwaKontrahenta;
				NipKontrahenta = z.NipKontrahenta;
				UlicaLokalKontrahenta = z.UlicaLokalKontrahenta;
				MiejscowoscKontrahenta = z.MiejscowoscKontrahenta;
				KodPocztowyKontrahenta = z.KodPocztowyKontrahenta;
				TypIdentVATKontrahenta = z.TypIdentVATKontrahenta;
				SposobWyliczaniaDokumentu = z.SposobWyliczaniaDokumentu;
				IdWaluty = z.IdWaluty;
				IdLokalizacjiSprzedazy = z.IdLokalizacji;
				IdRachunkuBankowego = z.IdRachunkuBankowego;
				IdOpiekuna = z.IdOpiekuna;
				if (!criteria.ZPozycjami)
					return;
				foreach (DAL.hanPozycjaZamowienia zp in ctx.hanPozycjaZamowienias.Where(p => p.IdZamowienia == criteria.IdZamowienia).OrderBy(p => p.LP))
				{
					hanPozycjaDokumentuHandlowego p = hanPozycjaDokumentuHandlowegos.AddNew();
					p.LP = zp.LP;
					p.IdTowaru = zp.IdTowaru;
					p.Nazwa = zp.Nazwa;
					p.Indeks = zp.Indeks;
					p.RodzajTowaru = zp.RodzajTowaru;
					p.Opis = zp.Opis;
					p.IdJednostkiMiary = zp.IdJednostkiMiary;
					p.Przelicznik = zp.Przelicznik;
					p.Ilosc = zp.Ilosc;
					p.IloscWJednostcePodstawowej = zp.IloscWJednostcePodstawowej;
					p.CenaNetto = zp.CenaNetto;
					p.CenaBrutto = zp.CenaBrutto;
					p.Rabat = zp.Rabat;
					p.CenaNettoPoRabacie = zp.CenaNettoPoRabacie;
					p.CenaBruttoPoRabacie = zp.CenaBruttoPoRabacie;
					p.IdStawkiVat = zp.IdStawkiVat;
					p.WartoscStawkiVat = zp.WartoscStawkiVat;
					p.WartoscNetto = zp.WartoscNetto;
					p.WartoscBrutto = zp.WartoscBrutto;
					p.WartoscNettoBazowa = zp.WartoscNettoBazowa;
					p.WartoscBruttoBazowa = zp.WartoscBruttoBazowa;
					p.IdMetodyWydawaniaTowaru = zp.IdMetodyWydawaniaTowaru;
					p.IdLokalizacjiMagazynu = zp.IdLokalizacjiMagazynu;
					p.IdPartii = zp.IdPartii;
					p.WagaBrutto = zp.WagaBrutto;
				}
				PrzeliczPodsumowania();
			}
		}
	}
}
