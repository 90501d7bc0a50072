using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towPozycjaTabeliCen
	{
		/// <summary>Tabela cen pozycji (IdTabeli), jak ją wybrano w edytorze; ustawienie zmienia IdTabeli. Nie zapisywana z pozycją.</summary>
		public towTabelaCen towTabelaCen
		{
			get { return GetProperty(towTabelaCenProperty); }
			set { SetProperty(towTabelaCenProperty, value); if (value != null) IdTabeli = value.IdTabeli; }
		}
		public static BusinessPropertyInfo<towTabelaCen> towTabelaCenProperty = RegisterBusinessProperty<towTabelaCen>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<towTabelaCen>("towTabelaCen"));
	}
}
