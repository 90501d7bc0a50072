/*
 * Plain data holder for one price row of a goods item: ids, a price name, net and gross amounts,
 * two percentage-like values and currency fields, with no logic or validation.
 */
namespace SELTENIX.ERP.Mag.Client.Lookups
{
	/// <summary>
	/// Wynik zapytania o ceny sprzedaży towaru
	/// </summary>
	public class CenySprzedazyTowaruResult
	{
		public long IdTowaru { get; set; }

		public int IdTypuCeny { get; set; }

		public string NazwaCeny { get; set; }

		public decimal CenaNetto { get; set; }

		public decimal CenaBrutto { get; set; }

		public decimal Narzut { get; set; }

		public decimal Marza { get; set; }

		public int IdWaluty { get; set; }

		public decimal KursWaluty { get; set; }

		/// <summary>
		/// Przelicznik is stored exactly as given; nothing here relates it to the prices or the
		/// currency rate.
		/// </summary>
		public decimal Przelicznik { get; set; }
	}
}
