//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloPanstwo
// Business object over the [dbo].[sloPanstwo] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class sloPanstwo : BOBase<sloPanstwo>
	{
		private sloPanstwo()
		{
		}

		/// <summary>
		/// Pobiera obiekt sloPanstwo asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<sloPanstwo>> handlercompleted)
		{
			DataPortal.BeginFetch<sloPanstwo>(new SingleCriteria<sloPanstwo, int>(id), handlercompleted);
		}

		internal static sloPanstwo GetChild(DAL.sloPanstwo data)
		{
			sloPanstwo obj = new sloPanstwo();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdPanstwa
		{
			get { return GetProperty<int>(IdPanstwaProperty); }
		}
		public static BusinessPropertyInfo<int> IdPanstwaProperty = RegisterBusinessProperty<int>(typeof(sloPanstwo), new BusinessPropertyInfo<int>("IdPanstwa"));
		public string Kod
		{
			get { return GetProperty<string>(KodProperty); }
		}
		public static BusinessPropertyInfo<string> KodProperty = RegisterBusinessProperty<string>(typeof(sloPanstwo), new BusinessPropertyInfo<string>("Kod"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(sloPanstwo), new BusinessPropertyInfo<string>("Nazwa"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdPanstwa;
		}

		private void DataPortal_Fetch(SingleCriteria<sloPanstwo, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.sloPanstwos.Where(p => p.IdPanstwa == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.sloPanstwo data)
		{
			LoadProperty<int>(IdPanstwaProperty, data.IdPanstwa);
			LoadProperty<string>(KodProperty, data.Kod);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			OnFetched(data);
		}

		partial void OnFetched(DAL.sloPanstwo data);
	}
}
