//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finKursWalut
// Business object over the [dbo].[finKursWalut] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finKursWalut : BOBase<finKursWalut>
	{
		private finKursWalut()
		{
		}

		/// <summary>
		/// Pobiera obiekt finKursWalut asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<finKursWalut>> handlercompleted)
		{
			DataPortal.BeginFetch<finKursWalut>(new SingleCriteria<finKursWalut, long>(id), handlercompleted);
		}

		internal static finKursWalut GetChild(DAL.finKursWalut data)
		{
			finKursWalut obj = new finKursWalut();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdKursu
		{
			get { return GetProperty<long>(IdKursuProperty); }
		}
		public static BusinessPropertyInfo<long> IdKursuProperty = RegisterBusinessProperty<long>(typeof(finKursWalut), new BusinessPropertyInfo<long>("IdKursu"));
		public long IdTabeli
		{
			get { return GetProperty<long>(IdTabeliProperty); }
		}
		public static BusinessPropertyInfo<long> IdTabeliProperty = RegisterBusinessProperty<long>(typeof(finKursWalut), new BusinessPropertyInfo<long>("IdTabeli"));
		public int IdWaluty
		{
			get { return GetProperty<int>(IdWalutyProperty); }
			set { SetProperty<int>(IdWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdWalutyProperty = RegisterBusinessProperty<int>(typeof(finKursWalut), new BusinessPropertyInfo<int>("IdWaluty"));
		public decimal? KursZakupu
		{
			get { return GetProperty<decimal?>(KursZakupuProperty); }
			set { SetProperty<decimal?>(KursZakupuProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> KursZakupuProperty = RegisterBusinessProperty<decimal?>(typeof(finKursWalut), new BusinessPropertyInfo<decimal?>("KursZakupu"));
		public decimal? KursSredni
		{
			get { return GetProperty<decimal?>(KursSredniProperty); }
			set { SetProperty<decimal?>(KursSredniProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> KursSredniProperty = RegisterBusinessProperty<decimal?>(typeof(finKursWalut), new BusinessPropertyInfo<decimal?>("KursSredni"));
		public decimal? KursSprzedazy
		{
			get { return GetProperty<decimal?>(KursSprzedazyProperty); }
			set { SetProperty<decimal?>(KursSprzedazyProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> KursSprzedazyProperty = RegisterBusinessProperty<decimal?>(typeof(finKursWalut), new BusinessPropertyInfo<decimal?>("KursSprzedazy"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdKursu;
		}

		private void DataPortal_Fetch(SingleCriteria<finKursWalut, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.finKursWaluts.Where(p => p.IdKursu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.finKursWalut data)
		{
			LoadProperty<long>(IdKursuProperty, data.IdKursu);
			LoadProperty<long>(IdTabeliProperty, data.IdTabeli);
			LoadProperty<int>(IdWalutyProperty, data.IdWaluty);
			LoadProperty<decimal?>(KursZakupuProperty, data.KursZakupu);
			LoadProperty<decimal?>(KursSredniProperty, data.KursSredni);
			LoadProperty<decimal?>(KursSprzedazyProperty, data.KursSprzedazy);
			OnFetched(data);
		}

		partial void OnFetched(DAL.finKursWalut data);
	}
}
