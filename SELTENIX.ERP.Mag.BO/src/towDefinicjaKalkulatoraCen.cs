//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towDefinicjaKalkulatoraCen
// Business object over the [dbo].[towDefinicjaKalkulatoraCen] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towDefinicjaKalkulatoraCen : BOBase<towDefinicjaKalkulatoraCen>
	{
		private towDefinicjaKalkulatoraCen()
		{
		}

		/// <summary>
		/// Pobiera obiekt towDefinicjaKalkulatoraCen asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<towDefinicjaKalkulatoraCen>> handlercompleted)
		{
			DataPortal.BeginFetch<towDefinicjaKalkulatoraCen>(new SingleCriteria<towDefinicjaKalkulatoraCen, int>(id), handlercompleted);
		}

		internal static towDefinicjaKalkulatoraCen GetChild(DAL.towDefinicjaKalkulatoraCen data)
		{
			towDefinicjaKalkulatoraCen obj = new towDefinicjaKalkulatoraCen();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdDefinicji
		{
			get { return GetProperty<int>(IdDefinicjiProperty); }
		}
		public static BusinessPropertyInfo<int> IdDefinicjiProperty = RegisterBusinessProperty<int>(typeof(towDefinicjaKalkulatoraCen), new BusinessPropertyInfo<int>("IdDefinicji"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(towDefinicjaKalkulatoraCen), new BusinessPropertyInfo<string>("Nazwa"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdDefinicji;
		}

		private void DataPortal_Fetch(SingleCriteria<towDefinicjaKalkulatoraCen, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.towDefinicjaKalkulatoraCens.Where(p => p.IdDefinicji == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.towDefinicjaKalkulatoraCen data)
		{
			LoadProperty<int>(IdDefinicjiProperty, data.IdDefinicji);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			OnFetched(data);
		}

		partial void OnFetched(DAL.towDefinicjaKalkulatoraCen data);
	}
}
