//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magPartia
// Business object over the [dbo].[magPartia] row (the module's pattern: see sloBranza.cs), read-only: the
// warehouse client browses it (ModuleCommands).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class magPartia : BOBase<magPartia>
	{
		private magPartia()
		{
		}

		/// <summary>
		/// Pobiera obiekt magPartia asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<magPartia>> handlercompleted)
		{
			DataPortal.BeginFetch<magPartia>(new SingleCriteria<magPartia, long>(id), handlercompleted);
		}

		#region Properties
		public long IdPartii
		{
			get { return GetProperty<long>(IdPartiiProperty); }
		}
		public static BusinessPropertyInfo<long> IdPartiiProperty = RegisterBusinessProperty<long>(typeof(magPartia), new BusinessPropertyInfo<long>("IdPartii"));
		public long? IdTowaru
		{
			get { return GetProperty<long?>(IdTowaruProperty); }
		}
		public static BusinessPropertyInfo<long?> IdTowaruProperty = RegisterBusinessProperty<long?>(typeof(magPartia), new BusinessPropertyInfo<long?>("IdTowaru"));
		public string NumerPartii
		{
			get { return GetProperty<string>(NumerPartiiProperty); }
		}
		public static BusinessPropertyInfo<string> NumerPartiiProperty = RegisterBusinessProperty<string>(typeof(magPartia), new BusinessPropertyInfo<string>("NumerPartii"));
		public DateTime? DataWaznosci
		{
			get { return GetProperty<DateTime?>(DataWaznosciProperty); }
		}
		public static BusinessPropertyInfo<DateTime?> DataWaznosciProperty = RegisterBusinessProperty<DateTime?>(typeof(magPartia), new BusinessPropertyInfo<DateTime?>("DataWaznosci"));
		public decimal? CenaNettoZakupu
		{
			get { return GetProperty<decimal?>(CenaNettoZakupuProperty); }
		}
		public static BusinessPropertyInfo<decimal?> CenaNettoZakupuProperty = RegisterBusinessProperty<decimal?>(typeof(magPartia), new BusinessPropertyInfo<decimal?>("CenaNettoZakupu"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdPartii;
		}

		private void DataPortal_Fetch(SingleCriteria<magPartia, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.magPartias.Where(p => p.IdPartii == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.magPartia data)
		{
			LoadProperty<long>(IdPartiiProperty, data.IdPartii);
			LoadProperty<long?>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<string>(NumerPartiiProperty, data.NumerPartii);
			LoadProperty<DateTime?>(DataWaznosciProperty, data.DataWaznosci);
			LoadProperty<decimal?>(CenaNettoZakupuProperty, data.CenaNettoZakupu);
			OnFetched(data);
		}

		partial void OnFetched(DAL.magPartia data);
	}
}
