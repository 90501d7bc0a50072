/*
 * Declares a CSLA read-only-list type for magPrAktualizacjaFIFOPozycjiTable items whose
 * constructor clears IsReadOnly, so rows can be added after construction.
 */
using System;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace SELTENIX.ERP.Mag.BO.DAL {
	#region magPrAktualizacjaFIFOPozycjiTable editable list class
	[Serializable()]
	public class magPrAktualizacjaFIFOPozycjiTables : Csla.ReadOnlyListBase<magPrAktualizacjaFIFOPozycjiTables, magPrAktualizacjaFIFOPozycjiTable>
	{
		/// <summary>
		/// Creates a new collection.
		/// </summary>
		public magPrAktualizacjaFIFOPozycjiTables()
		{
			this.IsReadOnly = false;
		}
	}
	#endregion
}
