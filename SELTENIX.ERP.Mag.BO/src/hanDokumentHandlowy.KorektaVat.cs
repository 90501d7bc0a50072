using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>
		/// Korekta: czy podsumowania VAT dokumentu korygowanego zmieniono ręcznie (któreś ma znacznik modyfikacji).
		/// Odczytywane z dokumentem; nie zapisywane.
		/// </summary>
		public bool PodsumowaniaVatKorygowanychZmienione
		{
			get { return GetProperty(PodsumowaniaVatKorygowanychZmienioneProperty); }
		}
		public static BusinessPropertyInfo<bool> PodsumowaniaVatKorygowanychZmienioneProperty = RegisterBusinessProperty<bool>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<bool>("PodsumowaniaVatKorygowanychZmienione"));

		private void WczytajPodsumowaniaVatKorygowanych(DAL.DaLinqDataContext ctx, DAL.hanDokumentHandlowy data)
		{
			long? idKorygowanego = data.IdDokKorygowanego;
			LoadProperty(PodsumowaniaVatKorygowanychZmienioneProperty, idKorygowanego.HasValue
				&& ctx.hanPodsumowaniaVatDokumentuHandlowegos.Any(p => p.IdDokumentu == idKorygowanego.Value && p.CzyZmodifykowano));
		}
	}
}
