//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloTypMarza
// Business object over the [dbo].[sloTypMarza] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class sloTypMarza : BOBase<sloTypMarza>
	{
		private sloTypMarza()
		{
		}

		/// <summary>
		/// Pobiera obiekt sloTypMarza asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<sloTypMarza>> handlercompleted)
		{
			DataPortal.BeginFetch<sloTypMarza>(new SingleCriteria<sloTypMarza, int>(id), handlercompleted);
		}

		internal static sloTypMarza GetChild(DAL.sloTypMarza data)
		{
			sloTypMarza obj = new sloTypMarza();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdTypuMarza
		{
			get { return GetProperty<int>(IdTypuMarzaProperty); }
		}
		public static BusinessPropertyInfo<int> IdTypuMarzaProperty = RegisterBusinessProperty<int>(typeof(sloTypMarza), new BusinessPropertyInfo<int>("IdTypuMarza"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(sloTypMarza), new BusinessPropertyInfo<string>("Nazwa"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdTypuMarza;
		}

		private void DataPortal_Fetch(SingleCriteria<sloTypMarza, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.sloTypMarzas.Where(p => p.IdTypuMarza == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.sloTypMarza data)
		{
			LoadProperty<int>(IdTypuMarzaProperty, data.IdTypuMarza);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			OnFetched(data);
		}

		partial void OnFetched(DAL.sloTypMarza data);
	}
}
