using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class wspTypDokumentu
	{
		/// <summary>
		/// Typy dokumentów wczytane ostatnio przez wspTypDokumentus.BeginGet (pamięć podręczna modułu, LocalCache);
		/// pusta, dopóki ich nie wczytano.
		/// </summary>
		public static Dictionary<int, wspTypDokumentu> Typy = new Dictionary<int, wspTypDokumentu>();

		/// <summary>Sumaryczna faktura do paragonów (typ 34).</summary>
		public static readonly int IdSumarycznychFakturDoParagonow = (int)TypDokumentuEnum.FakturaDoParagonu;

		/// <summary>
		/// Typ dokumentu handlowego jednocześnie rozchodującego i przychodującego towar. Żaden typ w drzewie
		/// (TypDokumentuEnum, tabela wspTypDokumentu) nie jest tak nazwany: 0 nie pasuje do żadnego dokumentu.
		/// </summary>
		public static readonly int IdJednoczesnegoRozchoduPrzychodu = (int)TypDokumentuEnum.None;

		/// <summary>Czy typ dokumentu jest korektą (kolumna Korekta typu); false dla typu nieznanego.</summary>
		public static bool CzyKorekta(int? idTypuDokumentu)
		{
			wspTypDokumentu typ;
			return idTypuDokumentu.HasValue && Typy.TryGetValue(idTypuDokumentu.Value, out typ) && typ.Korekta;
		}
	}
}
