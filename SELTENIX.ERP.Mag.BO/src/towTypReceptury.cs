//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towTypReceptury
// Business object over the [dbo].[towTypReceptury] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towTypReceptury : BOBase<towTypReceptury>
	{
		private towTypReceptury()
		{
		}

		/// <summary>
		/// Pobiera obiekt towTypReceptury asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<towTypReceptury>> handlercompleted)
		{
			DataPortal.BeginFetch<towTypReceptury>(new SingleCriteria<towTypReceptury, int>(id), handlercompleted);
		}

		internal static towTypReceptury GetChild(DAL.towTypReceptury data)
		{
			towTypReceptury obj = new towTypReceptury();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdTypuReceptury
		{
			get { return GetProperty<int>(IdTypuRecepturyProperty); }
		}
		public static BusinessPropertyInfo<int> IdTypuRecepturyProperty = RegisterBusinessProperty<int>(typeof(towTypReceptury), new BusinessPropertyInfo<int>("IdTypuReceptury"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(towTypReceptury), new BusinessPropertyInfo<string>("Nazwa"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdTypuReceptury;
		}

		private void DataPortal_Fetch(SingleCriteria<towTypReceptury, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.towTypRecepturys.Where(p => p.IdTypuReceptury == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.towTypReceptury data)
		{
			LoadProperty<int>(IdTypuRecepturyProperty, data.IdTypuReceptury);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			OnFetched(data);
		}

		partial void OnFetched(DAL.towTypReceptury data);
	}
}
