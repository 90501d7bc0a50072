//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finRaportKasowy
// Business object over the [dbo].[finRaportKasowy] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finRaportKasowy : BOBase<finRaportKasowy>
	{
		private finRaportKasowy()
		{
		}

		/// <summary>
		/// Pobiera obiekt finRaportKasowy asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<finRaportKasowy>> handlercompleted)
		{
			DataPortal.BeginFetch<finRaportKasowy>(new SingleCriteria<finRaportKasowy, long>(id), handlercompleted);
		}

		internal static finRaportKasowy GetChild(DAL.finRaportKasowy data)
		{
			finRaportKasowy obj = new finRaportKasowy();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdRaportu
		{
			get { return GetProperty<long>(IdRaportuProperty); }
		}
		public static BusinessPropertyInfo<long> IdRaportuProperty = RegisterBusinessProperty<long>(typeof(finRaportKasowy), new BusinessPropertyInfo<long>("IdRaportu"));
		public long? IdKasy
		{
			get { return GetProperty<long?>(IdKasyProperty); }
			set { SetProperty<long?>(IdKasyProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdKasyProperty = RegisterBusinessProperty<long?>(typeof(finRaportKasowy), new BusinessPropertyInfo<long?>("IdKasy"));
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(finRaportKasowy), new BusinessPropertyInfo<string>("Numer"));
		public int? IdTypuDokumentu
		{
			get { return GetProperty<int?>(IdTypuDokumentuProperty); }
		}
		public static BusinessPropertyInfo<int?> IdTypuDokumentuProperty = RegisterBusinessProperty<int?>(typeof(finRaportKasowy), new BusinessPropertyInfo<int?>("IdTypuDokumentu"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdRaportu;
		}

		private void DataPortal_Fetch(SingleCriteria<finRaportKasowy, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.finRaportKasowys.Where(p => p.IdRaportu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.finRaportKasowy data)
		{
			LoadProperty<long>(IdRaportuProperty, data.IdRaportu);
			LoadProperty<long?>(IdKasyProperty, data.IdKasy);
			LoadProperty<string>(NumerProperty, data.Numer);
			LoadProperty<int?>(IdTypuDokumentuProperty, data.IdTypuDokumentu);
			OnFetched(data);
		}

		partial void OnFetched(DAL.finRaportKasowy data);
	}
}
