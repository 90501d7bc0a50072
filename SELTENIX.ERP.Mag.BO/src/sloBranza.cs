//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloBranza
// Business object over the [dbo].[sloBranza] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class sloBranza : BOBase<sloBranza>
	{
		private sloBranza()
		{
		}

		/// <summary>
		/// Pobiera obiekt sloBranza asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<sloBranza>> handlercompleted)
		{
			DataPortal.BeginFetch<sloBranza>(new SingleCriteria<sloBranza, int>(id), handlercompleted);
		}

		internal static sloBranza GetChild(DAL.sloBranza data)
		{
			sloBranza obj = new sloBranza();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdBranzy
		{
			get { return GetProperty<int>(IdBranzyProperty); }
		}
		public static BusinessPropertyInfo<int> IdBranzyProperty = RegisterBusinessProperty<int>(typeof(sloBranza), new BusinessPropertyInfo<int>("IdBranzy"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(sloBranza), new BusinessPropertyInfo<string>("Nazwa"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdBranzy;
		}

		private void DataPortal_Fetch(SingleCriteria<sloBranza, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.sloBranzas.Where(p => p.IdBranzy == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.sloBranza data)
		{
			LoadProperty<int>(IdBranzyProperty, data.IdBranzy);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			OnFetched(data);
		}

		partial void OnFetched(DAL.sloBranza data);
	}
}
