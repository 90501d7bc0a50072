using System;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Helpers;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Financial document (cash/bank): its lines and its value.
	/// </summary>
	public partial class hanDokumentFinansowy
	{
		public hanPozycjaDokumentuFinansowegos hanPozycjaDokumentuFinansowegos
		{
			get { return ChildList(hanPozycjaDokumentuFinansowegosProperty, hanPozycjaDokumentuFinansowegos.NewChild, ctx => hanPozycjaDokumentuFinansowegos.GetChild(ctx.hanPozycjaDokumentuFinansowegos.Where(p => p.IdDokumentu == IdDokumentu))); }
		}
		public static BusinessPropertyInfo<hanPozycjaDokumentuFinansowegos> hanPozycjaDokumentuFinansowegosProperty = RegisterBusinessProperty<hanPozycjaDokumentuFinansowegos>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<hanPozycjaDokumentuFinansowegos>("hanPozycjaDokumentuFinansowegos"));

		/// <summary>
		/// Wartość dokumentu: suma wartości pozycji; wartości bazowe (pozycji i dokumentu) przeliczone
		/// kursem waluty dokumentu.
		/// </summary>
		public void PrzeliczWartoscDokumentu()
		{
			decimal kurs = KursWaluty ?? 1;
			foreach (hanPozycjaDokumentuFinansowego p in hanPozycjaDokumentuFinansowegos)
				p.WartoscBazowa = KalkulacjeCen.ZaokraglCene((p.Wartosc ?? 0) * kurs);
			Wartosc = hanPozycjaDokumentuFinansowegos.Sum(p => p.Wartosc ?? 0);
			WartoscBazowa = hanPozycjaDokumentuFinansowegos.Sum(p => p.WartoscBazowa ?? 0);
		}

		partial void OnCreate()
		{
			LoadProperty(hanPozycjaDokumentuFinansowegosProperty, hanPozycjaDokumentuFinansowegos.NewChild());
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
			hanPozycjaDokumentuFinansowegos pozycje = ReadProperty(hanPozycjaDokumentuFinansowegosProperty);
			if (pozycje == null)
				return;
			foreach (hanPozycjaDokumentuFinansowego p in pozycje)
				p.IdDokumentu = IdDokumentu;
			pozycje.Save(ctx);
		}
	}
}
