namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPodsumowaniaVatDokumentuHandlowego
	{
		/// <summary>
		/// Nazwa stawki VAT podsumowania (ze słownika stawek, po IdStawkiVat).
		/// </summary>
		public string NazwaStawkiVat
		{
			get { return sloStawkaVat.Get(IdStawkiVat).Nazwa; }
		}
	}
}
