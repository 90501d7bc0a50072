//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloWojewodztwo
// Business object over the [dbo].[sloWojewodztwo] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class sloWojewodztwo : BOBase<sloWojewodztwo>
	{
		private sloWojewodztwo()
		{
		}

		/// <summary>
		/// Pobiera obiekt sloWojewodztwo asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<sloWojewodztwo>> handlercompleted)
		{
			DataPortal.BeginFetch<sloWojewodztwo>(new SingleCriteria<sloWojewodztwo, int>(id), handlercompleted);
		}

		internal static sloWojewodztwo GetChild(DAL.sloWojewodztwo data)
		{
			sloWojewodztwo obj = new sloWojewodztwo();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdWojewodztwa
		{
			get { return GetProperty<int>(IdWojewodztwaProperty); }
		}
		public static BusinessPropertyInfo<int> IdWojewodztwaProperty = RegisterBusinessProperty<int>(typeof(sloWojewodztwo), new BusinessPropertyInfo<int>("IdWojewodztwa"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(sloWojewodztwo), new BusinessPropertyInfo<string>("Nazwa"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdWojewodztwa;
		}

		private void DataPortal_Fetch(SingleCriteria<sloWojewodztwo, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.sloWojewodztwos.Where(p => p.IdWojewodztwa == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.sloWojewodztwo data)
		{
			LoadProperty<int>(IdWojewodztwaProperty, data.IdWojewodztwa);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			OnFetched(data);
		}

		partial void OnFetched(DAL.sloWojewodztwo data);
	}
}
