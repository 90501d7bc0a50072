//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.praPracownik
// Business object over the [dbo].[praPracownik] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class praPracownik : BOBase<praPracownik>
	{
		private praPracownik()
		{
		}

		/// <summary>
		/// Pobiera obiekt praPracownik asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<praPracownik>> handlercompleted)
		{
			DataPortal.BeginFetch<praPracownik>(new SingleCriteria<praPracownik, long>(id), handlercompleted);
		}

		internal static praPracownik GetChild(DAL.praPracownik data)
		{
			praPracownik obj = new praPracownik();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdPracownika
		{
			get { return GetProperty<long>(IdPracownikaProperty); }
		}
		public static BusinessPropertyInfo<long> IdPracownikaProperty = RegisterBusinessProperty<long>(typeof(praPracownik), new BusinessPropertyInfo<long>("IdPracownika"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdPracownika;
		}

		private void DataPortal_Fetch(SingleCriteria<praPracownik, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.praPracowniks.Where(p => p.IdPracownika == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.praPracownik data)
		{
			LoadProperty<long>(IdPracownikaProperty, data.IdPracownika);
			OnFetched(data);
		}

		partial void OnFetched(DAL.praPracownik data);
	}
}
