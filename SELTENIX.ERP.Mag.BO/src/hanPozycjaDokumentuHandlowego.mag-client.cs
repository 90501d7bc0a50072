namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowego
	{
		/// <summary>
		/// Nazwa stawki VAT pozycji (ze słownika stawek, po IdStawkiVat).
		/// </summary>
		public string NazwaStawkiVat
		{
			get { return IdStawkiVat.HasValue ? sloStawkaVat.Get(IdStawkiVat.Value).Nazwa : null; }
		}

		/// <summary>
		/// Symbol jednostki miary pozycji (z jednostek miary, po IdJednostkiMiary).
		/// </summary>
		public string NazwaJednostkiMiary
		{
			get { return GetProperty(NazwaJednostkiMiaryProperty) ?? (IdJednostkiMiary.HasValue ? towJednostkaMiary.Get(IdJednostkiMiary.Value).IdS : null); }
			set { SetProperty(NazwaJednostkiMiaryProperty, value); }
		}
	}
}
