using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Helpers;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Trade document: its lines, its VAT summaries (one per rate) and its counterparty.
	/// </summary>
	public partial class hanDokumentHandlowy
	{
		public hanPozycjaDokumentuHandlowegos hanPozycjaDokumentuHandlowegos
		{
			get { return ChildList(hanPozycjaDokumentuHandlowegosProperty, hanPozycjaDokumentuHandlowegos.NewChild, ctx => hanPozycjaDokumentuHandlowegos.GetChild(ctx.hanPozycjaDokumentuHandlowegos.Where(p => p.IdDokumentu == IdDokumentu))); }
		}
		public static BusinessPropertyInfo<hanPozycjaDokumentuHandlowegos> hanPozycjaDokumentuHandlowegosProperty = RegisterBusinessProperty<hanPozycjaDokumentuHandlowegos>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<hanPozycjaDokumentuHandlowegos>("hanPozycjaDokumentuHandlowegos"));

		public hanPodsumowaniaVatDokumentuHandlowegos hanPodsumowaniaVatDokumentuHandlowegos
		{
			get { return ChildList(hanPodsumowaniaVatDokumentuHandlowegosProperty, hanPodsumowaniaVatDokumentuHandlowegos.NewChild, ctx => hanPodsumowaniaVatDokumentuHandlowegos.GetChild(ctx.hanPodsumowaniaVatDokumentuHandlowegos.Where(p => p.IdDokumentu == IdDokumentu))); }
		}
		public static BusinessPropertyInfo<hanPodsumowaniaVatDokumentuHandlowegos> hanPodsumowaniaVatDokumentuHandlowegosProperty = RegisterBusinessProperty<hanPodsumowaniaVatDokumentuHandlowegos>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<hanPodsumowaniaVatDokumentuHandlowegos>("hanPodsumowaniaVatDokumentuHandlowegos"));

		public konKontrahent konKontrahent
		{
			get { return Related(konKontrahentProperty, IdKontrahenta == 0 ? (object)null : IdKontrahenta, () => konKontrahent.GetChild(IdKontrahenta)); }
			set { SetProperty(konKontrahentProperty, value); if (value != null) IdKontrahenta = value.IdKontrahenta; }
		}
		public static BusinessPropertyInfo<konKontrahent> konKontrahentProperty = RegisterBusinessProperty<konKontrahent>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<konKontrahent>("konKontrahent"));

		/// <summary>
		/// Przelicza pozycje, podsumowania VAT (VAT liczony od sumy pozycji danej stawki: od netto, albo
		/// wydzielany z sumy brutto) i wartości dokumentu. Podsumowanie zmienione ręcznie
		/// (CzyZmodifykowano) zostaje; podsumowanie stawki bez pozycji jest usuwane.
		/// </summary>
		public void PrzeliczPodsumowania()
		{
			int z = Konfig.Zaokraglanie;
			bool odBrutto = SposobWyliczaniaDokumentu == (byte)TypWyliczaniaDokumentu.Brutto;
			var stawki = new Dictionary<int, decimal>();
			var netto = new Dictionary<int, decimal>();
			var brutto = new Dictionary<int, decimal>();
			foreach (hanPozycjaDokumentuHandlowego pozycja in hanPozycjaDokumentuHandlowegos)
			{
				pozycja.Przelicz(odBrutto, KursDoVAT);
				int id = pozycja.IdStawkiVat ?? 0;
				stawki[id] = pozycja.WartoscStawkiVat ?? 0;
				netto[id] = (netto.ContainsKey(id) ? netto[id] : 0) + pozycja.WartoscNetto.Value;
				brutto[id] = (brutto.ContainsKey(id) ? brutto[id] : 0) + pozycja.WartoscBrutto.Value;
			}
			hanPodsumowaniaVatDokumentuHandlowegos podsumowania = hanPodsumowaniaVatDokumentuHandlowegos;
			foreach (hanPodsumowaniaVatDokumentuHandlowego p in podsumowania.Where(p => !stawki.ContainsKey(p.IdStawkiVat)).ToList())
				podsumowania.Remove(p);
			foreach (int id in stawki.Keys)
			{
				hanPodsumowaniaVatDokumentuHandlowego p = podsumowania.FirstOrDefault(s => s.IdStawkiVat == id);
				if (p == null)
				{
					p = podsumowania.AddNew();
					p.IdStawkiVat = id;
				}
				else if (p.CzyZmodifykowano)
					continue;
				if (odBrutto)
				{
					p.WartoscBrutto = brutto[id];
					p.WartoscNetto = KalkulacjeCen.ObliczNetto(brutto[id], stawki[id], z);
				}
				else
				{
					p.WartoscNetto = netto[id];
					p.WartoscBrutto = KalkulacjeCen.ObliczBrutto(netto[id], stawki[id], z);
				}
				p.WartoscVat = p.WartoscBrutto - p.WartoscNetto;
				decimal kurs = KursDoVAT ?? 1;
				p.WartoscNettoBazowa = Math.Round(p.WartoscNetto.Value * kurs, z, MidpointRounding.AwayFromZero);
				p.WartoscBruttoBazowa = Math.Round(p.WartoscBrutto.Value * kurs, z, MidpointRounding.AwayFromZero);
				p.WartoscVatBazowa = p.WartoscBruttoBazowa - p.WartoscNettoBazowa;
			}
			WartoscNetto = podsumowania.Sum(p => p.WartoscNetto ?? 0);
			WartoscBrutto = podsumowania.Sum(p => p.WartoscBrutto ?? 0);
			WartoscNettoBazowa = podsumowania.Sum(p => p.WartoscNettoBazowa ?? 0);
			WartoscBruttoBazowa = podsumowania.Sum(p => p.WartoscBruttoBazowa ?? 0);
		}

		partial void OnCreate()
		{
			LoadProperty(hanPozycjaDokumentuHandlowegosProperty, hanPozycjaDokumentuHandlowegos.NewChild());
			LoadProperty(hanPodsumowaniaVatDokumentuHandlowegosProperty, hanPodsumowaniaVatDokumentuHandlowegos.NewChild());
		}

		partial void OnInserted(DAL.DaLinqDataContext ctx)
		{
			ZapiszDzieci(ctx);
		}

		partial void OnUpdated(DAL.DaLinqDataContext ctx)
		{
			ZapiszDzieci(ctx);
		}

		private void ZapiszDzieci(DAL.DaLinqDataContext ctx)
		{
			hanPozycjaDokumentuHandlowegos pozycje = ReadProperty(hanPozycjaDokumentuHandlowegosProperty);
			if (pozycje != null)
			{
				foreach (hanPozycjaDokumentuHandlowego p in pozycje)
					p.IdDokumentu = IdDokumentu;
				pozycje.Save(ctx);
			}
			hanPodsumowaniaVatDokumentuHandlowegos podsumowania = ReadProperty(hanPodsumowaniaVatDokumentuHandlowegosProperty);
			if (podsumowania != null)
			{
				foreach (hanPodsumowaniaVatDokumentuHandlowego p in podsumowania)
					p.IdDokumentu = IdDokumentu;
				podsumowania.Save(ctx);
			}
			ZapiszPrzedplaty(ctx);
			ZapiszRozliczenieOpakowan(ctx);
		}

		/// <summary>
		/// Sposób liczenia cen dokumentu (SposobWyliczaniaDokumentu): od netto albo od brutto.
		/// </summary>
		public SposobLiczeniaCenEnum SposobLiczeniaCenTyp
		{
			get { return (SposobLiczeniaCenEnum)SposobWyliczaniaDokumentu; }
		}

		/// <summary>
		/// Przygotowuje dokument do edycji: ustawia pozycjom stawki VAT (identyfikator i wartość) ze słownika stawek.
		/// </summary>
		public void OnObjectCreated()
		{
			foreach (hanPozycjaDokumentuHandlowego pozycja in hanPozycjaDokumentuHandlowegos)
				if (pozycja.IdStawkiVat != null)
					pozycja.sloStawkaVat = sloStawkaVat.GetChild(pozycja.IdStawkiVat.Value);
		}
	}
}
