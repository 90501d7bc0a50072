//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloPrzyczynaKorekty
// Business object over the [dbo].[sloPrzyczynaKorekty] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class sloPrzyczynaKorekty : BOBase<sloPrzyczynaKorekty>
	{
		private sloPrzyczynaKorekty()
		{
		}

		/// <summary>
		/// Pobiera obiekt sloPrzyczynaKorekty asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<sloPrzyczynaKorekty>> handlercompleted)
		{
			DataPortal.BeginFetch<sloPrzyczynaKorekty>(new SingleCriteria<sloPrzyczynaKorekty, int>(id), handlercompleted);
		}

		internal static sloPrzyczynaKorekty GetChild(DAL.sloPrzyczynaKorekty data)
		{
			sloPrzyczynaKorekty obj = new sloPrzyczynaKorekty();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdPrzyczynyKorekty
		{
			get { return GetProperty<int>(IdPrzyczynyKorektyProperty); }
		}
		public static BusinessPropertyInfo<int> IdPrzyczynyKorektyProperty = RegisterBusinessProperty<int>(typeof(sloPrzyczynaKorekty), new BusinessPropertyInfo<int>("IdPrzyczynyKorekty"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(sloPrzyczynaKorekty), new BusinessPropertyInfo<string>("Nazwa"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdPrzyczynyKorekty;
		}

		private void DataPortal_Fetch(SingleCriteria<sloPrzyczynaKorekty, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.sloPrzyczynaKorektys.Where(p => p.IdPrzyczynyKorekty == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.sloPrzyczynaKorekty data)
		{
			LoadProperty<int>(IdPrzyczynyKorektyProperty, data.IdPrzyczynyKorekty);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			OnFetched(data);
		}

		partial void OnFetched(DAL.sloPrzyczynaKorekty data);
	}
}
