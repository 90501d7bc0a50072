//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.prdZleceniePozycja
// Business object over the [dbo].[prdZleceniePozycja] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class prdZleceniePozycja : BOBase<prdZleceniePozycja>
	{
		private prdZleceniePozycja()
		{
		}

		/// <summary>
		/// Pobiera obiekt prdZleceniePozycja asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<prdZleceniePozycja>> handlercompleted)
		{
			DataPortal.BeginFetch<prdZleceniePozycja>(new SingleCriteria<prdZleceniePozycja, long>(id), handlercompleted);
		}

		internal static prdZleceniePozycja GetChild(DAL.prdZleceniePozycja data)
		{
			prdZleceniePozycja obj = new prdZleceniePozycja();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdPozycji
		{
			get { return GetProperty<long>(IdPozycjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdPozycjiProperty = RegisterBusinessProperty<long>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<long>("IdPozycji"));
		public long IdZlecenia
		{
			get { return GetProperty<long>(IdZleceniaProperty); }
			set { SetProperty<long>(IdZleceniaProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdZleceniaProperty = RegisterBusinessProperty<long>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<long>("IdZlecenia"));
		public long IdProduktu
		{
			get { return GetProperty<long>(IdProduktuProperty); }
			set { SetProperty<long>(IdProduktuProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdProduktuProperty = RegisterBusinessProperty<long>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<long>("IdProduktu"));
		public long IdReceptury
		{
			get { return GetProperty<long>(IdRecepturyProperty); }
			set { SetProperty<long>(IdRecepturyProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdRecepturyProperty = RegisterBusinessProperty<long>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<long>("IdReceptury"));
		public decimal Ilosc
		{
			get { return GetProperty<decimal>(IloscProperty); }
			set { SetProperty<decimal>(IloscProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> IloscProperty = RegisterBusinessProperty<decimal>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<decimal>("Ilosc"));
		public string NumerPartii
		{
			get { return GetProperty<string>(NumerPartiiProperty); }
			set { SetProperty<string>(NumerPartiiProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerPartiiProperty = RegisterBusinessProperty<string>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<string>("NumerPartii"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdPozycji;
		}

		private void DataPortal_Fetch(SingleCriteria<prdZleceniePozycja, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.prdZleceniePozycjas.Where(p => p.IdPozycji == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.prdZleceniePozycja data)
		{
			LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
			LoadProperty<long>(IdZleceniaProperty, data.IdZlecenia);
			LoadProperty<long>(IdProduktuProperty, data.IdProduktu);
			LoadProperty<long>(IdRecepturyProperty, data.IdReceptury);
			LoadProperty<decimal>(IloscProperty, data.Ilosc);
			LoadProperty<string>(NumerPartiiProperty, data.NumerPartii);
			OnFetched(data);
		}

		partial void OnFetched(DAL.prdZleceniePozycja data);
	}
}
