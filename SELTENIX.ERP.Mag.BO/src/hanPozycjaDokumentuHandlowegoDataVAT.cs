//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowegoDataVAT
// Business object over the [dbo].[hanPozycjaDokumentuHandlowegoDataVAT] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanPozycjaDokumentuHandlowegoDataVAT : BOBase<hanPozycjaDokumentuHandlowegoDataVAT>
	{
		private hanPozycjaDokumentuHandlowegoDataVAT()
		{
		}

		/// <summary>
		/// Pobiera obiekt hanPozycjaDokumentuHandlowegoDataVAT asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<hanPozycjaDokumentuHandlowegoDataVAT>> handlercompleted)
		{
			DataPortal.BeginFetch<hanPozycjaDokumentuHandlowegoDataVAT>(new SingleCriteria<hanPozycjaDokumentuHandlowegoDataVAT, long>(id), handlercompleted);
		}

		internal static hanPozycjaDokumentuHandlowegoDataVAT GetChild(DAL.hanPozycjaDokumentuHandlowegoDataVAT data)
		{
			hanPozycjaDokumentuHandlowegoDataVAT obj = new hanPozycjaDokumentuHandlowegoDataVAT();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdPozycji
		{
			get { return GetProperty<long>(IdPozycjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdPozycjiProperty = RegisterBusinessProperty<long>(typeof(hanPozycjaDokumentuHandlowegoDataVAT), new BusinessPropertyInfo<long>("IdPozycji"));
		public decimal? Kurs
		{
			get { return GetProperty<decimal?>(KursProperty); }
			set { SetProperty<decimal?>(KursProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> KursProperty = RegisterBusinessProperty<decimal?>(typeof(hanPozycjaDokumentuHandlowegoDataVAT), new BusinessPropertyInfo<decimal?>("Kurs"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdPozycji;
		}

		private void DataPortal_Fetch(SingleCriteria<hanPozycjaDokumentuHandlowegoDataVAT, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.hanPozycjaDokumentuHandlowegoDataVATs.Where(p => p.IdPozycji == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.hanPozycjaDokumentuHandlowegoDataVAT data)
		{
			LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
			LoadProperty<decimal?>(KursProperty, data.Kurs);
			OnFetched(data);
		}

		partial void OnFetched(DAL.hanPozycjaDokumentuHandlowegoDataVAT data);
	}
}
