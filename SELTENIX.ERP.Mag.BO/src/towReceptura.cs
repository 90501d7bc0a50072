//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towReceptura
// Business object over the [dbo].[towReceptura] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towReceptura : BOBase<towReceptura>
	{
		private towReceptura()
		{
		}

		/// <summary>
		/// Pobiera obiekt towReceptura asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<towReceptura>> handlercompleted)
		{
			DataPortal.BeginFetch<towReceptura>(new SingleCriteria<towReceptura, long>(id), handlercompleted);
		}

		internal static towReceptura GetChild(DAL.towReceptura data)
		{
			towReceptura obj = new towReceptura();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdReceptury
		{
			get { return GetProperty<long>(IdRecepturyProperty); }
		}
		public static BusinessPropertyInfo<long> IdRecepturyProperty = RegisterBusinessProperty<long>(typeof(towReceptura), new BusinessPropertyInfo<long>("IdReceptury"));
		public long? IdTowaru
		{
			get { return GetProperty<long?>(IdTowaruProperty); }
		}
		public static BusinessPropertyInfo<long?> IdTowaruProperty = RegisterBusinessProperty<long?>(typeof(towReceptura), new BusinessPropertyInfo<long?>("IdTowaru"));
		public string NazwaReceptury
		{
			get { return GetProperty<string>(NazwaRecepturyProperty); }
			set { SetProperty<string>(NazwaRecepturyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaRecepturyProperty = RegisterBusinessProperty<string>(typeof(towReceptura), new BusinessPropertyInfo<string>("NazwaReceptury"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdReceptury;
		}

		private void DataPortal_Fetch(SingleCriteria<towReceptura, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.towRecepturas.Where(p => p.IdReceptury == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.towReceptura data)
		{
			LoadProperty<long>(IdRecepturyProperty, data.IdReceptury);
			LoadProperty<long?>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<string>(NazwaRecepturyProperty, data.NazwaReceptury);
			OnFetched(data);
		}

		partial void OnFetched(DAL.towReceptura data);
	}
}
