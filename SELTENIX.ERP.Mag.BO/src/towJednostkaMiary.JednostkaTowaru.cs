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

		/// <summary>
		/// Nazwa jednostki: podana, a gdy jej nie podano - nazwa jednostki ze słownika.
		/// </summary>
		public string NazwaJednostki
		{
			get { return GetProperty(NazwaJednostkiProperty) ?? (sloJednostkaMiaryPodstawowa == null ? null : sloJednostkaMiaryPodstawowa.Nazwa); }
			set { SetProperty(NazwaJednostkiProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaJednostkiProperty = RegisterBusinessProperty<string>(typeof(towJednostkaMiary), new BusinessPropertyInfo<string>("NazwaJednostki"));

		/// <summary>Towar, na którego liście jednostek jest ta jednostka.</summary>
		private towTowar Towar
		{
			get
			{
				Csla.Core.IParent lista = GetParent();
				return lista == null ? null : lista.Parent as towTowar;
			}
		}

		/// <summary>Jednostka podstawowa towaru; ustawiona - przy zapisie towaru staje się nią.</summary>
		public bool CzyJednostkaPodstawowa
		{
			get { return GetProperty(CzyJednostkaPodstawowaProperty) || (!IsNew && Towar != null && Towar.IdJednostkiPodstawowej == IdJednostkiMiary); }
			set { SetProperty(CzyJednostkaPodstawowaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyJednostkaPodstawowaProperty = RegisterBusinessProperty<bool>(typeof(towJednostkaMiary), new BusinessPropertyInfo<bool>("CzyJednostkaPodstawowa"));

		/// <summary>Jednostka sprzedaży towaru; ustawiona - przy zapisie towaru staje się nią.</summary>
		public bool CzyJednostkaSprzedazy
		{
			get { return GetProperty(CzyJednostkaSprzedazyProperty) || (!IsNew && Towar != null && Towar.IdJednostkiSprzedazy == IdJednostkiMiary); }
			set { SetProperty(CzyJednostkaSprzedazyProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyJednostkaSprzedazyProperty = RegisterBusinessProperty<bool>(typeof(towJednostkaMiary), new BusinessPropertyInfo<bool>("CzyJednostkaSprzedazy"));

		/// <summary>Jednostka zakupu towaru; ustawiona - przy zapisie towaru staje się nią.</summary>
		public bool CzyJednostkaZakupu
		{
			get { return GetProperty(CzyJednostkaZakupuProperty) || (!IsNew && Towar != null && Towar.IdJednostkiZakupu == IdJednostkiMiary); }
			set { SetProperty(CzyJednostkaZakupuProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyJednostkaZakupuProperty = RegisterBusinessProperty<bool>(typeof(towJednostkaMiary), new BusinessPropertyInfo<bool>("CzyJednostkaZakupu"));
	}
}
