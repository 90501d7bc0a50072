/*
 * Wraps a single decimal, Column1, as one row and gathers such rows in a CSLA read-only list that
 * stays open for adding. The row saves and restores Column1 itself for CSLA mobile transport under
 * the key "_Column1".
 */
using System;
using System.Data.Linq.Mapping;

using Csla;
using Csla.Data;
using System.Data.SqlClient;
using Csla.Serialization.Mobile;

namespace SELTENIX.ERP.Mag.BO.DAL {
	[Serializable]
	public class towPrKalkSprzedazOstatniaCenaTables : ReadOnlyListBase<towPrKalkSprzedazOstatniaCenaTables, towPrKalkSprzedazOstatniaCenaTable>
	{
		public towPrKalkSprzedazOstatniaCenaTables()
		{
			this.IsReadOnly = false;
		}
	}

	[Serializable]
	public class towPrKalkSprzedazOstatniaCenaTable : IMobileObject
	{
		private decimal _Column1;

		public towPrKalkSprzedazOstatniaCenaTable()
		{}

		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Column1")]
		public decimal Column1
		{
			get { return this._Column1; }
			set { this._Column1 = value; }
		}

		public void GetChildren(SerializationInfo info, MobileFormatter formatter)
		{
		}

		public void GetState(SerializationInfo info)
		{
			info.AddValue("_Column1", this._Column1);
		}

		public void SetChildren(SerializationInfo info, MobileFormatter formatter)
		{
		}

		public void SetState(SerializationInfo info)
		{
			// The key must match the one used in GetState, and the value is unboxed straight to
			// decimal, so a null stored here would throw.
			this._Column1 = ((decimal)(info.Values["_Column1"].Value));
		}
	}

}
