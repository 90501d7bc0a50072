using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towKodKreskowy
	{
		/// <summary>
		/// Jednostka towaru kodu (IdJednostki).
		/// </summary>
		public towJednostkaMiary towJednostkaMiary
		{
			get { return Related(towJednostkaMiaryProperty, IdJednostki, () => towJednostkaMiary.GetChild(IdJednostki.Value)); }
			set { SetProperty(towJednostkaMiaryProperty, value); IdJednostki = value == null || value.IsNew ? (int?)null : value.IdJednostkiMiary; }
		}
		public static BusinessPropertyInfo<towJednostkaMiary> towJednostkaMiaryProperty = RegisterBusinessProperty<towJednostkaMiary>(typeof(towKodKreskowy), new BusinessPropertyInfo<towJednostkaMiary>("towJednostkaMiary"));

		/// <summary>
		/// A unit added with its product gets its id only when the units are saved, before the codes.
		/// </summary>
		internal void UstawIdJednostki()
		{
			towJednostkaMiary j = ReadProperty(towJednostkaMiaryProperty);
			if (j != null)
				LoadProperty(IdJednostkiProperty, j.IdJednostkiMiary);
		}
	}
}
