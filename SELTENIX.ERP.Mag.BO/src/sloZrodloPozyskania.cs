//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloZrodloPozyskania
// Business object over the [dbo].[sloZrodloPozyskania] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class sloZrodloPozyskania : BOBase<sloZrodloPozyskania>
	{
		private sloZrodloPozyskania()
		{
		}

		/// <summary>
		/// Pobiera obiekt sloZrodloPozyskania asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<sloZrodloPozyskania>> handlercompleted)
		{
			DataPortal.BeginFetch<sloZrodloPozyskania>(new SingleCriteria<sloZrodloPozyskania, int>(id), handlercompleted);
		}

		internal static sloZrodloPozyskania GetChild(DAL.sloZrodloPozyskania data)
		{
			sloZrodloPozyskania obj = new sloZrodloPozyskania();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdZrodlaPozyskania
		{
			get { return GetProperty<int>(IdZrodlaPozyskaniaProperty); }
		}
		public static BusinessPropertyInfo<int> IdZrodlaPozyskaniaProperty = RegisterBusinessProperty<int>(typeof(sloZrodloPozyskania), new BusinessPropertyInfo<int>("IdZrodlaPozyskania"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(sloZrodloPozyskania), new BusinessPropertyInfo<string>("Nazwa"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdZrodlaPozyskania;
		}

		private void DataPortal_Fetch(SingleCriteria<sloZrodloPozyskania, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.sloZrodloPozyskanias.Where(p => p.IdZrodlaPozyskania == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.sloZrodloPozyskania data)
		{
			LoadProperty<int>(IdZrodlaPozyskaniaProperty, data.IdZrodlaPozyskania);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			OnFetched(data);
		}

		partial void OnFetched(DAL.sloZrodloPozyskania data);
	}
}
