using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Warehouse document: its lines, its counterparty and its totals.
	/// </summary>
	public partial class magDokumentMagazynowy
	{
		public magPozycjaDokumentuMagazynowegos magPozycjaDokumentuMagazynowegos
		{
			get { return ChildList(magPozycjaDokumentuMagazynowegosProperty, magPozycjaDokumentuMagazynowegos.NewChild, ctx => magPozycjaDokumentuMagazynowegos.GetChild(ctx.magPozycjaDokumentuMagazynowegos.Where(p => p.IdDokumentuMagazynowego == IdDokumentu))); }
		}
		public static BusinessPropertyInfo<magPozycjaDokumentuMagazynowegos> magPozycjaDokumentuMagazynowegosProperty = RegisterBusinessProperty<magPozycjaDokumentuMagazynowegos>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<magPozycjaDokumentuMagazynowegos>("magPozycjaDokumentuMagazynowegos"));

		public konKontrahent konKontrahent
		{
			get { return Related(konKontrahentProperty, IdKontrahenta, () => konKontrahent.GetChild(IdKontrahenta.Value)); }
			set { SetProperty(konKontrahentProperty, value); IdKontrahenta = value == null ? (long?)null : value.IdKontrahenta; }
		}
		public static BusinessPropertyInfo<konKontrahent> konKontrahentProperty = RegisterBusinessProperty<konKontrahent>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<konKontrahent>("konKontrahent"));

		/// <summary>
		/// Przelicza pozycje (uzgodnione ceny, wartości) i sumy dokumentu, od cen netto lub brutto
		/// wg SposobWyliczaniaDokumentu.
		/// </summary>
		public void PrzeliczPodsumowania()
		{
			bool odBrutto = SposobWyliczaniaDokumentu == (byte)TypWyliczaniaDokumentu.Brutto;
			foreach (magPozycjaDokumentuMagazynowego p in magPozycjaDokumentuMagazynowegos)
				p.Przelicz(odBrutto, KursWaluty);
			WartoscNetto = magPozycjaDokumentuMagazynowegos.Sum(p => p.WartoscNetto ?? 0);
			WartoscBrutto = magPozycjaDokumentuMagazynowegos.Sum(p => p.WartoscBrutto ?? 0);
			WartoscNettoBazowa = magPozycjaDokumentuMagazynowegos.Sum(p => p.WartoscNettoBazowa ?? 0);
			WartoscBruttoBazowa = magPozycjaDokumentuMagazynowegos.Sum(p => p.WartoscBruttoBazowa ?? 0);
		}

		partial void OnCreate()
		{
			LoadProperty(magPozycjaDokumentuMagazynowegosProperty, magPozycjaDokumentuMagazynowegos.NewChild());
		}

		partial void OnInserted(DAL.DaLinqDataContext ctx)
		{
			ZapiszPozycje(ctx);
			ZapiszRozliczenieOpakowan(ctx);
		}

		partial void OnUpdated(DAL.DaLinqDataContext ctx)
		{
			ZapiszPozycje(ctx);
			ZapiszRozliczenieOpakowan(ctx);
		}

		private void ZapiszPozycje(DAL.DaLinqDataContext ctx)
		{
			magPozycjaDokumentuMagazynowegos pozycje = ReadProperty(magPozycjaDokumentuMagazynowegosProperty);
			if (pozycje == null)
				return;
			foreach (magPozycjaDokumentuMagazynowego p in pozycje)
				p.IdDokumentuMagazynowego = IdDokumentu;
			pozycje.Save(ctx);
		}

		/// <summary>
		/// Sposób liczenia cen dokumentu (SposobWyliczaniaDokumentu): od netto albo od brutto.
		/// </summary>
		public SposobLiczeniaCenEnum SposobLiczeniaCenTyp
		{
			get { return (SposobLiczeniaCenEnum)SposobWyliczaniaDokumentu; }
		}
	}
}
