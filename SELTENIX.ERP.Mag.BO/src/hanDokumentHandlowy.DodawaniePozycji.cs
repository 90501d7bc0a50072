using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>Identyfikator dokumentu handlowego (IdDokumentu).</summary>
		public long IdDokumentuHandlowego
		{
			get { return IdDokumentu; }
		}

		/// <summary>Identyfikator dokumentu handlowego (IdDokumentu).</summary>
		public long DokumentHandlowyId
		{
			get { return IdDokumentu; }
		}

		/// <summary>Klucz dokumentu w zbiorze danych zakresu (jak <see cref="IBusinessElement.Uid"/>).</summary>
		public object UID
		{
			get { return ((IBusinessElement)this).Uid; }
		}

		/// <summary>Rozliczenie opakowań zwrotnych dokumentu (null: jeszcze nie pobrane); zapisywane z dokumentem.</summary>
		public magRozliczenieOpakowan RozliczenieOpakowan
		{
			get { return GetProperty<magRozliczenieOpakowan>(RozliczenieOpakowanProperty); }
			set { SetProperty<magRozliczenieOpakowan>(RozliczenieOpakowanProperty, value); }
		}
		public static BusinessPropertyInfo<magRozliczenieOpakowan> RozliczenieOpakowanProperty = RegisterBusinessProperty<magRozliczenieOpakowan>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<magRozliczenieOpakowan>("RozliczenieOpakowan"));

		/// <summary>Nowe rozliczenie opakowań dokumentu (z jego kontrahentem, datą i magazynem).</summary>
		public magRozliczenieOpakowan DodajRozliczenieOpakowan()
		{
			return magRozliczenieOpakowan.NowyDlaDokumentu(this);
		}

		/// <summary>
		/// Zapisuje rozliczenie opakowań z dokumentem: pozycjom opakowań należącym do pozycji dokumentu nadaje ich identyfikatory.
		/// </summary>
		private void ZapiszRozliczenieOpakowan(DAL.DaLinqDataContext ctx)
		{
			magRozliczenieOpakowan rozliczenie = ReadProperty(RozliczenieOpakowanProperty);
			if (rozliczenie == null)
				return;
			hanPozycjaDokumentuHandlowegos pozycje = ReadProperty(hanPozycjaDokumentuHandlowegosProperty);
			if (pozycje != null)
				foreach (hanPozycjaDokumentuHandlowego p in pozycje)
					if (p.PozycjeRozliczeniaOpakowan != null)
						foreach (magPozycjaRozliczeniaOpakowan o in p.PozycjeRozliczeniaOpakowan)
							if (o.IdPozycjiDokumentuHandlowego != p.IdPozycji)
								o.IdPozycjiDokumentuHandlowego = p.IdPozycji;
			rozliczenie.ZapiszZDokumentem(ctx, IdDokumentu);
		}

		/// <summary>
		/// Dopisuje do dokumentu pozycje <paramref name="zrodlo"/>: pozycja handlowa przenosi wszystkie swoje kolumny (poza kluczami),
		/// inna pozycja - towar, jednostkę, ilość, ceny, rabat, stawkę VAT i magazyn; wartości pozycji liczy się wg dokumentu.
		/// </summary>
		public void CopyFrom(DokumentHandlowyToCopy zrodlo)
		{
			foreach (IPozycjaDokumentu z in zrodlo.Pozycje)
			{
				hanPozycjaDokumentuHandlowego poz = hanPozycjaDokumentuHandlowegos.AddNew();
				hanPozycjaDokumentuHandlowego handlowa = z as hanPozycjaDokumentuHandlowego;
				if (handlowa != null)
					PozycjaDokumentu.PrzeniesDanePozycji(handlowa, poz);
				else
				{
					poz.IdTowaru = z.IdTowaru;
					poz.Nazwa = z.NazwaTowaru;
					poz.Indeks = z.IndeksTowaru;
					poz.RodzajTowaru = z.RodzajTowaru;
					poz.Opis = z.Opis;
					poz.IdJednostkiMiary = z.IdJednostkiMiary;
					poz.NazwaJednostkiMiary = z.NazwaJednostkiMiary;
					poz.Przelicznik = z.Przelicznik;
					poz.Ilosc = z.Ilosc;
					poz.CenaNetto = z.CenaNetto;
					poz.CenaBrutto = z.CenaBrutto;
					poz.Rabat = z.Rabat;
					poz.IdStawkiVat = z.IdStawkiVat;
					poz.WartoscStawkiVat = z.WartoscStawkiVat;
					poz.IdLokalizacjiMagazynu = z.IdLokalizacjiMagazynu;
					poz.SymbolMagazynu = z.SymbolMagazynu;
					poz.IdMetodyWydawaniaTowaru = z.IdMetodyWydawaniaTowaru;
					poz.WagaBrutto = z.WagaBrutto;
					poz.CzyPodzielna = z.CzyPodzielna;
					poz.TowarSimple = z.TowarSimple;
				}
				poz.ObliczWartosciPozycji();
			}
		}

		/// <summary>
		/// Nowa pozycja (poza listą pozycji dokumentu, do dodania przez okno wyboru towarów) z towarem <paramref name="towar"/>
		/// w magazynie dokumentu.
		/// </summary>
		public hanPozycjaDokumentuHandlowego DodajHanPozycjaDokumentuHandlowego(towTowar towar)
		{
			hanPozycjaDokumentuHandlowego poz = NowaPozycjaWMagazynieDokumentu();
			poz.towTowar = towar;
			return poz;
		}

		/// <summary>Nowa pozycja (poza listą pozycji dokumentu) w magazynie dokumentu, z ilością <paramref name="ilosc"/>.</summary>
		public hanPozycjaDokumentuHandlowego DodajHanPozycjaDokumentuHandlowego(decimal ilosc)
		{
			hanPozycjaDokumentuHandlowego poz = NowaPozycjaWMagazynieDokumentu();
			poz.Ilosc = ilosc;
			return poz;
		}

		private hanPozycjaDokumentuHandlowego NowaPozycjaWMagazynieDokumentu()
		{
			hanPozycjaDokumentuHandlowego poz = hanPozycjaDokumentuHandlowego.NewChild();
			poz.IdLokalizacjiMagazynu = IdLokalizacjiMagazynu;
			poz.SymbolMagazynu = SymbolMagazynu;
			return poz;
		}
	}
}
