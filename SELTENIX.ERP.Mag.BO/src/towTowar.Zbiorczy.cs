namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTowar
	{
		/// <summary>
		/// Towar "pusty" (zbiorczy): bez rodzaju (kolumna Rodzaj pusta), więc edytor nie przypina mu stawek VAT ani
		/// filtrów rodzaju, tylko znacznik Zbiorczy.
		/// </summary>
		public bool IsNullTowar
		{
			get { return Rodzaj == null; }
		}
	}
}
