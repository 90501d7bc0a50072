//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towJednostkaMiaryTowar
// A unit of measure offered for a product (the product's own units, towJednostkaMiary rows with its
// IdTowaru); held in memory only, no table of 048 stores the pair.
//---------------------------------------------------------------------------
using System;
using System.Threading;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public class towJednostkaMiaryTowar
	{
		private static long _ostatniNumer;

		/// <summary>
		/// Nowa pozycja dostaje kolejny numer (w pamięci, w kolejności tworzenia).
		/// </summary>
		public towJednostkaMiaryTowar()
		{
			IdJednostkiMiaryTowaru = Interlocked.Increment(ref _ostatniNumer);
		}

		/// <summary>Numer pozycji (nie zapisywany).</summary>
		public long IdJednostkiMiaryTowaru { get; set; }

		public long? IdTowaru { get; set; }

		public int IdJednostkiMiary { get; set; }

		public towJednostkaMiary towJednostkaMiary { get; set; }
	}
}
