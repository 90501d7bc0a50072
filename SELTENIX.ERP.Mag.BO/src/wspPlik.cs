//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.wspPlik
// Business object over the [dbo].[wspPlik] row (the module's pattern: see sloBranza.cs), read-only: the
// warehouse client browses it (ModuleCommands).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class wspPlik : BOBase<wspPlik>
	{
		private wspPlik()
		{
		}

		/// <summary>
		/// Pobiera obiekt wspPlik asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<wspPlik>> handlercompleted)
		{
			DataPortal.BeginFetch<wspPlik>(new SingleCriteria<wspPlik, long>(id), handlercompleted);
		}

		#region Properties
		public long IdPliku
		{
			get { return GetProperty<long>(IdPlikuProperty); }
		}
		public static BusinessPropertyInfo<long> IdPlikuProperty = RegisterBusinessProperty<long>(typeof(wspPlik), new BusinessPropertyInfo<long>("IdPliku"));
		public int? TypObiektu
		{
			get { return GetProperty<int?>(TypObiektuProperty); }
		}
		public static BusinessPropertyInfo<int?> TypObiektuProperty = RegisterBusinessProperty<int?>(typeof(wspPlik), new BusinessPropertyInfo<int?>("TypObiektu"));
		public long? IdObiektu
		{
			get { return GetProperty<long?>(IdObiektuProperty); }
		}
		public static BusinessPropertyInfo<long?> IdObiektuProperty = RegisterBusinessProperty<long?>(typeof(wspPlik), new BusinessPropertyInfo<long?>("IdObiektu"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(wspPlik), new BusinessPropertyInfo<string>("Nazwa"));
		public string Typ
		{
			get { return GetProperty<string>(TypProperty); }
			set { SetProperty<string>(TypProperty, value); }
		}
		public static BusinessPropertyInfo<string> TypProperty = RegisterBusinessProperty<string>(typeof(wspPlik), new BusinessPropertyInfo<string>("Typ"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(wspPlik), new BusinessPropertyInfo<string>("Opis"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdPliku;
		}

		private void DataPortal_Fetch(SingleCriteria<wspPlik, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.wspPliks.Where(p => p.IdPliku == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.wspPlik data)
		{
			LoadProperty<long>(IdPlikuProperty, data.IdPliku);
			LoadProperty<int?>(TypObiektuProperty, data.TypObiektu);
			LoadProperty<long?>(IdObiektuProperty, data.IdObiektu);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(TypProperty, data.Typ);
			LoadProperty<string>(OpisProperty, data.Opis);
			LoadProperty<string>(SciezkaProperty, data.Sciezka);
			LoadProperty<byte[]>(DaneProperty, data.Dane == null ? null : data.Dane.ToArray());
			LoadProperty<DateTime?>(DataDodaniaProperty, data.DataDodania);
		}
	}
}
