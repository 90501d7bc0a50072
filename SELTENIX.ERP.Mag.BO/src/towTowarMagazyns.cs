//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towTowarMagazyns
// Lista obiektów towTowarMagazyn: every warehouse, with the product's visibility in it.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towTowarMagazyns : BLBase<towTowarMagazyns, towTowarMagazyn>
	{
		private towTowarMagazyns()
		{
			AllowNew = false;
			AllowRemove = false;
		}

		/// <summary>
		/// Wszystkie magazyny z widocznością w nich towaru (magazyn bez wiersza towaru: widoczny).
		/// </summary>
		internal static towTowarMagazyns GetChild(DAL.DaLinqDataContext ctx, long idTowaru)
		{
			towTowarMagazyns list = new towTowarMagazyns();
			var wiersze = ctx.towTowarMagazyns.Where(t => t.IdTowaru == idTowaru).ToDictionary(t => t.IdMagazynu);
			list.RaiseListChangedEvents = false;
			foreach (DAL.magLokalizacja magazyn in ctx.magLokalizacjas)
			{
				DAL.towTowarMagazyn wiersz;
				wiersze.TryGetValue(magazyn.IdLokalizacji, out wiersz);
				list.Add(towTowarMagazyn.GetChild(magazyn, wiersz, idTowaru));
			}
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		internal static towTowarMagazyns NewChild()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				return GetChild(ctx, 0);
		}
	}
}
