namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>Rodzaje dokumentów magazynowych po typie (IdTypuDokumentu), jak szukają ich kody kreskowe wariantów.</summary>
	public enum DokumentMagazynowyEnum
	{
		/// <summary>Dokument magazynowy przyjęcia (PZ), którym przyjmuje się partie.</summary>
		DokumentMagazynowy = TypDokumentuEnum.PZ,
	}
}
