namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>Nazwa właściwości IdTypuDokumentu (atrybuty uprawnień, wiersze przeglądarek).</summary>
		public const string pn_IdTypuDokumentu = "IdTypuDokumentu";
		/// <summary>Kolumna przeglądarki paragonów z numerem faktury wystawionej do paragonu.</summary>
		public const string pn_NumerFakturyDoParagonu = "NumerFakturyDoParagonu";

		/// <summary>Nazwy właściwości dokumentu.</summary>
		public static class P
		{
			public const string IdTypuDokumentu = pn_IdTypuDokumentu;
		}
	}
}
