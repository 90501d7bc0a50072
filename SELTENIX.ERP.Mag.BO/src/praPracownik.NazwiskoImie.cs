namespace SELTENIX.ERP.Mag.BO
{
	public partial class praPracownik
	{
		/// <summary>Nazwisko i imię pracownika ("Nazwisko Imie1"), jak je pokazują dokumenty rozrachunków.</summary>
		public string NazwiskoImie
		{
			get { return ((Nazwisko ?? "") + " " + (Imie1 ?? "")).Trim(); }
		}
	}
}
