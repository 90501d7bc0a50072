using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towKodKreskowy
	{
		/// <summary>
		/// Nazwa jednostki miary kodu (jak jednostka podstawowa towaru); nie zapisywana z kodem.
		/// </summary>
		public string NazwaJednostki
		{
			get { return GetProperty(NazwaJednostkiProperty); }
			set { SetProperty(NazwaJednostkiProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaJednostkiProperty = RegisterBusinessProperty<string>(typeof(towKodKreskowy), new BusinessPropertyInfo<string>("NazwaJednostki"));
	}
}
