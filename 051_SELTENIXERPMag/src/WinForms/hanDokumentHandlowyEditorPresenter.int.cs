namespace SELTENIX.ERP.Mag.WinForms
{
	internal partial class hanDokumentHandlowyEditorPresenter
	{
		/// <summary>Specyfikacja partii pozycji: funkcjonalność zarządzania partiami towarów.</summary>
		private const string captionSpecyfikacjaPartii = "ZarzadzajPartiamiTowarow";
	}
}
