//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magStanMagazynu
// Business object over the [dbo].[magStanMagazynu] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class magStanMagazynu : BOBase<magStanMagazynu>
	{
		private magStanMagazynu()
		{
		}

		/// <summary>
		/// Pobiera obiekt magStanMagazynu asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<magStanMagazynu>> handlercompleted)
		{
			DataPortal.BeginFetch<magStanMagazynu>(new SingleCriteria<magStanMagazynu, long>(id), handlercompleted);
		}

		internal static magStanMagazynu GetChild(DAL.magStanMagazynu data)
		{
			magStanMagazynu obj = new magStanMagazynu();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdRekordu
		{
			get { return GetProperty<long>(IdRekorduProperty); }
		}
		public static BusinessPropertyInfo<long> IdRekorduProperty = RegisterBusinessProperty<long>(typeof(magStanMagazynu), new BusinessPropertyInfo<long>("IdRekordu"));
		public long IdLokalizacji
		{
			get { return GetProperty<long>(IdLokalizacjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdLokalizacjiProperty = RegisterBusinessProperty<long>(typeof(magStanMagazynu), new BusinessPropertyInfo<long>("IdLokalizacji"));
		public long IdTowaru
		{
			get { return GetProperty<long>(IdTowaruProperty); }
		}
		public static BusinessPropertyInfo<long> IdTowaruProperty = RegisterBusinessProperty<long>(typeof(magStanMagazynu), new BusinessPropertyInfo<long>("IdTowaru"));
		public long IdPartii
		{
			get { return GetProperty<long>(IdPartiiProperty); }
		}
		public static BusinessPropertyInfo<long> IdPartiiProperty = RegisterBusinessProperty<long>(typeof(magStanMagazynu), new BusinessPropertyInfo<long>("IdPartii"));
		public decimal Ilosc
		{
			get { return GetProperty<decimal>(IloscProperty); }
		}
		public static BusinessPropertyInfo<decimal> IloscProperty = RegisterBusinessProperty<decimal>(typeof(magStanMagazynu), new BusinessPropertyInfo<decimal>("Ilosc"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdRekordu;
		}

		private void DataPortal_Fetch(SingleCriteria<magStanMagazynu, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.magStanMagazynus.Where(p => p.IdRekordu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.magStanMagazynu data)
		{
			LoadProperty<long>(IdRekorduProperty, data.IdRekordu);
			LoadProperty<long>(IdLokalizacjiProperty, data.IdLokalizacji);
			LoadProperty<long>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<long>(IdPartiiProperty, data.IdPartii);
			LoadProperty<decimal>(IloscProperty, data.Ilosc);
			OnFetched(data);
		}

		partial void OnFetched(DAL.magStanMagazynu data);
	}
}
