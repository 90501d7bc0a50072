//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.wspElementKontaktu
// Business object over the [dbo].[wspElementKontaktu] row (the module's pattern: see wspTypElementuKontaktu.cs), with the
// members the CRM client and the contact lookups call.
// An element of a contact (its type and subtype, e.g. an e-mail address or a phone number, and its value).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class wspElementKontaktu : BOBase<wspElementKontaktu>
	{
		private wspElementKontaktu()
		{
		}

		/// <summary>
		/// Pobiera obiekt wspElementKontaktu asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<wspElementKontaktu>> handlercompleted)
		{
			DataPortal.BeginFetch<wspElementKontaktu>(new SingleCriteria<wspElementKontaktu, long>(id), handlercompleted);
		}

		internal static wspElementKontaktu GetChild(DAL.wspElementKontaktu data)
		{
			wspElementKontaktu obj = new wspElementKontaktu();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdElementu
		{
			get { return GetProperty<long>(IdElementuProperty); }
		}
		public static BusinessPropertyInfo<long> IdElementuProperty = RegisterBusinessProperty<long>(typeof(wspElementKontaktu), new BusinessPropertyInfo<long>("IdElementu"));
		public int IdTypu
		{
			get { return GetProperty<int>(IdTypuProperty); }
			set { SetProperty<int>(IdTypuProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTypuProperty = RegisterBusinessProperty<int>(typeof(wspElementKontaktu), new BusinessPropertyInfo<int>("IdTypu"));
		public int IdPodtypu
		{
			get { return GetProperty<int>(IdPodtypuProperty); }
			set { SetProperty<int>(IdPodtypuProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdPodtypuProperty = RegisterBusinessProperty<int>(typeof(wspElementKontaktu), new BusinessPropertyInfo<int>("IdPodtypu"));
		public long? IdPodmiotu
		{
			get { return GetProperty<long?>(IdPodmiotuProperty); }
			set { SetProperty<long?>(IdPodmiotuProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdPodmiotuProperty = RegisterBusinessProperty<long?>(typeof(wspElementKontaktu), new BusinessPropertyInfo<long?>("IdPodmiotu"));
		public string Wartosc
		{
			get { return GetProperty<string>(WartoscProperty); }
			set { SetProperty<string>(WartoscProperty, value); }
		}
		public static BusinessPropertyInfo<string> WartoscProperty = RegisterBusinessProperty<string>(typeof(wspElementKontaktu), new BusinessPropertyInfo<string>("Wartosc"));

		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdElementu;
		}

		private void DataPortal_Fetch(SingleCriteria<wspElementKontaktu, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.wspElementKontaktus.Where(p => p.IdElementu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.wspElementKontaktu data)
		{
			LoadProperty<long>(IdElementuProperty, data.IdElementu);
			LoadProperty<int>(IdTypuProperty, data.IdTypu);
			LoadProperty<int>(IdPodtypuProperty, data.IdPodtypu);
			LoadProperty<long?>(IdPodmiotuProperty, data.IdPodmiotu);
			LoadProperty<string>(WartoscProperty, data.Wartosc);
			OnFetched(data);
		}

		partial void OnFetched(DAL.wspElementKontaktu data);
	}
}
