//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloUrzad
// Business object over the [dbo].[sloUrzad] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
// An office (tax office, ZUS...) of the offices dictionary.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class sloUrzad : BOBase<sloUrzad>
	{
		private sloUrzad()
		{
		}

		/// <summary>
		/// Pobiera obiekt sloUrzad asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<sloUrzad>> handlercompleted)
		{
			DataPortal.BeginFetch<sloUrzad>(new SingleCriteria<sloUrzad, long>(id), handlercompleted);
		}

		internal static sloUrzad GetChild(DAL.sloUrzad data)
		{
			sloUrzad obj = new sloUrzad();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdUrzedu
		{
			get { return GetProperty<long>(IdUrzeduProperty); }
		}
		public static BusinessPropertyInfo<long> IdUrzeduProperty = RegisterBusinessProperty<long>(typeof(sloUrzad), new BusinessPropertyInfo<long>("IdUrzedu"));
		public int IdTypuUrzedu
		{
			get { return GetProperty<int>(IdTypuUrzeduProperty); }
			set { SetProperty<int>(IdTypuUrzeduProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTypuUrzeduProperty = RegisterBusinessProperty<int>(typeof(sloUrzad), new BusinessPropertyInfo<int>("IdTypuUrzedu"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(sloUrzad), new BusinessPropertyInfo<string>("Nazwa"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdUrzedu;
		}

		private void DataPortal_Fetch(SingleCriteria<sloUrzad, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.sloUrzads.Where(p => p.IdUrzedu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.sloUrzad data)
		{
			LoadProperty<long>(IdUrzeduProperty, data.IdUrzedu);
			LoadProperty<int>(IdTypuUrzeduProperty, data.IdTypuUrzedu);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			OnFetched(data);
		}

		partial void OnFetched(DAL.sloUrzad data);
	}
}
