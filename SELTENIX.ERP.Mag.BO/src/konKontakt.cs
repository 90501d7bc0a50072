//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.konKontakt
// Business object over the [dbo].[konKontakt] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
// A contact person of a counterparty or an office.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class konKontakt : BOBase<konKontakt>
	{
		private konKontakt()
		{
		}

		/// <summary>
		/// Pobiera obiekt konKontakt asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<konKontakt>> handlercompleted)
		{
			DataPortal.BeginFetch<konKontakt>(new SingleCriteria<konKontakt, long>(id), handlercompleted);
		}

		internal static konKontakt GetChild(DAL.konKontakt data)
		{
			konKontakt obj = new konKontakt();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdKontaktu
		{
			get { return GetProperty<long>(IdKontaktuProperty); }
		}
		public static BusinessPropertyInfo<long> IdKontaktuProperty = RegisterBusinessProperty<long>(typeof(konKontakt), new BusinessPropertyInfo<long>("IdKontaktu"));
		public long? IdPodmiotu
		{
			get { return GetProperty<long?>(IdPodmiotuProperty); }
			set { SetProperty<long?>(IdPodmiotuProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdPodmiotuProperty = RegisterBusinessProperty<long?>(typeof(konKontakt), new BusinessPropertyInfo<long?>("IdPodmiotu"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(konKontakt), new BusinessPropertyInfo<string>("Nazwa"));
		public string Imie
		{
			get { return GetProperty<string>(ImieProperty); }
			set { SetProperty<string>(ImieProperty, value); }
		}
		public static BusinessPropertyInfo<string> ImieProperty = RegisterBusinessProperty<string>(typeof(konKontakt), new BusinessPropertyInfo<string>("Imie"));
		public string Nazwisko
		{
			get { return GetProperty<string>(NazwiskoProperty); }
			set { SetProperty<string>(NazwiskoProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwiskoProperty = RegisterBusinessProperty<string>(typeof(konKontakt), new BusinessPropertyInfo<string>("Nazwisko"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdKontaktu;
		}

		private void DataPortal_Fetch(SingleCriteria<konKontakt, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.konKontakts.Where(p => p.IdKontaktu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.konKontakt data)
		{
			LoadProperty<long>(IdKontaktuProperty, data.IdKontaktu);
			LoadProperty<long?>(IdPodmiotuProperty, data.IdPodmiotu);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(ImieProperty, data.Imie);
			LoadProperty<string>(NazwiskoProperty, data.Nazwisko);
			OnFetched(data);
		}

		partial void OnFetched(DAL.konKontakt data);
	}
}
