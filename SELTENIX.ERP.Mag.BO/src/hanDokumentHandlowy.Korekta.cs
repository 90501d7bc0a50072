using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>Kryteria nowej korekty dokumentu <see cref="IdDokumentu"/> (dokumentu albo jednej z jego korekt).</summary>
		[Serializable]
		public class KorektaCriteria : CriteriaBase
		{
			public KorektaCriteria(long idDokumentu)
				: base(typeof(hanDokumentHandlowy))
			{
				IdDokumentu = idDokumentu;
			}

			public long IdDokumentu { get; private set; }
		}

		/// <summary>
		/// Kryteria nowej korekty zaliczki (faktury zaliczkowej albo pro forma <see cref="IdDokumentu"/>)
		/// typu <see cref="IdTypuDokumentu"/>; <see cref="Proforma"/> - korygowany dokument jest pro forma.
		/// </summary>
		[Serializable]
		public class KorektaZaliczkiCriteria : CriteriaBase
		{
			public KorektaZaliczkiCriteria(long idDokumentu, int idTypuDokumentu, bool proforma)
				: base(typeof(hanDokumentHandlowy))
			{
				IdDokumentu = idDokumentu;
				IdTypuDokumentu = idTypuDokumentu;
				Proforma = proforma;
			}

			public long IdDokumentu { get; private set; }
			public int IdTypuDokumentu { get; private set; }
			public bool Proforma { get; private set; }
		}

		/// <summary>Tworzy nową korektę dokumentu (jak New(TypDokumentuCriteria)).</summary>
		public static hanDokumentHandlowy New(KorektaCriteria criteria)
		{
			hanDokumentHandlowy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanDokumentHandlowy();
				obj.DataPortal_Create(criteria);
			}
			else
				obj = DataPortal.Create<hanDokumentHandlowy>(criteria);
			obj.MarkClean();
			return obj;
		}

		/// <summary>Tworzy asynchronicznie nową korektę dokumentu.</summary>
		public static void BeginNew(KorektaCriteria criteria, EventHandler<DataPortalResult<hanDokumentHandlowy>> handlercompleted)
		{
			DataPortal.BeginCreate<hanDokumentHandlowy>(criteria, (o, e) =>
			{
				if (e.Error == null)
					e.Object.MarkClean();
				handlercompleted(o, e);
			});
		}

		/// <summary>Tworzy asynchronicznie nową korektę zaliczki.</summary>
		public static void BeginNew(KorektaZaliczkiCriteria criteria, EventHandler<DataPortalResult<hanDokumentHandlowy>> handlercompleted)
		{
			DataPortal.BeginCreate<hanDokumentHandlowy>(criteria, (o, e) =>
			{
				if (e.Error == null)
					e.Object.MarkClean();
				handlercompleted(o, e);
			});
		}

		private void DataPortal_Create(KorektaCriteria criteria)
		{
			DataPortal_Create();
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				hanDokumentHandlowy korygowany = OstatniaKorekta(criteria.IdDokumentu, ctx);
				UtworzKorekte(korygowany, wspTypDokumentu.GetTypKorektyDokumentu(korygowany.IdTypuDokumentu));
			}
		}

		private void DataPortal_Create(KorektaZaliczkiCriteria criteria)
		{
			DataPortal_Create();
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				UtworzKorekte(OstatniaKorekta(criteria.IdDokumentu, ctx), (TypDokumentuEnum)criteria.IdTypuDokumentu);
		}

		/// <summary>
		/// Dokument, który koryguje nowa korekta: ostatnia korekta dokumentu oryginalnego (korekta dotyczy
		/// stanu po poprzednich korektach), a bez korekt - sam dokument.
		/// </summary>
		private static hanDokumentHandlowy OstatniaKorekta(long idDokumentu, DAL.DaLinqDataContext ctx)
		{
			long idOryginalu = ctx.hanDokumentHandlowys.Where(d => d.IdDokumentu == idDokumentu).Select(d => d.IdDokOryginalnego ?? d.IdDokumentu).Single();
			long idOstatniego = ctx.hanDokumentHandlowys.Where(d => d.IdDokOryginalnego == idOryginalu).Select(d => (long?)d.IdDokumentu).Max() ?? idOryginalu;
			hanDokumentHandlowy korygowany = Get(idOstatniego, ctx);
			korygowany.hanPozycjaDokumentuHandlowegos.ToList();
			return korygowany;
		}

		/// <summary>
		/// Wypełnia tę (nową) korektę typu <paramref name="typKorekty"/> z dokumentu <paramref name="korygowany"/>:
		/// strony, waluta, kursy i miejsca dokumentu, a pozycje - kopie pozycji korygowanych (stan przed korektą,
		/// do zmiany w edycji), każda wskazuje pozycję korygowaną i pozycję dokumentu oryginalnego.
		/// </summary>
		public void UtworzKorekte(hanDokumentHandlowy korygowany, TypDokumentuEnum typKorekty)
		{
			IdTypuDokumentu = (int)typKorekty;
			IdDokOryginalnego = korygowany.IdDokOryginalnego ?? korygowany.IdDokumentu;
			IdDokKorygowanego = korygowany.IdDokumentu;
			KopiujNaglowek(korygowany);
			foreach (hanPozycjaDokumentuHandlowego z in korygowany.hanPozycjaDokumentuHandlowegos)
			{
				hanPozycjaDokumentuHandlowego p = KopiujPozycje(z);
				p.IdPozOryginalnej = z.IdPozOryginalnej ?? z.IdPozycji;
				p.IdPozKorygowanej = z.IdPozycji;
			}
		}

		/// <summary>Strony, waluta, kursy, miejsca, rachunek i sposób liczenia dokumentu <paramref name="wzor"/> (bez dat i numeru).</summary>
		internal void KopiujNaglowek(hanDokumentHandlowy wzor)
		{
			IdKontrahenta = wzor.IdKontrahenta;
			IdPlatnika = wzor.IdPlatnika;
			IdOdbiorcy = wzor.IdOdbiorcy;
			NazwaKontrahenta = wzor.NazwaKontrahenta;
			NipKontrahenta = wzor.NipKontrahenta;
			RegonKontrahenta = wzor.RegonKontrahenta;
			UlicaLokalKontrahenta = wzor.UlicaLokalKontrahenta;
			MiejscowoscKontrahenta = wzor.MiejscowoscKontrahenta;
			KodPocztowyKontrahenta = wzor.KodPocztowyKontrahenta;
			NazwaPlatnika = wzor.NazwaPlatnika;
			NipPlatnika = wzor.NipPlatnika;
			RegonPlatnika = wzor.RegonPlatnika;
			UlicaLokalPlatnika = wzor.UlicaLokalPlatnika;
			MiejscowoscPlatnika = wzor.MiejscowoscPlatnika;
			KodPocztowyPlatnika = wzor.KodPocztowyPlatnika;
			NazwaOdbiorcy = wzor.NazwaOdbiorcy;
			UlicaLokalOdbiorcy = wzor.UlicaLokalOdbiorcy;
			MiejscowoscOdbiorcy = wzor.MiejscowoscOdbiorcy;
			KodPocztowyOdbiorcy = wzor.KodPocztowyOdbiorcy;
			TypIdentVATKontrahenta = wzor.TypIdentVATKontrahenta;
			TypIdentVATPlatnika = wzor.TypIdentVATPlatnika;
			SposobWyliczaniaDokumentu = wzor.SposobWyliczaniaDokumentu;
			DataSprzedazy = wzor.DataSprzedazy;
			IdWaluty = wzor.IdWaluty;
			IdKursu = wzor.IdKursu;
			IdKursuVAT = wzor.IdKursuVAT;
			KursDoDochodowego = wzor.KursDoDochodowego;
			KursDoVAT = wzor.KursDoVAT;
			IdLokalizacjiSprzedazy = wzor.IdLokalizacjiSprzedazy;
			IdLokalizacjiMagazynu = wzor.IdLokalizacjiMagazynu;
			IdRachunkuBankowego = wzor.IdRachunkuBankowego;
			IdTypuMarza = wzor.IdTypuMarza;
			CzyBezDokumentuMagazynowego = wzor.CzyBezDokumentuMagazynowego;
		}

		/// <summary>Nowa pozycja tego dokumentu o towarze, ilości, cenach, stawce i wartościach pozycji <paramref name="z"/>.</summary>
		internal hanPozycjaDokumentuHandlowego KopiujPozycje(hanPozycjaDokumentuHandlowego z)
		{
			hanPozycjaDokumentuHandlowego p = hanPozycjaDokumentuHandlowegos.AddNew();
			p.LP = z.LP;
			p.IdTowaru = z.IdTowaru;
			p.Nazwa = z.Nazwa;
			p.Indeks = z.Indeks;
			p.RodzajTowaru = z.RodzajTowaru;
			p.Opis = z.Opis;
			p.IdJednostkiMiary = z.IdJednostkiMiary;
			p.Przelicznik = z.Przelicznik;
			p.Ilosc = z.Ilosc;
			p.IloscWJednostcePodstawowej = z.IloscWJednostcePodstawowej;
			p.CenaNetto = z.CenaNetto;
			p.CenaBrutto = z.CenaBrutto;
			p.Rabat = z.Rabat;
			p.RabatDokumentu = z.RabatDokumentu;
			p.CenaNettoPoRabacie = z.CenaNettoPoRabacie;
			p.CenaBruttoPoRabacie = z.CenaBruttoPoRabacie;
			p.IdStawkiVat = z.IdStawkiVat;
			p.WartoscStawkiVat = z.WartoscStawkiVat;
			p.WartoscNetto = z.WartoscNetto;
			p.WartoscBrutto = z.WartoscBrutto;
			p.WartoscNettoBazowa = z.WartoscNettoBazowa;
			p.WartoscBruttoBazowa = z.WartoscBruttoBazowa;
			p.IdLokalizacjiMagazynu = z.IdLokalizacjiMagazynu;
			p.IdPartii = z.IdPartii;
			p.IdMetodyWydawaniaTowaru = z.IdMetodyWydawaniaTowaru;
			p.CenaBruttoZakupu = z.CenaBruttoZakupu;
			p.CzyPozycjaKosztowa = z.CzyPozycjaKosztowa;
			p.IdFunduszuPromocji = z.IdFunduszuPromocji;
			p.WagaBrutto = z.WagaBrutto;
			p.KodPromocji = z.KodPromocji;
			return p;
		}
	}
}
