//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanRozrachunek
// Business object over the [dbo].[hanRozrachunek] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
// A settlement (receivable/payable) of a counterparty.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanRozrachunek : BOBase<hanRozrachunek>
	{
		private hanRozrachunek()
		{
		}

		/// <summary>
		/// Pobiera obiekt hanRozrachunek asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<hanRozrachunek>> handlercompleted)
		{
			DataPortal.BeginFetch<hanRozrachunek>(new SingleCriteria<hanRozrachunek, long>(id), handlercompleted);
		}

		internal static hanRozrachunek GetChild(DAL.hanRozrachunek data)
		{
			hanRozrachunek obj = new hanRozrachunek();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdRozrachunku
		{
			get { return GetProperty<long>(IdRozrachunkuProperty); }
		}
		public static BusinessPropertyInfo<long> IdRozrachunkuProperty = RegisterBusinessProperty<long>(typeof(hanRozrachunek), new BusinessPropertyInfo<long>("IdRozrachunku"));
		public long? IdPodmiotu
		{
			get { return GetProperty<long?>(IdPodmiotuProperty); }
			set { SetProperty<long?>(IdPodmiotuProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdPodmiotuProperty = RegisterBusinessProperty<long?>(typeof(hanRozrachunek), new BusinessPropertyInfo<long?>("IdPodmiotu"));
		public long? IdDokumentu
		{
			get { return GetProperty<long?>(IdDokumentuProperty); }
		}
		public static BusinessPropertyInfo<long?> IdDokumentuProperty = RegisterBusinessProperty<long?>(typeof(hanRozrachunek), new BusinessPropertyInfo<long?>("IdDokumentu"));
		public int? IdTypuDokumentu
		{
			get { return GetProperty<int?>(IdTypuDokumentuProperty); }
		}
		public static BusinessPropertyInfo<int?> IdTypuDokumentuProperty = RegisterBusinessProperty<int?>(typeof(hanRozrachunek), new BusinessPropertyInfo<int?>("IdTypuDokumentu"));
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
			set { SetProperty<string>(NumerProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(hanRozrachunek), new BusinessPropertyInfo<string>("Numer"));
		public decimal? Kwota
		{
			get { return GetProperty<decimal?>(KwotaProperty); }
		}
		public static BusinessPropertyInfo<decimal?> KwotaProperty = RegisterBusinessProperty<decimal?>(typeof(hanRozrachunek), new BusinessPropertyInfo<decimal?>("Kwota"));
		public decimal? Saldo
		{
			get { return GetProperty<decimal?>(SaldoProperty); }
		}
		public static BusinessPropertyInfo<decimal?> SaldoProperty = RegisterBusinessProperty<decimal?>(typeof(hanRozrachunek), new BusinessPropertyInfo<decimal?>("Saldo"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdRozrachunku;
		}

		private void DataPortal_Fetch(SingleCriteria<hanRozrachunek, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.hanRozrachuneks.Where(p => p.IdRozrachunku == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.hanRozrachunek data)
		{
			LoadProperty<long>(IdRozrachunkuProperty, data.IdRozrachunku);
			LoadProperty<long?>(IdPodmiotuProperty, data.IdPodmiotu);
			LoadProperty<long?>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<int?>(IdTypuDokumentuProperty, data.IdTypuDokumentu);
			LoadProperty<string>(NumerProperty, data.Numer);
			LoadProperty<decimal?>(KwotaProperty, data.Kwota);
			LoadProperty<decimal?>(SaldoProperty, data.Saldo);
			LoadProperty<int>(TypProperty, data.Typ);
			LoadProperty<DateTime?>(TerminPlatnosciProperty, data.TerminPlatnosci);
			LoadProperty<string>(UwagiProperty, data.Uwagi);
			OnFetched(data);
		}

		partial void OnFetched(DAL.hanRozrachunek data);
	}
}
