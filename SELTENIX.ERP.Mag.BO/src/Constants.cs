namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>Stałe modułu: przestrzeń nazw jego tłumaczeń.</summary>
	public static partial class Constants
	{
		/// <summary>Przestrzeń nazw kluczy tłumaczeń modułu (LocalizationKey).</summary>
		public const string NamespaceName = "SELTENIX.ERP.Mag";
	}
}
