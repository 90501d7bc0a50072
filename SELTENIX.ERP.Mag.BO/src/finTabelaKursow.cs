//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finTabelaKursow
// Business object over the [dbo].[finTabelaKursow] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finTabelaKursow : BOBase<finTabelaKursow>
	{
		private finTabelaKursow()
		{
		}

		/// <summary>
		/// Pobiera obiekt finTabelaKursow asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<finTabelaKursow>> handlercompleted)
		{
			DataPortal.BeginFetch<finTabelaKursow>(new SingleCriteria<finTabelaKursow, long>(id), handlercompleted);
		}

		internal static finTabelaKursow GetChild(DAL.finTabelaKursow data)
		{
			finTabelaKursow obj = new finTabelaKursow();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdTabeli
		{
			get { return GetProperty<long>(IdTabeliProperty); }
		}
		public static BusinessPropertyInfo<long> IdTabeliProperty = RegisterBusinessProperty<long>(typeof(finTabelaKursow), new BusinessPropertyInfo<long>("IdTabeli"));
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
			set { SetProperty<string>(NumerProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(finTabelaKursow), new BusinessPropertyInfo<string>("Numer"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(finTabelaKursow), new BusinessPropertyInfo<string>("Nazwa"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdTabeli;
		}

		private void DataPortal_Fetch(SingleCriteria<finTabelaKursow, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.finTabelaKursows.Where(p => p.IdTabeli == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.finTabelaKursow data)
		{
			LoadProperty<long>(IdTabeliProperty, data.IdTabeli);
			LoadProperty<string>(NumerProperty, data.Numer);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			OnFetched(data);
		}

		partial void OnFetched(DAL.finTabelaKursow data);
	}
}
