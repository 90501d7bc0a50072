//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.wspTypElementuKontaktu
// Business object over the [dbo].[wspTypElementuKontaktu] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class wspTypElementuKontaktu : BOBase<wspTypElementuKontaktu>
	{
		private wspTypElementuKontaktu()
		{
		}

		/// <summary>
		/// Pobiera obiekt wspTypElementuKontaktu asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<wspTypElementuKontaktu>> handlercompleted)
		{
			DataPortal.BeginFetch<wspTypElementuKontaktu>(new SingleCriteria<wspTypElementuKontaktu, int>(id), handlercompleted);
		}

		internal static wspTypElementuKontaktu GetChild(DAL.wspTypElementuKontaktu data)
		{
			wspTypElementuKontaktu obj = new wspTypElementuKontaktu();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdTypu
		{
			get { return GetProperty<int>(IdTypuProperty); }
		}
		public static BusinessPropertyInfo<int> IdTypuProperty = RegisterBusinessProperty<int>(typeof(wspTypElementuKontaktu), new BusinessPropertyInfo<int>("IdTypu"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(wspTypElementuKontaktu), new BusinessPropertyInfo<string>("Nazwa"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdTypu;
		}

		private void DataPortal_Fetch(SingleCriteria<wspTypElementuKontaktu, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.wspTypElementuKontaktus.Where(p => p.IdTypu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.wspTypElementuKontaktu data)
		{
			LoadProperty<int>(IdTypuProperty, data.IdTypu);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			OnFetched(data);
		}

		partial void OnFetched(DAL.wspTypElementuKontaktu data);
	}
}
