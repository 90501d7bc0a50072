//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.offDefinicja
// Business object over the [dbo].[offDefinicja] row (the module's pattern: see sloBranza.cs), read-only: the
// warehouse client browses it (ModuleCommands).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class offDefinicja : BOBase<offDefinicja>
	{
		private offDefinicja()
		{
		}

		/// <summary>
		/// Pobiera obiekt offDefinicja asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<offDefinicja>> handlercompleted)
		{
			DataPortal.BeginFetch<offDefinicja>(new SingleCriteria<offDefinicja, int>(id), handlercompleted);
		}

		#region Properties
		public int IdDefinicji
		{
			get { return GetProperty<int>(IdDefinicjiProperty); }
		}
		public static BusinessPropertyInfo<int> IdDefinicjiProperty = RegisterBusinessProperty<int>(typeof(offDefinicja), new BusinessPropertyInfo<int>("IdDefinicji"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(offDefinicja), new BusinessPropertyInfo<string>("Nazwa"));
		public bool? CzyAktywna
		{
			get { return GetProperty<bool?>(CzyAktywnaProperty); }
			set { SetProperty<bool?>(CzyAktywnaProperty, value); }
		}
		public static BusinessPropertyInfo<bool?> CzyAktywnaProperty = RegisterBusinessProperty<bool?>(typeof(offDefinicja), new BusinessPropertyInfo<bool?>("CzyAktywna"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(offDefinicja), new BusinessPropertyInfo<string>("Opis"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdDefinicji;
		}

		private void DataPortal_Fetch(SingleCriteria<offDefinicja, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.offDefinicjas.Where(p => p.IdDefinicji == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.offDefinicja data)
		{
			LoadProperty<int>(IdDefinicjiProperty, data.IdDefinicji);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<bool?>(CzyAktywnaProperty, data.CzyAktywna);
			LoadProperty<string>(OpisProperty, data.Opis);
			Wczytaj(data);
		}
	}
}
