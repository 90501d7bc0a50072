//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanLokalizacja
// Business object over the [dbo].[hanLokalizacja] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
// The company and its branches (location 1 is the company itself); see hanLokalizacja.AdresKonfiguracja.cs for
// its address, configuration and saving.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanLokalizacja : BOBase<hanLokalizacja>
	{
		private hanLokalizacja()
		{
		}

		/// <summary>
		/// Pobiera obiekt hanLokalizacja asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<hanLokalizacja>> handlercompleted)
		{
			DataPortal.BeginFetch<hanLokalizacja>(new SingleCriteria<hanLokalizacja, long>(id), handlercompleted);
		}

		internal static hanLokalizacja GetChild(DAL.hanLokalizacja data)
		{
			hanLokalizacja obj = new hanLokalizacja();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdLokalizacji
		{
			get { return GetProperty<long>(IdLokalizacjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdLokalizacjiProperty = RegisterBusinessProperty<long>(typeof(hanLokalizacja), new BusinessPropertyInfo<long>("IdLokalizacji"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(hanLokalizacja), new BusinessPropertyInfo<string>("Nazwa"));
		public string NazwaKrotka
		{
			get { return GetProperty<string>(NazwaKrotkaProperty); }
			set { SetProperty<string>(NazwaKrotkaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaKrotkaProperty = RegisterBusinessProperty<string>(typeof(hanLokalizacja), new BusinessPropertyInfo<string>("NazwaKrotka"));
		public string NIP
		{
			get { return GetProperty<string>(NIPProperty); }
			set { SetProperty<string>(NIPProperty, value); }
		}
		public static BusinessPropertyInfo<string> NIPProperty = RegisterBusinessProperty<string>(typeof(hanLokalizacja), new BusinessPropertyInfo<string>("NIP"));
		public string Regon
		{
			get { return GetProperty<string>(RegonProperty); }
			set { SetProperty<string>(RegonProperty, value); }
		}
		public static BusinessPropertyInfo<string> RegonProperty = RegisterBusinessProperty<string>(typeof(hanLokalizacja), new BusinessPropertyInfo<string>("Regon"));
		public string KRS
		{
			get { return GetProperty<string>(KRSProperty); }
			set { SetProperty<string>(KRSProperty, value); }
		}
		public static BusinessPropertyInfo<string> KRSProperty = RegisterBusinessProperty<string>(typeof(hanLokalizacja), new BusinessPropertyInfo<string>("KRS"));
		public bool? CzyPodatnikUE
		{
			get { return GetProperty<bool?>(CzyPodatnikUEProperty); }
			set { SetProperty<bool?>(CzyPodatnikUEProperty, value); }
		}
		public static BusinessPropertyInfo<bool?> CzyPodatnikUEProperty = RegisterBusinessProperty<bool?>(typeof(hanLokalizacja), new BusinessPropertyInfo<bool?>("CzyPodatnikUE"));
		public long? IdAdresu
		{
			get { return GetProperty<long?>(IdAdresuProperty); }
			set { SetProperty<long?>(IdAdresuProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdAdresuProperty = RegisterBusinessProperty<long?>(typeof(hanLokalizacja), new BusinessPropertyInfo<long?>("IdAdresu"));
		public long? IdKonfiguracji
		{
			get { return GetProperty<long?>(IdKonfiguracjiProperty); }
			set { SetProperty<long?>(IdKonfiguracjiProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdKonfiguracjiProperty = RegisterBusinessProperty<long?>(typeof(hanLokalizacja), new BusinessPropertyInfo<long?>("IdKonfiguracji"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdLokalizacji;
		}

		private void DataPortal_Fetch(SingleCriteria<hanLokalizacja, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.hanLokalizacjas.Where(p => p.IdLokalizacji == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.hanLokalizacja data)
		{
			LoadProperty<long>(IdLokalizacjiProperty, data.IdLokalizacji);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(NazwaKrotkaProperty, data.NazwaKrotka);
			LoadProperty<string>(NIPProperty, data.NIP);
			LoadProperty<string>(RegonProperty, data.Regon);
			LoadProperty<string>(KRSProperty, data.KRS);
			LoadProperty<bool?>(CzyPodatnikUEProperty, data.CzyPodatnikUE);
			LoadProperty<long?>(IdAdresuProperty, data.IdAdresu);
			LoadProperty<long?>(IdKonfiguracjiProperty, data.IdKonfiguracji);
			OnFetched(data);
		}

		partial void OnFetched(DAL.hanLokalizacja data);
	}
}
