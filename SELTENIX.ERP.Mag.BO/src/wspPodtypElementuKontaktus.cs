using System;
using System.Collections.Generic;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Podtypy typu elementu kontaktu.
	/// </summary>
	[Serializable]
	public partial class wspPodtypElementuKontaktus : BLBase<wspPodtypElementuKontaktus, wspPodtypElementuKontaktu>
	{
		private wspPodtypElementuKontaktus()
		{
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static wspPodtypElementuKontaktus NewChild()
		{
			wspPodtypElementuKontaktus list = new wspPodtypElementuKontaktus();
			list.MarkAsChild();
			return list;
		}

		internal static wspPodtypElementuKontaktus GetChild(IEnumerable<DAL.wspPodtypElementuKontaktu> data)
		{
			wspPodtypElementuKontaktus list = new wspPodtypElementuKontaktus();
			list.RaiseListChangedEvents = false;
			foreach (DAL.wspPodtypElementuKontaktu row in data)
				list.Add(wspPodtypElementuKontaktu.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}
	}
}
