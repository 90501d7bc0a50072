//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magTransakcja
// Business object over the [dbo].[magTransakcja] row (the module's pattern: see magStanMagazynu.cs), a warehouse transaction (a receipt or issue of a product's batch in a location), read-only on the client.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class magTransakcja : BOBase<magTransakcja>
	{
		private magTransakcja()
		{
		}

		/// <summary>
		/// Pobiera obiekt magTransakcja asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<magTransakcja>> handlercompleted)
		{
			DataPortal.BeginFetch<magTransakcja>(new SingleCriteria<magTransakcja, long>(id), handlercompleted);
		}

		internal static magTransakcja GetChild(DAL.magTransakcja data)
		{
			magTransakcja obj = new magTransakcja();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdTransakcji
		{
			get { return GetProperty<long>(IdTransakcjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdTransakcjiProperty = RegisterBusinessProperty<long>(typeof(magTransakcja), new BusinessPropertyInfo<long>("IdTransakcji"));
		public long IdTowaru
		{
			get { return GetProperty<long>(IdTowaruProperty); }
		}
		public static BusinessPropertyInfo<long> IdTowaruProperty = RegisterBusinessProperty<long>(typeof(magTransakcja), new BusinessPropertyInfo<long>("IdTowaru"));
		public long IdPartii
		{
			get { return GetProperty<long>(IdPartiiProperty); }
		}
		public static BusinessPropertyInfo<long> IdPartiiProperty = RegisterBusinessProperty<long>(typeof(magTransakcja), new BusinessPropertyInfo<long>("IdPartii"));
		public long IdLokalizacji
		{
			get { return GetProperty<long>(IdLokalizacjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdLokalizacjiProperty = RegisterBusinessProperty<long>(typeof(magTransakcja), new BusinessPropertyInfo<long>("IdLokalizacji"));
		public System.Nullable<long> DoIdLokalizacji
		{
			get { return GetProperty<System.Nullable<long>>(DoIdLokalizacjiProperty); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> DoIdLokalizacjiProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magTransakcja), new BusinessPropertyInfo<System.Nullable<long>>("DoIdLokalizacji"));
		public decimal Ilosc
		{
			get { return GetProperty<decimal>(IloscProperty); }
		}
		public static BusinessPropertyInfo<decimal> IloscProperty = RegisterBusinessProperty<decimal>(typeof(magTransakcja), new BusinessPropertyInfo<decimal>("Ilosc"));
		public long IdPozycjiDokumentu
		{
			get { return GetProperty<long>(IdPozycjiDokumentuProperty); }
		}
		public static BusinessPropertyInfo<long> IdPozycjiDokumentuProperty = RegisterBusinessProperty<long>(typeof(magTransakcja), new BusinessPropertyInfo<long>("IdPozycjiDokumentu"));
		public System.DateTime Data
		{
			get { return GetProperty<System.DateTime>(DataProperty); }
		}
		public static BusinessPropertyInfo<System.DateTime> DataProperty = RegisterBusinessProperty<System.DateTime>(typeof(magTransakcja), new BusinessPropertyInfo<System.DateTime>("Data"));
		public System.Nullable<decimal> IloscPoTransakcji
		{
			get { return GetProperty<System.Nullable<decimal>>(IloscPoTransakcjiProperty); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> IloscPoTransakcjiProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magTransakcja), new BusinessPropertyInfo<System.Nullable<decimal>>("IloscPoTransakcji"));
		public System.Nullable<decimal> CenaNettoZakupu
		{
			get { return GetProperty<System.Nullable<decimal>>(CenaNettoZakupuProperty); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> CenaNettoZakupuProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magTransakcja), new BusinessPropertyInfo<System.Nullable<decimal>>("CenaNettoZakupu"));
		public System.Nullable<decimal> CenaBruttoZakupu
		{
			get { return GetProperty<System.Nullable<decimal>>(CenaBruttoZakupuProperty); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> CenaBruttoZakupuProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magTransakcja), new BusinessPropertyInfo<System.Nullable<decimal>>("CenaBruttoZakupu"));
		public System.Nullable<decimal> DodatkowyKosztNetto
		{
			get { return GetProperty<System.Nullable<decimal>>(DodatkowyKosztNettoProperty); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> DodatkowyKosztNettoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magTransakcja), new BusinessPropertyInfo<System.Nullable<decimal>>("DodatkowyKosztNetto"));
		public System.Nullable<decimal> DodatkowyKosztBrutto
		{
			get { return GetProperty<System.Nullable<decimal>>(DodatkowyKosztBruttoProperty); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> DodatkowyKosztBruttoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magTransakcja), new BusinessPropertyInfo<System.Nullable<decimal>>("DodatkowyKosztBrutto"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdTransakcji;
		}

		private void DataPortal_Fetch(SingleCriteria<magTransakcja, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.magTransakcjas.Where(p => p.IdTransakcji == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.magTransakcja data)
		{
			LoadProperty<long>(IdTransakcjiProperty, data.IdTransakcji);
			LoadProperty<long>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<long>(IdPartiiProperty, data.IdPartii);
			LoadProperty<long>(IdLokalizacjiProperty, data.IdLokalizacji);
			LoadProperty<System.Nullable<long>>(DoIdLokalizacjiProperty, data.DoIdLokalizacji);
			LoadProperty<decimal>(IloscProperty, data.Ilosc);
			LoadProperty<long>(IdPozycjiDokumentuProperty, data.IdPozycjiDokumentu);
			LoadProperty<System.DateTime>(DataProperty, data.Data.GetValueOrDefault());
			LoadProperty<System.Nullable<decimal>>(IloscPoTransakcjiProperty, data.IloscPoTransakcji);
			LoadProperty<System.Nullable<decimal>>(CenaNettoZakupuProperty, data.CenaNettoZakupu);
			LoadProperty<System.Nullable<decimal>>(CenaBruttoZakupuProperty, data.CenaBruttoZakupu);
			LoadProperty<System.Nullable<decimal>>(DodatkowyKosztNettoProperty, data.DodatkowyKosztNetto);
			LoadProperty<System.Nullable<decimal>>(DodatkowyKosztBruttoProperty, data.DodatkowyKosztBrutto);
			OnFetched(data);
		}

		partial void OnFetched(DAL.magTransakcja data);
	}
}
