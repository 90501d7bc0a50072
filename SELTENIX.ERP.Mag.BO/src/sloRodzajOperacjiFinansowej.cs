//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloRodzajOperacjiFinansowej
// Business object over the [dbo].[sloRodzajOperacjiFinansowej] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class sloRodzajOperacjiFinansowej : BOBase<sloRodzajOperacjiFinansowej>
	{
		private sloRodzajOperacjiFinansowej()
		{
		}

		/// <summary>
		/// Pobiera obiekt sloRodzajOperacjiFinansowej asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<sloRodzajOperacjiFinansowej>> handlercompleted)
		{
			DataPortal.BeginFetch<sloRodzajOperacjiFinansowej>(new SingleCriteria<sloRodzajOperacjiFinansowej, int>(id), handlercompleted);
		}

		internal static sloRodzajOperacjiFinansowej GetChild(DAL.sloRodzajOperacjiFinansowej data)
		{
			sloRodzajOperacjiFinansowej obj = new sloRodzajOperacjiFinansowej();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdRodzajuOperacji
		{
			get { return GetProperty<int>(IdRodzajuOperacjiProperty); }
		}
		public static BusinessPropertyInfo<int> IdRodzajuOperacjiProperty = RegisterBusinessProperty<int>(typeof(sloRodzajOperacjiFinansowej), new BusinessPropertyInfo<int>("IdRodzajuOperacji"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(sloRodzajOperacjiFinansowej), new BusinessPropertyInfo<string>("Nazwa"));
		public int IdTypuDokumentu
		{
			get { return GetProperty<int>(IdTypuDokumentuProperty); }
			set { SetProperty<int>(IdTypuDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTypuDokumentuProperty = RegisterBusinessProperty<int>(typeof(sloRodzajOperacjiFinansowej), new BusinessPropertyInfo<int>("IdTypuDokumentu"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdRodzajuOperacji;
		}

		private void DataPortal_Fetch(SingleCriteria<sloRodzajOperacjiFinansowej, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.sloRodzajOperacjiFinansowejs.Where(p => p.IdRodzajuOperacji == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.sloRodzajOperacjiFinansowej data)
		{
			LoadProperty<int>(IdRodzajuOperacjiProperty, data.IdRodzajuOperacji);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<int>(IdTypuDokumentuProperty, data.IdTypuDokumentu);
			OnFetched(data);
		}

		partial void OnFetched(DAL.sloRodzajOperacjiFinansowej data);
	}
}
