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
			IdKontrahenta = korygowany.IdKontrahenta;
			IdPlatnika = korygowany.IdPlatnika;
			IdOdbiorcy = korygowany.IdOdbiorcy;
			NazwaKontrahenta = korygowany.NazwaKontrahenta;
			NipKontrahenta = korygowany.NipKontrahenta;
			RegonKontrahenta = korygowany.RegonKontrahenta;
			UlicaLokalKontrahenta = korygowany.UlicaLokalKontrahenta;
			MiejscowoscKontrahenta = korygowany.MiejscowoscKontrahenta;
			KodPocztowyKontrahenta = korygowany.KodPocztowyKontrahenta;
			NazwaPlatnika = korygowany.NazwaPlatnika;
			NipPlatnika = korygowany.NipPlatnika;
			RegonPlatnika = korygowany.RegonPlatnika;
			UlicaLokalPlatnika = korygowany.UlicaLokalPlatnika;
			MiejscowoscPlatnika = korygowany.MiejscowoscPlatnika;
			KodPocztowyPlatnika = korygowany.KodPocztowyPlatnika;
			NazwaOdbiorcy = korygowany.NazwaOdbiorcy;
			UlicaLokalOdbiorcy = korygowany.UlicaLokalOdbiorcy;
			MiejscowoscOdbiorcy = korygowany.MiejscowoscOdbiorcy;
			KodPocztowyOdbiorcy = korygowany.KodPocztowyOdbiorcy;
			TypIdentVATKontrahenta = korygowany.TypIdentVATKontrahenta;
			TypIdentVATPlatnika = korygowany.TypIdentVATPlatnika;
			SposobWyliczaniaDokumentu = korygowany.SposobWyliczaniaDokumentu;
			DataSprzedazy = korygowany.DataSprzedazy;
			IdWaluty = korygowany.IdWaluty;
			IdKursu = korygowany.IdKursu;
			IdKursuVAT = korygowany.IdKursuVAT;
			KursDoDochodowego = korygowany.KursDoDochodowego;
			KursDoVAT = korygowany.KursDoVAT;
			IdLokalizacjiSprzedazy = korygowany.IdLokalizacjiSprzedazy;
			IdLokalizacjiMagazynu = korygowany.IdLokalizacjiMagazynu;
			IdRachunkuBankowego = korygowany.IdRachunkuBankowego;
			IdTypuMarza = korygowany.IdTypuMarza;
			CzyBezDokumentuMagazynowego = korygowany.CzyBezDokumentuMagazynowego;
			foreach (hanPozycjaDokumentuHandlowego z in korygowany.hanPozycjaDokumentuHandlowegos)
			{
				hanPozycjaDokumentuHandlowego p = hanPozycjaDokumentuHandlowegos.AddNew();
				p.IdPozOryginalnej = z.IdPozOryginalnej ?? z.IdPozycji;
				p.IdPozKorygowanej = z.IdPozycji;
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
			}
		}
	}
}
