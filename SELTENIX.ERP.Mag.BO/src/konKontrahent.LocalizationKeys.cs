using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>Opis reguły numeru NIP (cyfra kontrolna niezgodna).</summary>
		public static LocalizationKey lkNipNieprawidlowy = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.ExceptionText,
			Key = "NipNieprawidlowy",
			PL = "Numer NIP jest nieprawidłowy"
		};
	}
}
