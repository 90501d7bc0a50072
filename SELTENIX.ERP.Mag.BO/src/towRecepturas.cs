//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towRecepturas
// Receptury towaru (the module's generated list pattern: see towTowarMagazyns.cs), edytowane w edytorze towaru
// i zapisywane z nim.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towRecepturas : BLBase<towRecepturas, towReceptura>
	{
		private towRecepturas()
		{
			AllowNew = true;
		}

		internal static towRecepturas NewChild()
		{
			towRecepturas list = new towRecepturas();
			list.MarkAsChild();
			return list;
		}

		internal static towRecepturas GetChild(DAL.DaLinqDataContext ctx, long idTowaru)
		{
			towRecepturas list = new towRecepturas();
			list.RaiseListChangedEvents = false;
			foreach (DAL.towReceptura row in ctx.towRecepturas.Where(r => r.IdTowaru == idTowaru))
				list.Add(towReceptura.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			towReceptura item = towReceptura.NewChild();
			Add(item);
			return item;
		}
	}
}
