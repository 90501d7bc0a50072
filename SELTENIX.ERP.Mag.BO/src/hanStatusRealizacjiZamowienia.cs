//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanStatusRealizacjiZamowienia
// Business object over the [dbo].[hanStatusRealizacjiZamowienia] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanStatusRealizacjiZamowienia : BOBase<hanStatusRealizacjiZamowienia>
	{
		private hanStatusRealizacjiZamowienia()
		{
		}

		/// <summary>
		/// Pobiera obiekt hanStatusRealizacjiZamowienia asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<hanStatusRealizacjiZamowienia>> handlercompleted)
		{
			DataPortal.BeginFetch<hanStatusRealizacjiZamowienia>(new SingleCriteria<hanStatusRealizacjiZamowienia, int>(id), handlercompleted);
		}

		internal static hanStatusRealizacjiZamowienia GetChild(DAL.hanStatusRealizacjiZamowienia data)
		{
			hanStatusRealizacjiZamowienia obj = new hanStatusRealizacjiZamowienia();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdStatusuRealizacji
		{
			get { return GetProperty<int>(IdStatusuRealizacjiProperty); }
		}
		public static BusinessPropertyInfo<int> IdStatusuRealizacjiProperty = RegisterBusinessProperty<int>(typeof(hanStatusRealizacjiZamowienia), new BusinessPropertyInfo<int>("IdStatusuRealizacji"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(hanStatusRealizacjiZamowienia), new BusinessPropertyInfo<string>("Nazwa"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdStatusuRealizacji;
		}

		private void DataPortal_Fetch(SingleCriteria<hanStatusRealizacjiZamowienia, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.hanStatusRealizacjiZamowienias.Where(p => p.IdStatusuRealizacji == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.hanStatusRealizacjiZamowienia data)
		{
			LoadProperty<int>(IdStatusuRealizacjiProperty, data.IdStatusuRealizacji);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			OnFetched(data);
		}

		partial void OnFetched(DAL.hanStatusRealizacjiZamowienia data);
	}
}
