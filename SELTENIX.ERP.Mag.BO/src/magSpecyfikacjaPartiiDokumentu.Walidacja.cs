using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magSpecyfikacjaPartiiDokumentu
	{
		/// <summary>
		/// Czy partia wiersza ma być sprawdzana przy walidacji (wiersz dodany z kodu dla towaru z pojedynczą partią);
		/// nie zapisywane ze specyfikacją.
		/// </summary>
		public bool CzyWalidowacPartie
		{
			get { return GetProperty(CzyWalidowacPartieProperty); }
			set { SetProperty(CzyWalidowacPartieProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyWalidowacPartieProperty = RegisterBusinessProperty<bool>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<bool>("CzyWalidowacPartie"));
	}
}
