//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towMetodaWydawaniaTowaru
// Business object over the [dbo].[towMetodaWydawaniaTowaru] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towMetodaWydawaniaTowaru : BOBase<towMetodaWydawaniaTowaru>
	{
		private towMetodaWydawaniaTowaru()
		{
		}

		/// <summary>
		/// Pobiera obiekt towMetodaWydawaniaTowaru asynchronicznie.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<towMetodaWydawaniaTowaru>> handlercompleted)
		{
			DataPortal.BeginFetch<towMetodaWydawaniaTowaru>(new SingleCriteria<towMetodaWydawaniaTowaru, int>(id), handlercompleted);
		}

		internal static towMetodaWydawaniaTowaru GetChild(DAL.towMetodaWydawaniaTowaru data)
		{
			towMetodaWydawaniaTowaru obj = new towMetodaWydawaniaTowaru();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public int IdMetodyWydawaniaTowaru
		{
			get { return GetProperty<int>(IdMetodyWydawaniaTowaruProperty); }
		}
		public static BusinessPropertyInfo<int> IdMetodyWydawaniaTowaruProperty = RegisterBusinessProperty<int>(typeof(towMetodaWydawaniaTowaru), new BusinessPropertyInfo<int>("IdMetodyWydawaniaTowaru"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(towMetodaWydawaniaTowaru), new BusinessPropertyInfo<string>("Nazwa"));
		public string Symbol
		{
			get { return GetProperty<string>(SymbolProperty); }
		}
		public static BusinessPropertyInfo<string> SymbolProperty = RegisterBusinessProperty<string>(typeof(towMetodaWydawaniaTowaru), new BusinessPropertyInfo<string>("Symbol"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdMetodyWydawaniaTowaru;
		}

		private void DataPortal_Fetch(SingleCriteria<towMetodaWydawaniaTowaru, int> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.towMetodaWydawaniaTowarus.Where(p => p.IdMetodyWydawaniaTowaru == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.towMetodaWydawaniaTowaru data)
		{
			LoadProperty<int>(IdMetodyWydawaniaTowaruProperty, data.IdMetodyWydawaniaTowaru);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(SymbolProperty, data.Symbol);
			OnFetched(data);
		}

		partial void OnFetched(DAL.towMetodaWydawaniaTowaru data);
	}
}
