namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowego
	{
		/// <summary>Czy pozycja ma opis (siatka pozycji edytora pokazuje go ikoną uwag).</summary>
		public bool CzyJestOpis
		{
			get { return !string.IsNullOrEmpty(Opis); }
		}
	}

	public partial class magPozycjaDokumentuMagazynowego
	{
		/// <summary>Czy pozycja ma opis (siatka pozycji edytora pokazuje go ikoną uwag).</summary>
		public bool CzyJestOpis
		{
			get { return !string.IsNullOrEmpty(Opis); }
		}
	}
}
