namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowego
	{
		/// <summary>
		/// Nazwa stawki VAT pozycji: nadana razem ze stawką, inaczej ze słownika stawek, po IdStawkiVat.
		/// </summary>
		public string NazwaStawkiVat
		{
			get { var nadana = GetProperty(NazwaStawkiVatProperty); return !string.IsNullOrEmpty(nadana) ? nadana : (IdStawkiVat.HasValue ? sloStawkaVat.Get(IdStawkiVat.Value).Nazwa : null); }
			set { SetProperty(NazwaStawkiVatProperty, value); }
		}

		/// <summary>
		/// Pozycja bufora kolektora danych (PDC), z której powstała pozycja dokumentu; nie zapisywana.
		/// </summary>
		public long? IdPozycjiBuforaPDC
		{
			get { return GetProperty(IdPozycjiBuforaPDCProperty); }
		}
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<long?> IdPozycjiBuforaPDCProperty = RegisterBusinessProperty<long?>(typeof(hanPozycjaDokumentuHandlowego), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<long?>("IdPozycjiBuforaPDC"));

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
