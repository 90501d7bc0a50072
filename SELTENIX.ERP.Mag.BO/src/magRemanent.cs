//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magRemanent
// Business object over the [dbo].[magRemanent] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class magRemanent : BOBase<magRemanent>
	{
		private magRemanent()
		{
		}

		/// <summary>
		/// Pobiera obiekt magRemanent asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<magRemanent>> handlercompleted)
		{
			DataPortal.BeginFetch<magRemanent>(new SingleCriteria<magRemanent, long>(id), handlercompleted);
		}

		internal static magRemanent GetChild(DAL.magRemanent data)
		{
			magRemanent obj = new magRemanent();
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
		public static BusinessPropertyInfo<long> IdDokumentuProperty = RegisterBusinessProperty<long>(typeof(magRemanent), new BusinessPropertyInfo<long>("IdDokumentu"));
		public int IdTypuDokumentu
		{
			get { return GetProperty<int>(IdTypuDokumentuProperty); }
		}
		public static BusinessPropertyInfo<int> IdTypuDokumentuProperty = RegisterBusinessProperty<int>(typeof(magRemanent), new BusinessPropertyInfo<int>("IdTypuDokumentu"));
		public long? IdLokalizacji
		{
			get { return GetProperty<long?>(IdLokalizacjiProperty); }
		}
		public static BusinessPropertyInfo<long?> IdLokalizacjiProperty = RegisterBusinessProperty<long?>(typeof(magRemanent), new BusinessPropertyInfo<long?>("IdLokalizacji"));
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
			set { SetProperty<string>(NumerProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(magRemanent), new BusinessPropertyInfo<string>("Numer"));
		public string Uwagi
		{
			get { return GetProperty<string>(UwagiProperty); }
			set { SetProperty<string>(UwagiProperty, value); }
		}
		public static BusinessPropertyInfo<string> UwagiProperty = RegisterBusinessProperty<string>(typeof(magRemanent), new BusinessPropertyInfo<string>("Uwagi"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdDokumentu;
		}

		private void DataPortal_Fetch(SingleCriteria<magRemanent, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.magRemanents.Where(p => p.IdDokumentu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.magRemanent data)
		{
			LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<int>(IdTypuDokumentuProperty, data.IdTypuDokumentu);
			LoadProperty<long?>(IdLokalizacjiProperty, data.IdLokalizacji);
			LoadProperty<string>(NumerProperty, data.Numer);
			LoadProperty<string>(UwagiProperty, data.Uwagi);
			OnFetched(data);
		}

		partial void OnFetched(DAL.magRemanent data);
	}
}
