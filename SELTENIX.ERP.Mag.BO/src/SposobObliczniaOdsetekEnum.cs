namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Sposób naliczania odsetek dokumentu windykacyjnego (kolumna TypOdsetek dokumentu).
	/// </summary>
	public enum SposobObliczniaOdsetekEnum
	{
		/// <summary>Stopy z tabeli odsetek karnych, w okresach ich obowiązywania.</summary>
		WedlugTabeliOdsetekKarnych = 0,
		/// <summary>Indywidualna stopa roczna dokumentu.</summary>
		WedlugIndywidualnejStopyRocznej = 1,
	}
}
