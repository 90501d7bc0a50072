//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finTabelaOdsetekKarnych
// Business object over the [dbo].[finTabelaOdsetekKarnych] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finTabelaOdsetekKarnych : BOBase<finTabelaOdsetekKarnych>
	{
		private finTabelaOdsetekKarnych()
		{
		}

		/// <summary>
		/// Pobiera obiekt finTabelaOdsetekKarnych asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<finTabelaOdsetekKarnych>> handlercompleted)
		{
			DataPortal.BeginFetch<finTabelaOdsetekKarnych>(new SingleCriteria<finTabelaOdsetekKarnych, int>(id), handlercompleted);
		}

		internal static finTabelaOdsetekKarnych GetChild(DAL.finTabelaOdsetekKarnych data)
		{
			finTabelaOdsetekKarnych obj = new finTabelaOdsetekKarnych();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdTabeliOdsetek
		{
			get { return GetProperty<int>(IdTabeliOdsetekProperty); }
		}
		public static BusinessPropertyInfo<int> IdTabeliOdsetekProperty = RegisterBusinessProperty<int>(typeof(finTabelaOdsetekKarnych), new BusinessPropertyInfo<int>("IdTabeliOdsetek"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(finTabelaOdsetekKarnych), new BusinessPropertyInfo<string>("Nazwa"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdTabeliOdsetek;
		}

		private void DataPortal_Fetch(SingleCriteria<finTabelaOdsetekKarnych, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.finTabelaOdsetekKarnychs.Where(p => p.IdTabeliOdsetek == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.finTabelaOdsetekKarnych data)
		{
			LoadProperty<int>(IdTabeliOdsetekProperty, data.IdTabeliOdsetek);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			OnFetched(data);
		}

		partial void OnFetched(DAL.finTabelaOdsetekKarnych data);
	}
}
