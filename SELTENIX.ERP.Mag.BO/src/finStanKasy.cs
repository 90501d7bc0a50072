//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finStanKasy
// Business object over the [dbo].[finStanKasy] row (the module's pattern: see sloBranza.cs), read-only: the
// warehouse client browses it (ModuleCommands).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finStanKasy : BOBase<finStanKasy>
	{
		private finStanKasy()
		{
		}

		/// <summary>
		/// Pobiera obiekt finStanKasy asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<finStanKasy>> handlercompleted)
		{
			DataPortal.BeginFetch<finStanKasy>(new SingleCriteria<finStanKasy, long>(id), handlercompleted);
		}

		#region Properties
		public long IdRekordu
		{
			get { return GetProperty<long>(IdRekorduProperty); }
		}
		public static BusinessPropertyInfo<long> IdRekorduProperty = RegisterBusinessProperty<long>(typeof(finStanKasy), new BusinessPropertyInfo<long>("IdRekordu"));
		public long IdKasy
		{
			get { return GetProperty<long>(IdKasyProperty); }
		}
		public static BusinessPropertyInfo<long> IdKasyProperty = RegisterBusinessProperty<long>(typeof(finStanKasy), new BusinessPropertyInfo<long>("IdKasy"));
		public int IdWaluty
		{
			get { return GetProperty<int>(IdWalutyProperty); }
			set { SetProperty<int>(IdWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdWalutyProperty = RegisterBusinessProperty<int>(typeof(finStanKasy), new BusinessPropertyInfo<int>("IdWaluty"));
		public decimal Wartosc
		{
			get { return GetProperty<decimal>(WartoscProperty); }
		}
		public static BusinessPropertyInfo<decimal> WartoscProperty = RegisterBusinessProperty<decimal>(typeof(finStanKasy), new BusinessPropertyInfo<decimal>("Wartosc"));
		public decimal WartoscBazowa
		{
			get { return GetProperty<decimal>(WartoscBazowaProperty); }
		}
		public static BusinessPropertyInfo<decimal> WartoscBazowaProperty = RegisterBusinessProperty<decimal>(typeof(finStanKasy), new BusinessPropertyInfo<decimal>("WartoscBazowa"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdRekordu;
		}

		private void DataPortal_Fetch(SingleCriteria<finStanKasy, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.finStanKasys.Where(p => p.IdRekordu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.finStanKasy data)
		{
			LoadProperty<long>(IdRekorduProperty, data.IdRekordu);
			LoadProperty<long>(IdKasyProperty, data.IdKasy);
			LoadProperty<int>(IdWalutyProperty, data.IdWaluty);
			LoadProperty<decimal>(WartoscProperty, data.Wartosc);
			LoadProperty<decimal>(WartoscBazowaProperty, data.WartoscBazowa);
		}
	}
}
