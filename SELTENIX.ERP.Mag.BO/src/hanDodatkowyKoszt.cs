//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanDodatkowyKoszt
// Business object over the [dbo].[hanDodatkowyKoszt] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanDodatkowyKoszt : BOBase<hanDodatkowyKoszt>
	{
		private hanDodatkowyKoszt()
		{
		}

		/// <summary>
		/// Pobiera obiekt hanDodatkowyKoszt asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<hanDodatkowyKoszt>> handlercompleted)
		{
			DataPortal.BeginFetch<hanDodatkowyKoszt>(new SingleCriteria<hanDodatkowyKoszt, long>(id), handlercompleted);
		}

		internal static hanDodatkowyKoszt GetChild(DAL.hanDodatkowyKoszt data)
		{
			hanDodatkowyKoszt obj = new hanDodatkowyKoszt();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdKosztu
		{
			get { return GetProperty<long>(IdKosztuProperty); }
		}
		public static BusinessPropertyInfo<long> IdKosztuProperty = RegisterBusinessProperty<long>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<long>("IdKosztu"));
		public long IdDokumentuKosztowego
		{
			get { return GetProperty<long>(IdDokumentuKosztowegoProperty); }
		}
		public static BusinessPropertyInfo<long> IdDokumentuKosztowegoProperty = RegisterBusinessProperty<long>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<long>("IdDokumentuKosztowego"));
		public long IdDokumentuZakupowego
		{
			get { return GetProperty<long>(IdDokumentuZakupowegoProperty); }
			set { SetProperty<long>(IdDokumentuZakupowegoProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdDokumentuZakupowegoProperty = RegisterBusinessProperty<long>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<long>("IdDokumentuZakupowego"));
		public decimal WartoscNetto
		{
			get { return GetProperty<decimal>(WartoscNettoProperty); }
			set { SetProperty<decimal>(WartoscNettoProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> WartoscNettoProperty = RegisterBusinessProperty<decimal>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<decimal>("WartoscNetto"));
		public decimal WartoscBrutto
		{
			get { return GetProperty<decimal>(WartoscBruttoProperty); }
			set { SetProperty<decimal>(WartoscBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> WartoscBruttoProperty = RegisterBusinessProperty<decimal>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<decimal>("WartoscBrutto"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdKosztu;
		}

		private void DataPortal_Fetch(SingleCriteria<hanDodatkowyKoszt, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.hanDodatkowyKoszts.Where(p => p.IdKosztu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.hanDodatkowyKoszt data)
		{
			LoadProperty<long>(IdKosztuProperty, data.IdKosztu);
			LoadProperty<long>(IdDokumentuKosztowegoProperty, data.IdDokumentuKosztowego);
			LoadProperty<long>(IdDokumentuZakupowegoProperty, data.IdDokumentuZakupowego);
			LoadProperty<decimal>(WartoscNettoProperty, data.WartoscNetto);
			LoadProperty<decimal>(WartoscBruttoProperty, data.WartoscBrutto);
			OnFetched(data);
		}

		partial void OnFetched(DAL.hanDodatkowyKoszt data);
	}
}
