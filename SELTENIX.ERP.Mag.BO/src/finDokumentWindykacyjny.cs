//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finDokumentWindykacyjny
// Business object over the [dbo].[finDokumentWindykacyjny] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finDokumentWindykacyjny : BOBase<finDokumentWindykacyjny>
	{
		private finDokumentWindykacyjny()
		{
		}

		/// <summary>
		/// Pobiera obiekt finDokumentWindykacyjny asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<finDokumentWindykacyjny>> handlercompleted)
		{
			DataPortal.BeginFetch<finDokumentWindykacyjny>(new SingleCriteria<finDokumentWindykacyjny, long>(id), handlercompleted);
		}

		internal static finDokumentWindykacyjny GetChild(DAL.finDokumentWindykacyjny data)
		{
			finDokumentWindykacyjny obj = new finDokumentWindykacyjny();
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
		public static BusinessPropertyInfo<long> IdDokumentuProperty = RegisterBusinessProperty<long>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<long>("IdDokumentu"));
		public int IdTypuDokumentu
		{
			get { return GetProperty<int>(IdTypuDokumentuProperty); }
		}
		public static BusinessPropertyInfo<int> IdTypuDokumentuProperty = RegisterBusinessProperty<int>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<int>("IdTypuDokumentu"));
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<string>("Numer"));
		public DateTime DataWystawienia
		{
			get { return GetProperty<DateTime>(DataWystawieniaProperty); }
			set { SetProperty<DateTime>(DataWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime> DataWystawieniaProperty = RegisterBusinessProperty<DateTime>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<DateTime>("DataWystawienia"));
		public long? IdKontrahenta
		{
			get { return GetProperty<long?>(IdKontrahentaProperty); }
			set { SetProperty<long?>(IdKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdKontrahentaProperty = RegisterBusinessProperty<long?>(typeof(finDokumentWindykacyjny), new BusinessPropertyInfo<long?>("IdKontrahenta"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdDokumentu;
		}

		private void DataPortal_Fetch(SingleCriteria<finDokumentWindykacyjny, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.finDokumentWindykacyjnys.Where(p => p.IdDokumentu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.finDokumentWindykacyjny data)
		{
			LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<int>(IdTypuDokumentuProperty, data.IdTypuDokumentu);
			LoadProperty<string>(NumerProperty, data.Numer);
			LoadProperty<DateTime>(DataWystawieniaProperty, data.DataWystawienia);
			LoadProperty<long?>(IdKontrahentaProperty, data.IdKontrahenta);
			OnFetched(data);
		}

		partial void OnFetched(DAL.finDokumentWindykacyjny data);
	}
}
