//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finTrescDokumentuWindykacyjnego
// Business object over the [dbo].[finTrescDokumentuWindykacyjnego] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finTrescDokumentuWindykacyjnego : BOBase<finTrescDokumentuWindykacyjnego>
	{
		private finTrescDokumentuWindykacyjnego()
		{
		}

		/// <summary>
		/// Pobiera obiekt finTrescDokumentuWindykacyjnego asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<finTrescDokumentuWindykacyjnego>> handlercompleted)
		{
			DataPortal.BeginFetch<finTrescDokumentuWindykacyjnego>(new SingleCriteria<finTrescDokumentuWindykacyjnego, int>(id), handlercompleted);
		}

		internal static finTrescDokumentuWindykacyjnego GetChild(DAL.finTrescDokumentuWindykacyjnego data)
		{
			finTrescDokumentuWindykacyjnego obj = new finTrescDokumentuWindykacyjnego();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdTresci
		{
			get { return GetProperty<int>(IdTresciProperty); }
		}
		public static BusinessPropertyInfo<int> IdTresciProperty = RegisterBusinessProperty<int>(typeof(finTrescDokumentuWindykacyjnego), new BusinessPropertyInfo<int>("IdTresci"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(finTrescDokumentuWindykacyjnego), new BusinessPropertyInfo<string>("Nazwa"));
		public string Tresc
		{
			get { return GetProperty<string>(TrescProperty); }
		}
		public static BusinessPropertyInfo<string> TrescProperty = RegisterBusinessProperty<string>(typeof(finTrescDokumentuWindykacyjnego), new BusinessPropertyInfo<string>("Tresc"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdTresci;
		}

		private void DataPortal_Fetch(SingleCriteria<finTrescDokumentuWindykacyjnego, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.finTrescDokumentuWindykacyjnegos.Where(p => p.IdTresci == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.finTrescDokumentuWindykacyjnego data)
		{
			LoadProperty<int>(IdTresciProperty, data.IdTresci);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(TrescProperty, data.Tresc);
			OnFetched(data);
		}

		partial void OnFetched(DAL.finTrescDokumentuWindykacyjnego data);
	}
}
