//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloOpisDokumentu
// Business object over the [dbo].[sloOpisDokumentu] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class sloOpisDokumentu : BOBase<sloOpisDokumentu>
	{
		private sloOpisDokumentu()
		{
		}

		/// <summary>
		/// Pobiera obiekt sloOpisDokumentu asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<sloOpisDokumentu>> handlercompleted)
		{
			DataPortal.BeginFetch<sloOpisDokumentu>(new SingleCriteria<sloOpisDokumentu, int>(id), handlercompleted);
		}

		internal static sloOpisDokumentu GetChild(DAL.sloOpisDokumentu data)
		{
			sloOpisDokumentu obj = new sloOpisDokumentu();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdOpisu
		{
			get { return GetProperty<int>(IdOpisuProperty); }
		}
		public static BusinessPropertyInfo<int> IdOpisuProperty = RegisterBusinessProperty<int>(typeof(sloOpisDokumentu), new BusinessPropertyInfo<int>("IdOpisu"));
		public int IdTypuDokumentu
		{
			get { return GetProperty<int>(IdTypuDokumentuProperty); }
			set { SetProperty<int>(IdTypuDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTypuDokumentuProperty = RegisterBusinessProperty<int>(typeof(sloOpisDokumentu), new BusinessPropertyInfo<int>("IdTypuDokumentu"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(sloOpisDokumentu), new BusinessPropertyInfo<string>("Nazwa"));
		public string Tresc
		{
			get { return GetProperty<string>(TrescProperty); }
		}
		public static BusinessPropertyInfo<string> TrescProperty = RegisterBusinessProperty<string>(typeof(sloOpisDokumentu), new BusinessPropertyInfo<string>("Tresc"));
		public bool Domyslny
		{
			get { return GetProperty<bool>(DomyslnyProperty); }
		}
		public static BusinessPropertyInfo<bool> DomyslnyProperty = RegisterBusinessProperty<bool>(typeof(sloOpisDokumentu), new BusinessPropertyInfo<bool>("Domyslny"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdOpisu;
		}

		private void DataPortal_Fetch(SingleCriteria<sloOpisDokumentu, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.sloOpisDokumentus.Where(p => p.IdOpisu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.sloOpisDokumentu data)
		{
			LoadProperty<int>(IdOpisuProperty, data.IdOpisu);
			LoadProperty<int>(IdTypuDokumentuProperty, data.IdTypuDokumentu);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(TrescProperty, data.Tresc);
			LoadProperty<bool>(DomyslnyProperty, data.Domyslny);
			OnFetched(data);
		}

		partial void OnFetched(DAL.sloOpisDokumentu data);
	}
}
