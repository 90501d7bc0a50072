namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>
		/// Rodzaj edytora kontrahenta: edytor zarejestrowany dla typu (np. w szybkim dopisaniu kontrahenta
		/// z podpowiedzi, CreateScopedElement&lt;konKontrahent, konKontrahent.Editor&gt;).
		/// </summary>
		public sealed class Editor
		{
			private Editor()
			{
			}
		}
	}
}
