namespace SELTENIX.ERP.Mag.BO
{
	public partial class finKursWalut
	{
		/// <summary>
		/// Which of a currency's rates a price type takes (towTypCeny.RodzajKursu): the buying, the average
		/// or the selling rate (the rate's KursZakupu, KursSredni, KursSprzedazy).
		/// </summary>
		public enum RodzajKursuWalutEnum
		{
			Zakupu,
			SrednioMiesieczny,
			Sprzedazy
		}
	}
}
