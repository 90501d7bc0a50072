//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finStopienWezwaniaDoZaplaty
// Business object over the [dbo].[finStopienWezwaniaDoZaplaty] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finStopienWezwaniaDoZaplaty : BOBase<finStopienWezwaniaDoZaplaty>
	{
		private finStopienWezwaniaDoZaplaty()
		{
		}

		/// <summary>
		/// Pobiera obiekt finStopienWezwaniaDoZaplaty asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<finStopienWezwaniaDoZaplaty>> handlercompleted)
		{
			DataPortal.BeginFetch<finStopienWezwaniaDoZaplaty>(new SingleCriteria<finStopienWezwaniaDoZaplaty, int>(id), handlercompleted);
		}

		internal static finStopienWezwaniaDoZaplaty GetChild(DAL.finStopienWezwaniaDoZaplaty data)
		{
			finStopienWezwaniaDoZaplaty obj = new finStopienWezwaniaDoZaplaty();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdStopnia
		{
			get { return GetProperty<int>(IdStopniaProperty); }
		}
		public static BusinessPropertyInfo<int> IdStopniaProperty = RegisterBusinessProperty<int>(typeof(finStopienWezwaniaDoZaplaty), new BusinessPropertyInfo<int>("IdStopnia"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(finStopienWezwaniaDoZaplaty), new BusinessPropertyInfo<string>("Nazwa"));
		public int Stopien
		{
			get { return GetProperty<int>(StopienProperty); }
		}
		public static BusinessPropertyInfo<int> StopienProperty = RegisterBusinessProperty<int>(typeof(finStopienWezwaniaDoZaplaty), new BusinessPropertyInfo<int>("Stopien"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdStopnia;
		}

		private void DataPortal_Fetch(SingleCriteria<finStopienWezwaniaDoZaplaty, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.finStopienWezwaniaDoZaplatys.Where(p => p.IdStopnia == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.finStopienWezwaniaDoZaplaty data)
		{
			LoadProperty<int>(IdStopniaProperty, data.IdStopnia);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<int>(StopienProperty, data.Stopien);
			OnFetched(data);
		}

		partial void OnFetched(DAL.finStopienWezwaniaDoZaplaty data);
	}
}
