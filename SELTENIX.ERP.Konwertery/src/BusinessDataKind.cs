/*
 * Kinds of business data; each value keys one loader and one processor.
 */
namespace SELTENIX.ERP.Konwertery
{
	public enum BusinessDataKind
	{
		Towary,
		Kontrahenci,
		Magazyny,
		GrupyKontrahentow,
		GrupyTowarowe,
		TypyCen,
		JednostkiMiary,
		Pracownicy,
		Kontakty,
		BO,
		Rozrachunki,
		Zamowienia,
		DokumentyXml
	}
}
