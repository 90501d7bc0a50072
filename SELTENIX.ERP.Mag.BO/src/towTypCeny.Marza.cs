using SELTENIX.ERP.Mag.BO.Helpers;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTypCeny
	{
		/// <summary>
		/// Domyślna marża (w procentach ceny sprzedaży) odpowiadająca domyślnemu narzutowi:
		/// narzut / (100 + narzut) * 100; jej ustawienie ustawia narzut (0 dla narzutu -100).
		/// </summary>
		public decimal MarzaDomyslna
		{
			get { return DomyslnyNarzut == -100 ? 0 : DomyslnyNarzut / (100 + DomyslnyNarzut) * 100; }
			set
			{
				DomyslnyNarzut = KalkulacjeCen.ObliczNarzutNaPodstawieMarzy(value);
				OnPropertyChanged("MarzaDomyslna");
			}
		}
	}
}
