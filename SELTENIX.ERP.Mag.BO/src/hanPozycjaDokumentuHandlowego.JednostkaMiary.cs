using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowego
	{
		/// <summary>
		/// Jednostka miary pozycji (IdJednostkiMiary, Przelicznik).
		/// </summary>
		public towJednostkaMiary towJednostkaMiary
		{
			get { return Related(towJednostkaMiaryProperty, IdJednostkiMiary, () => towJednostkaMiary.GetChild(IdJednostkiMiary.Value)); }
			set
			{
				SetProperty(towJednostkaMiaryProperty, value);
				if (value == null)
					return;
				IdJednostkiMiary = value.IdJednostkiMiary;
				Przelicznik = value.Przelicznik;
			}
		}
		public static BusinessPropertyInfo<towJednostkaMiary> towJednostkaMiaryProperty = RegisterBusinessProperty<towJednostkaMiary>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<towJednostkaMiary>("towJednostkaMiary"));
	}
}
