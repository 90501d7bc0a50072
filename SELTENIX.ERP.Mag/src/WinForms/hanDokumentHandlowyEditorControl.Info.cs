using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
	public partial class hanDokumentHandlowyEditorControl
	{
		/// <summary>Nagłówek podpowiedzi o dokumentach w oknach wyboru dokumentów do faktury.</summary>
		public static LocalizationKey lkInfo = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.ButtonsAndCaption,
			Key = "Info",
			PL = "Informacja"
		};
	}
}
