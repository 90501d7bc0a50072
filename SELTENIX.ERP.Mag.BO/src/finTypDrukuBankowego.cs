//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finTypDrukuBankowego
// Business object over the [dbo].[finTypDrukuBankowego] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls (the bank-print editor's print-type list).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finTypDrukuBankowego : BOBase<finTypDrukuBankowego>
	{
		/// <summary>
		/// The constructor is private, so the only way to get an instance in this type is GetChild,
		/// which fills it from a row already read by the data layer.
		/// </summary>
		private finTypDrukuBankowego()
		{
		}

		/// <summary>
		/// Wraps a data-layer row in the business object. MarkAsChild leaves saving to the owning
		/// parent, and MarkOld clears the new and dirty flags so that a later save does not insert
		/// the row again.
		/// </summary>
		internal static finTypDrukuBankowego GetChild(DAL.finTypDrukuBankowego data)
		{
			finTypDrukuBankowego obj = new finTypDrukuBankowego();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdTypuDruku
		{
			get { return GetProperty<int>(IdTypuDrukuProperty); }
		}
		public static BusinessPropertyInfo<int> IdTypuDrukuProperty = RegisterBusinessProperty<int>(typeof(finTypDrukuBankowego), new BusinessPropertyInfo<int>("IdTypuDruku"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(finTypDrukuBankowego), new BusinessPropertyInfo<string>("Nazwa"));
		/// <summary>
		/// Passes the registration to CSLA and casts the result back to
		/// BusinessPropertyInfo&lt;P&gt;, so the static fields keep their typed form.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		/// <summary>
		/// CSLA uses this value as the object's identity, for example when comparing instances.
		/// </summary>
		protected override object GetIdValue()
		{
			return IdTypuDruku;
		}

		/// <summary>
		/// LoadProperty skips business rules and does not mark the object dirty, so a freshly
		/// fetched object stays clean.
		/// </summary>
		private void DataPortal_Fetch(DAL.finTypDrukuBankowego data)
		{
			LoadProperty<int>(IdTypuDrukuProperty, data.IdTypuDruku);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
		}
	}
}
