using System;
using DevExpress.XtraEditors;

namespace SELTENIX.ERP.Mag.Client.Helpers
{
	/// <summary>
	/// Przyciski pola ulicy adresu: pokaż adres na mapie i trasę dojazdu do niego
	/// (<see cref="GeolocalizationHelper.ConfigureButtonGoogleMapsLocalization"/>), wołane na polu.
	/// </summary>
	public static class GeolocalizationButtonEditExtensions
	{
		public static void ConfigureButtonGoogleMapsLocalization(this ButtonEdit buttonToConfigure, Action PokazNaMapieAdresZameldowaniaCommandAction, Action PokazTraseDojazduDlaAdresuZameldowaniaCommandAction)
		{
			GeolocalizationHelper.ConfigureButtonGoogleMapsLocalization(buttonToConfigure, PokazNaMapieAdresZameldowaniaCommandAction, PokazTraseDojazduDlaAdresuZameldowaniaCommandAction);
		}
	}
}
