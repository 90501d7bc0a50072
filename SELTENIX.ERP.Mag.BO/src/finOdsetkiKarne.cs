//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finOdsetkiKarne
// Business object over the [dbo].[finOdsetkiKarne] row (a rate of a penalty-interest table from a date; the
// module's pattern: see towKodKreskowy.cs), with the members the table editor binds: CzyWybrany is the
// row's tick in the editor's grid, kept with the object only.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finOdsetkiKarne : BOBase<finOdsetkiKarne>
	{
		private finOdsetkiKarne()
		{
		}

		internal static finOdsetkiKarne NewChild()
		{
			finOdsetkiKarne obj = new finOdsetkiKarne();
			obj.DataPortal_Create();
			obj.MarkAsChild();
			return obj;
		}

		internal static finOdsetkiKarne GetChild(DAL.finOdsetkiKarne data)
		{
			finOdsetkiKarne obj = new finOdsetkiKarne();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int Id
		{
			get { return GetProperty<int>(IdProperty); }
		}
		public static BusinessPropertyInfo<int> IdProperty = RegisterBusinessProperty<int>(typeof(finOdsetkiKarne), new BusinessPropertyInfo<int>("Id"));
		public int IdTabeli
		{
			get { return GetProperty<int>(IdTabeliProperty); }
			set { SetProperty<int>(IdTabeliProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTabeliProperty = RegisterBusinessProperty<int>(typeof(finOdsetkiKarne), new BusinessPropertyInfo<int>("IdTabeli"));
		public DateTime DataOd
		{
			get { return GetProperty<DateTime>(DataOdProperty); }
			set { SetProperty<DateTime>(DataOdProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime> DataOdProperty = RegisterBusinessProperty<DateTime>(typeof(finOdsetkiKarne), new BusinessPropertyInfo<DateTime>("DataOd"));
		public decimal Stopa
		{
			get { return GetProperty<decimal>(StopaProperty); }
			set { SetProperty<decimal>(StopaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> StopaProperty = RegisterBusinessProperty<decimal>(typeof(finOdsetkiKarne), new BusinessPropertyInfo<decimal>("Stopa"));
		public bool CzyWybrany
		{
			get { return GetProperty<bool>(CzyWybranyProperty); }
			set { SetProperty<bool>(CzyWybranyProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyWybranyProperty = RegisterBusinessProperty<bool>(typeof(finOdsetkiKarne), new BusinessPropertyInfo<bool>("CzyWybrany"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return Id;
		}

		protected override void DataPortal_Create()
		{
			LoadProperty<DateTime>(DataOdProperty, DateTime.Today);
			ValidationRules.CheckRules();
		}

		private void DataPortal_Fetch(DAL.finOdsetkiKarne data)
		{
			LoadProperty<int>(IdProperty, data.Id);
			LoadProperty<int>(IdTabeliProperty, data.IdTabeli);
			LoadProperty<DateTime>(DataOdProperty, data.DataOd.GetValueOrDefault());
			LoadProperty<decimal>(StopaProperty, data.Stopa);
		}
	}
}
