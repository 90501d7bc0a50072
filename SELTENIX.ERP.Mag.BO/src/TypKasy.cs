namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Rodzaj punktu finansowego (kolumna IdTypuKasy kasy), pod nazwami raportów kasowo-bankowych: kasa gotówkowa,
	/// centrum kart płatniczych, rachunek bankowy (te same wartości co <see cref="TypKasyEnum"/>).
	/// </summary>
	public enum TypKasy
	{
		Kasa = TypKasyEnum.GOTOWKA,
		KartyPlatnicze = TypKasyEnum.CENTRUM_KART_PLATNICZYCH,
		Bank = TypKasyEnum.RACHUNEK_BANKOWY
	}
}
