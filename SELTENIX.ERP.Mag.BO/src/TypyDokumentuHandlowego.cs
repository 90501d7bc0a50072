using System.Linq;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Identyfikatory typów dokumentów wg ich symbolu (wspTypDokumentu.Symbol), odczytywane z typów wczytanych
	/// do pamięci podręcznej (wspTypDokumentu.Typy).
	/// </summary>
	public static class TypyDokumentuHandlowego
	{
		public static int PZ { get { return IdTypu("PZ"); } }
		public static int PZK { get { return IdTypu("PZK"); } }
		public static int DO { get { return IdTypu("DO"); } }
		public static int DOZ { get { return IdTypu("DOZ"); } }
		public static int REL_DOZ { get { return IdTypu("REL_DOZ"); } }
		public static int REK_DOZ { get { return IdTypu("REK_DOZ"); } }
		public static int FS { get { return IdTypu("FS"); } }
		public static int PA { get { return IdTypu("PA"); } }
		public static int FP { get { return IdTypu("FP"); } }
		public static int REL_FS { get { return IdTypu("REL_FS"); } }
		public static int REK_FS { get { return IdTypu("REK_FS"); } }
		public static int FSK { get { return IdTypu("FSK"); } }
		public static int FPP { get { return IdTypu("FPP"); } }

		/// <summary>
		/// Id wczytanego typu dokumentu o danym symbolu; brak typu (0, którego nie ma żaden dokument), gdy żaden
		/// wczytany typ nie ma tego symbolu.
		/// </summary>
		private static int IdTypu(string symbol)
		{
			wspTypDokumentu typ = wspTypDokumentu.Typy.Values.FirstOrDefault(t => t.Symbol == symbol);
			return typ != null ? typ.IdTypuDokumentu : (int)TypDokumentuEnum.None;
		}
	}
}
