using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Order: its lines, its counterparty and its totals.
	/// </summary>
	public partial class hanZamowienie
	{
		public hanPozycjaZamowienias hanPozycjaZamowienias
		{
			get { return ChildList(hanPozycjaZamowieniasProperty, hanPozycjaZamowienias.NewChild, ctx => hanPozycjaZamowienias.GetChild(ctx.hanPozycjaZamowienias.Where(p => p.IdZamowienia == IdZamowienia))); }
		}
		public static BusinessPropertyInfo<hanPozycjaZamowienias> hanPozycjaZamowieniasProperty = RegisterBusinessProperty<hanPozycjaZamowienias>(typeof(hanZamowienie), new BusinessPropertyInfo<hanPozycjaZamowienias>("hanPozycjaZamowienias"));

		public konKontrahent konKontrahent
		{
			get { return Related(konKontrahentProperty, IdKontrahenta, () => konKontrahent.GetChild(IdKontrahenta.Value)); }
			set { SetProperty(konKontrahentProperty, value); IdKontrahenta = value == null ? (long?)null : value.IdKontrahenta; }
		}
		public static BusinessPropertyInfo<konKontrahent> konKontrahentProperty = RegisterBusinessProperty<konKontrahent>(typeof(hanZamowienie), new BusinessPropertyInfo<konKontrahent>("konKontrahent"));

		/// <summary>
		/// Przelicza pozycje (ceny po rabacie, wartości) i sumy zamówienia, od cen netto lub brutto
		/// wg SposobWyliczaniaDokumentu.
		/// </summary>
		public void PrzeliczPodsumowania()
		{
			bool odBrutto = SposobWyliczaniaDokumentu == (byte)TypWyliczaniaDokumentu.Brutto;
			decimal netto = 0, brutto = 0, nettoBazowa = 0, bruttoBazowa = 0;
			foreach (hanPozycjaZamowienia pozycja in hanPozycjaZamowienias)
			{
				pozycja.Przelicz(odBrutto, KursWaluty);
				netto += pozycja.WartoscNetto ?? 0;
				brutto += pozycja.WartoscBrutto ?? 0;
				nettoBazowa += pozycja.WartoscNettoBazowa ?? 0;
				bruttoBazowa += pozycja.WartoscBruttoBazowa ?? 0;
			}
			WartoscNetto = netto;
			WartoscBrutto = brutto;
			WartoscNettoBazowa = nettoBazowa;
			WartoscBruttoBazowa = bruttoBazowa;
		}

		partial void OnCreate()
		{
			LoadProperty(hanPozycjaZamowieniasProperty, hanPozycjaZamowienias.NewChild());
		}

		partial void OnInserted(DAL.DaLinqDataContext ctx)
		{
			ZapiszPozycje(ctx);
		}

		partial void OnUpdated(DAL.DaLinqDataContext ctx)
		{
			ZapiszPozycje(ctx);
		}

		private void ZapiszPozycje(DAL.DaLinqDataContext ctx)
		{
			hanPozycjaZamowienias pozycje = ReadProperty(hanPozycjaZamowieniasProperty);
			if (pozycje == null)
				return;
			foreach (hanPozycjaZamowienia p in pozycje)
				p.IdZamowienia = IdZamowienia;
			pozycje.Save(ctx);
			if (CzyRezerwacjaPrzyEdycji)
				ctx.hanRezerwujZamowienia(IdZamowienia.ToString());
		}

		/// <summary>
		/// Sposób liczenia cen dokumentu (SposobWyliczaniaDokumentu): od netto albo od brutto.
		/// </summary>
		public SposobLiczeniaCenEnum SposobLiczeniaCenTyp
		{
			get { return (SposobLiczeniaCenEnum)SposobWyliczaniaDokumentu; }
			set { SposobWyliczaniaDokumentu = (byte)value; OnPropertyChanged(SposobLiczeniaCenTypProperty.Name); }
		}

		/// <summary>
		/// Przygotowuje dokument do edycji: ustawia pozycjom stawki VAT (identyfikator i wartość) ze słownika stawek.
		/// </summary>
		public void OnObjectCreated()
		{
			foreach (hanPozycjaZamowienia pozycja in hanPozycjaZamowienias)
				if (pozycja.IdStawkiVat != null)
					pozycja.sloStawkaVat = sloStawkaVat.GetChild(pozycja.IdStawkiVat.Value);
		}

		/// <summary>
		/// Czy zapis zamówienia rezerwuje jego towary (dbo.hanRezerwujZamowienia); domyślnie nie.
		/// </summary>
		public bool CzyRezerwacjaPrzyEdycji
		{
			get { return GetProperty(CzyRezerwacjaPrzyEdycjiProperty); }
			set { SetProperty(CzyRezerwacjaPrzyEdycjiProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyRezerwacjaPrzyEdycjiProperty = RegisterBusinessProperty<bool>(typeof(hanZamowienie), new BusinessPropertyInfo<bool>("CzyRezerwacjaPrzyEdycji"));
	}
}
