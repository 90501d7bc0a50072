using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Historia danych lokalizacji, od najnowszych.
	/// </summary>
	[Serializable]
	public partial class hanLokalizacjaHistorias : BLBase<hanLokalizacjaHistorias, hanLokalizacjaHistoria>
	{
		private hanLokalizacjaHistorias()
		{
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static hanLokalizacjaHistorias NewChild()
		{
			hanLokalizacjaHistorias list = new hanLokalizacjaHistorias();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Wiersze historii lokalizacji idLokalizacji z ich adresami, czytane kontekstem danych ctx.
		/// </summary>
		internal static hanLokalizacjaHistorias GetChild(DAL.DaLinqDataContext ctx, long idLokalizacji)
		{
			hanLokalizacjaHistorias list = new hanLokalizacjaHistorias();
			list.RaiseListChangedEvents = false;
			foreach (DAL.hanLokalizacjaHistoria row in ctx.hanLokalizacjaHistorias.Where(h => h.IdLokalizacji == idLokalizacji).OrderByDescending(h => h.Data).ToList())
				list.Add(hanLokalizacjaHistoria.GetChild(row, row.IdAdresu == null ? null : ctx.wspAdress.SingleOrDefault(a => a.IdAdresu == row.IdAdresu)));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}
	}
}
