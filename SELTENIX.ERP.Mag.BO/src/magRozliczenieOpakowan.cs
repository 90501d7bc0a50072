//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magRozliczenieOpakowan
// Business object over the [dbo].[magRozliczenieOpakowan] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class magRozliczenieOpakowan : BOBase<magRozliczenieOpakowan>
	{
		private magRozliczenieOpakowan()
		{
		}

		/// <summary>
		/// Pobiera obiekt magRozliczenieOpakowan asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<magRozliczenieOpakowan>> handlercompleted)
		{
			DataPortal.BeginFetch<magRozliczenieOpakowan>(new SingleCriteria<magRozliczenieOpakowan, long>(id), handlercompleted);
		}

		internal static magRozliczenieOpakowan GetChild(DAL.magRozliczenieOpakowan data)
		{
			magRozliczenieOpakowan obj = new magRozliczenieOpakowan();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdDokumentu
		{
			get { return GetProperty<long>(IdDokumentuProperty); }
		}
		public static BusinessPropertyInfo<long> IdDokumentuProperty = RegisterBusinessProperty<long>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<long>("IdDokumentu"));
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<string>("Numer"));
		public int? IdTypuDokumentu
		{
			get { return GetProperty<int?>(IdTypuDokumentuProperty); }
		}
		public static BusinessPropertyInfo<int?> IdTypuDokumentuProperty = RegisterBusinessProperty<int?>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<int?>("IdTypuDokumentu"));
		public long? IdKontrahenta
		{
			get { return GetProperty<long?>(IdKontrahentaProperty); }
			set { SetProperty<long?>(IdKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdKontrahentaProperty = RegisterBusinessProperty<long?>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<long?>("IdKontrahenta"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdDokumentu;
		}

		private void DataPortal_Fetch(SingleCriteria<magRozliczenieOpakowan, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.magRozliczenieOpakowans.Where(p => p.IdDokumentu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.magRozliczenieOpakowan data)
		{
			LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<string>(NumerProperty, data.Numer);
			LoadProperty<int?>(IdTypuDokumentuProperty, data.IdTypuDokumentu);
			LoadProperty<long?>(IdKontrahentaProperty, data.IdKontrahenta);
			OnFetched(data);
		}

		partial void OnFetched(DAL.magRozliczenieOpakowan data);
	}
}
