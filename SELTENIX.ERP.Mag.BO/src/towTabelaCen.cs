//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towTabelaCen
// Business object over the [dbo].[towTabelaCen] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towTabelaCen : BOBase<towTabelaCen>
	{
		private towTabelaCen()
		{
		}

		/// <summary>
		/// Pobiera obiekt towTabelaCen asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<towTabelaCen>> handlercompleted)
		{
			DataPortal.BeginFetch<towTabelaCen>(new SingleCriteria<towTabelaCen, int>(id), handlercompleted);
		}

		internal static towTabelaCen GetChild(DAL.towTabelaCen data)
		{
			towTabelaCen obj = new towTabelaCen();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdTabeli
		{
			get { return GetProperty<int>(IdTabeliProperty); }
		}
		public static BusinessPropertyInfo<int> IdTabeliProperty = RegisterBusinessProperty<int>(typeof(towTabelaCen), new BusinessPropertyInfo<int>("IdTabeli"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(towTabelaCen), new BusinessPropertyInfo<string>("Nazwa"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdTabeli;
		}

		private void DataPortal_Fetch(SingleCriteria<towTabelaCen, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.towTabelaCens.Where(p => p.IdTabeli == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.towTabelaCen data)
		{
			LoadProperty<int>(IdTabeliProperty, data.IdTabeli);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			OnFetched(data);
		}

		partial void OnFetched(DAL.towTabelaCen data);
	}
}
