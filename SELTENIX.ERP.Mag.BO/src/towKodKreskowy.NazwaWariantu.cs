namespace SELTENIX.ERP.Mag.BO
{
	public partial class towKodKreskowy
	{
		/// <summary>Kod (wariant) według kryteriów (KodKreskowyCriteria), asynchronicznie.</summary>
		public static void BeginGet(KodKreskowyCriteria criteria, System.EventHandler<Csla.DataPortalResult<towKodKreskowy>> handlercompleted)
		{
			Csla.DataPortal.BeginFetch<towKodKreskowy>(criteria, handlercompleted);
		}

		/// <summary>Nazwa wariantu towaru, który kod oznacza: jego nazwa, a bez niej kod wariantu albo sam kod kreskowy.</summary>
		public static string GetNazwaWariantu(towKodKreskowy kod)
		{
			if (kod == null) return null;
			if (!string.IsNullOrEmpty(kod.Nazwa)) return kod.Nazwa;
			if (!string.IsNullOrEmpty(kod.KodWariantu)) return kod.KodWariantu;
			return kod.KodKreskowy;
		}
	}
}
