//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magStanRezerwacjiTowaru
// Business object over the [dbo].[magStanRezerwacjiTowaru] row (the module's pattern: see magStanMagazynu.cs), a product's available, reserved, blocked and in-edit quantities in a location, read-only on the client.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class magStanRezerwacjiTowaru : BOBase<magStanRezerwacjiTowaru>
	{
		private magStanRezerwacjiTowaru()
		{
		}

		/// <summary>
		/// Pobiera obiekt magStanRezerwacjiTowaru asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<magStanRezerwacjiTowaru>> handlercompleted)
		{
			DataPortal.BeginFetch<magStanRezerwacjiTowaru>(new SingleCriteria<magStanRezerwacjiTowaru, long>(id), handlercompleted);
		}

		internal static magStanRezerwacjiTowaru GetChild(DAL.magStanRezerwacjiTowaru data)
		{
			magStanRezerwacjiTowaru obj = new magStanRezerwacjiTowaru();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdRekordu
		{
			get { return GetProperty<long>(IdRekorduProperty); }
		}
		public static BusinessPropertyInfo<long> IdRekorduProperty = RegisterBusinessProperty<long>(typeof(magStanRezerwacjiTowaru), new BusinessPropertyInfo<long>("IdRekordu"));
		public long IdLokalizacji
		{
			get { return GetProperty<long>(IdLokalizacjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdLokalizacjiProperty = RegisterBusinessProperty<long>(typeof(magStanRezerwacjiTowaru), new BusinessPropertyInfo<long>("IdLokalizacji"));
		public long IdTowaru
		{
			get { return GetProperty<long>(IdTowaruProperty); }
		}
		public static BusinessPropertyInfo<long> IdTowaruProperty = RegisterBusinessProperty<long>(typeof(magStanRezerwacjiTowaru), new BusinessPropertyInfo<long>("IdTowaru"));
		public decimal IloscDostepna
		{
			get { return GetProperty<decimal>(IloscDostepnaProperty); }
		}
		public static BusinessPropertyInfo<decimal> IloscDostepnaProperty = RegisterBusinessProperty<decimal>(typeof(magStanRezerwacjiTowaru), new BusinessPropertyInfo<decimal>("IloscDostepna"));
		public decimal IloscZarezerwowana
		{
			get { return GetProperty<decimal>(IloscZarezerwowanaProperty); }
		}
		public static BusinessPropertyInfo<decimal> IloscZarezerwowanaProperty = RegisterBusinessProperty<decimal>(typeof(magStanRezerwacjiTowaru), new BusinessPropertyInfo<decimal>("IloscZarezerwowana"));
		public decimal IloscZablokowana
		{
			get { return GetProperty<decimal>(IloscZablokowanaProperty); }
		}
		public static BusinessPropertyInfo<decimal> IloscZablokowanaProperty = RegisterBusinessProperty<decimal>(typeof(magStanRezerwacjiTowaru), new BusinessPropertyInfo<decimal>("IloscZablokowana"));
		public decimal IloscWEdycji
		{
			get { return GetProperty<decimal>(IloscWEdycjiProperty); }
		}
		public static BusinessPropertyInfo<decimal> IloscWEdycjiProperty = RegisterBusinessProperty<decimal>(typeof(magStanRezerwacjiTowaru), new BusinessPropertyInfo<decimal>("IloscWEdycji"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdRekordu;
		}

		private void DataPortal_Fetch(SingleCriteria<magStanRezerwacjiTowaru, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.magStanRezerwacjiTowarus.Where(p => p.IdRekordu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.magStanRezerwacjiTowaru data)
		{
			LoadProperty<long>(IdRekorduProperty, data.IdRekordu);
			LoadProperty<long>(IdLokalizacjiProperty, data.IdLokalizacji);
			LoadProperty<long>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<decimal>(IloscDostepnaProperty, data.IloscDostepna);
			LoadProperty<decimal>(IloscZarezerwowanaProperty, data.IloscZarezerwowana);
			LoadProperty<decimal>(IloscZablokowanaProperty, data.IloscZablokowana);
			LoadProperty<decimal>(IloscWEdycjiProperty, data.IloscWEdycji);
			OnFetched(data);
		}

		partial void OnFetched(DAL.magStanRezerwacjiTowaru data);
	}
}
