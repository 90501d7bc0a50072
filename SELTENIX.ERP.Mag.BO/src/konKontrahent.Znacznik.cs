namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>Znacznik kontrahenta w tekstach poleceń (np. "Montaże do kontrahenta: ..."): jego nazwa skrócona.</summary>
		public string Znacznik
		{
			get { return NazwaKrotka; }
		}
	}
}
