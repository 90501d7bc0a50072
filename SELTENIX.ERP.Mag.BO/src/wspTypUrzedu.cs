//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.wspTypUrzedu
// Business object over the [dbo].[wspTypUrzedu] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class wspTypUrzedu : BOBase<wspTypUrzedu>
	{
		private wspTypUrzedu()
		{
		}

		/// <summary>
		/// Pobiera obiekt wspTypUrzedu asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<wspTypUrzedu>> handlercompleted)
		{
			DataPortal.BeginFetch<wspTypUrzedu>(new SingleCriteria<wspTypUrzedu, int>(id), handlercompleted);
		}

		internal static wspTypUrzedu GetChild(DAL.wspTypUrzedu data)
		{
			wspTypUrzedu obj = new wspTypUrzedu();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdTypuUrzedu
		{
			get { return GetProperty<int>(IdTypuUrzeduProperty); }
		}
		public static BusinessPropertyInfo<int> IdTypuUrzeduProperty = RegisterBusinessProperty<int>(typeof(wspTypUrzedu), new BusinessPropertyInfo<int>("IdTypuUrzedu"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(wspTypUrzedu), new BusinessPropertyInfo<string>("Nazwa"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdTypuUrzedu;
		}

		private void DataPortal_Fetch(SingleCriteria<wspTypUrzedu, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.wspTypUrzedus.Where(p => p.IdTypuUrzedu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.wspTypUrzedu data)
		{
			LoadProperty<int>(IdTypuUrzeduProperty, data.IdTypuUrzedu);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			OnFetched(data);
		}

		partial void OnFetched(DAL.wspTypUrzedu data);
	}
}
