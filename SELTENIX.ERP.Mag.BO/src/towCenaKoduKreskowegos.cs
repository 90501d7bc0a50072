//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towCenaKoduKreskowegos
// Lista obiektów towCenaKoduKreskowego (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towCenaKoduKreskowegos : BLBase<towCenaKoduKreskowegos, towCenaKoduKreskowego>
	{
		private towCenaKoduKreskowegos()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static towCenaKoduKreskowegos NewChild()
		{
			towCenaKoduKreskowegos list = new towCenaKoduKreskowegos();
			list.MarkAsChild();
			return list;
		}

		internal static towCenaKoduKreskowegos GetChild(System.Collections.Generic.IEnumerable<DAL.towCenaKoduKreskowego> data)
		{
			towCenaKoduKreskowegos list = new towCenaKoduKreskowegos();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			towCenaKoduKreskowego item = towCenaKoduKreskowego.NewChild();
			Add(item);
			return item;
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.towCenaKoduKreskowego> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.towCenaKoduKreskowego row in data)
				Add(towCenaKoduKreskowego.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
