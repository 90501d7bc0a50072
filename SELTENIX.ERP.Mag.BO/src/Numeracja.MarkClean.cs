namespace SELTENIX.ERP.Mag.BO
{
	public partial class Numeracja
	{
		/// <summary>Oznacza numerację jako niezmienioną (np. po ustawieniu w edytorze bieżącego okresu).</summary>
		public new void MarkClean()
		{
			base.MarkClean();
		}
	}
}
