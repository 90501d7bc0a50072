using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towJednostkaMiary
	{
		/// <summary>
		/// Jednostka ze słownika (IdJednostkiPodstawowej).
		/// </summary>
		public sloJednostkaMiary sloJednostkaMiaryPodstawowa
		{
			get { return Related(sloJednostkaMiaryPodstawowaProperty, IdJednostkiPodstawowej, () => sloJednostkaMiary.GetChild(IdJednostkiPodstawowej.Value)); }
			set { SetProperty(sloJednostkaMiaryPodstawowaProperty, value); IdJednostkiPodstawowej = value == null ? (int?)null : value.IdJednostki; }
		}
		public static BusinessPropertyInfo<sloJednostkaMiary> sloJednostkaMiaryPodstawowaProperty = RegisterBusinessProperty<sloJednostkaMiary>(typeof(towJednostkaMiary), new BusinessPropertyInfo<sloJednostkaMiary>("sloJednostkaMiaryPodstawowa"));
	}
}
