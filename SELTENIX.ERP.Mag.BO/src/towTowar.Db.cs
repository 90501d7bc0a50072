using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTowar
	{
		/// <summary>Odczyt towarów z bazy.</summary>
		public static TowaryDb Db
		{
			get { return new TowaryDb(); }
		}

		/// <summary>Odczyt towarów z bazy po identyfikatorach.</summary>
		public class TowaryDb
		{
			/// <summary>Towary o podanych identyfikatorach (każdy raz, w kolejności pierwszego wystąpienia).</summary>
			public IEnumerable<towTowar> GetList(IEnumerable<long> idTowarow)
			{
				return idTowarow.Distinct().Select(id => towTowar.Get(id)).ToList();
			}
		}
	}
}
