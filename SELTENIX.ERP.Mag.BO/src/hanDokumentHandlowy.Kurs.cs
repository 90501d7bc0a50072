namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>
		/// Kurs dokumentu (do podatku dochodowego) z wybranego notowania: jego id, data na walucie dokumentu i kurs -
		/// średni dla banku NBP (Konfig.IdBankuNBP), sprzedaży dla innego banku.
		/// </summary>
		public void SetKursFromSprzedaz(finKursWalut kurs)
		{
			if (finWaluta != null && kurs.Data != null)
				finWaluta.DataOstatniegoKursu = kurs.Data;
			IdKursu = kurs.IdKursu;
			KursDoDochodowego = (kurs.IdBanku == Konfig.IdBankuNBP ? kurs.KursSredni : kurs.KursSprzedazy) ?? 0;
		}
	}
}
