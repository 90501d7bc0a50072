using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowego
	{
		/// <summary>Nazwa jednostki miary ustawiona pozycji (np. z jednostki towaru); dopóki nie ustawiona - symbol jednostki po IdJednostkiMiary. Nie zapisywana.</summary>
		public static BusinessPropertyInfo<string> NazwaJednostkiMiaryProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<string>("NazwaJednostkiMiary"));
	}
}
