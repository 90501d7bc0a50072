//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towTypCeny
// towTypCeny
//
// Business object over the [dbo].[towTypCeny] row (the module's generated pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.ComponentModel;
using System.Linq;
using Csla;
using Csla.Data;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towTypCeny : BOBase<towTypCeny>, SELTENIX.ERP.Mag.Interfaces.ItowTypCenyDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private towTypCeny()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt towTypCeny.
		/// </summary>
		public static towTypCeny New()
		{
			towTypCeny obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towTypCeny();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<towTypCeny>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static towTypCeny NewChild()
		{
			towTypCeny obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towTypCeny.
		/// </summary>
		public static towTypCeny Get(int id)
		{
			towTypCeny obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towTypCeny();
				obj.DataPortal_Fetch(new SingleCriteria<towTypCeny, int>(id));
			}
			else
				obj = DataPortal.Fetch<towTypCeny>(new SingleCriteria<towTypCeny, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towTypCeny kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static towTypCeny Get(int id, DAL.DaLinqDataContext ctx)
		{
			towTypCeny obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towTypCeny();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<towTypCeny, int>(id));
			}
			else
				obj = DataPortal.Fetch<towTypCeny>(new SingleCriteria<towTypCeny, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towTypCeny jako dziecko.
		/// </summary>
		public static towTypCeny GetChild(int id)
		{
			towTypCeny obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt towTypCeny z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static towTypCeny Get(DAL.towTypCeny data)
		{
			towTypCeny obj = new towTypCeny();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static towTypCeny GetChild(DAL.towTypCeny data)
		{
			towTypCeny obj = new towTypCeny();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt towTypCeny; a child is saved by the data portal itself.
		/// </summary>
		public override towTypCeny Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<towTypCeny>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt towTypCeny z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towTypCeny>(this);
		}

		/// <summary>
		/// Usuwa obiekt towTypCeny.
		/// </summary>
		public static void Delete(towTypCeny item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towTypCeny>(item);
		}

		#endregion

		#region Properties
		public int IdTypuCeny
		{
			get { return GetProperty<int>(IdTypuCenyProperty); }
		}
		public static BusinessPropertyInfo<int> IdTypuCenyProperty = RegisterBusinessProperty<int>(typeof(towTypCeny), new BusinessPropertyInfo<int>("IdTypuCeny"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(towTypCeny), new BusinessPropertyInfo<string>("Nazwa"));
		public decimal DomyslnyNarzut
		{
			get { return GetProperty<decimal>(DomyslnyNarzutProperty); }
			set { SetProperty<decimal>(DomyslnyNarzutProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> DomyslnyNarzutProperty = RegisterBusinessProperty<decimal>(typeof(towTypCeny), new BusinessPropertyInfo<decimal>("DomyslnyNarzut"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(towTypCeny), new BusinessPropertyInfo<string>("Opis"));
		public string IdS
		{
			get { return GetProperty<string>(IdSProperty); }
			set { SetProperty<string>(IdSProperty, value); }
		}
		public static BusinessPropertyInfo<string> IdSProperty = RegisterBusinessProperty<string>(typeof(towTypCeny), new BusinessPropertyInfo<string>("IdS"));
		public System.Nullable<int> IdWaluty
		{
			get { return GetProperty<System.Nullable<int>>(IdWalutyProperty); }
			set { SetProperty<System.Nullable<int>>(IdWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdWalutyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(towTypCeny), new BusinessPropertyInfo<System.Nullable<int>>("IdWaluty"));
		public System.Nullable<long> IdTabeliKursow
		{
			get { return GetProperty<System.Nullable<long>>(IdTabeliKursowProperty); }
			set { SetProperty<System.Nullable<long>>(IdTabeliKursowProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdTabeliKursowProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(towTypCeny), new BusinessPropertyInfo<System.Nullable<long>>("IdTabeliKursow"));
		public System.Nullable<int> RodzajKursu
		{
			get { return GetProperty<System.Nullable<int>>(RodzajKursuProperty); }
			set { SetProperty<System.Nullable<int>>(RodzajKursuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> RodzajKursuProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(towTypCeny), new BusinessPropertyInfo<System.Nullable<int>>("RodzajKursu"));
		public System.Nullable<long> IdBanku
		{
			get { return GetProperty<System.Nullable<long>>(IdBankuProperty); }
			set { SetProperty<System.Nullable<long>>(IdBankuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdBankuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(towTypCeny), new BusinessPropertyInfo<System.Nullable<long>>("IdBanku"));
		public bool CzyStalaCena
		{
			get { return GetProperty<bool>(CzyStalaCenaProperty); }
			set { SetProperty<bool>(CzyStalaCenaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyStalaCenaProperty = RegisterBusinessProperty<bool>(typeof(towTypCeny), new BusinessPropertyInfo<bool>("CzyStalaCena"));
		/// <summary>
		/// Rejestruje metadane pola obiektu biznesowego.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		public override string ToString()
		{
			return this.IdTypuCeny.ToString();
		}

		protected override object GetIdValue()
		{
			return IdTypuCeny;
		}

		#region Exists

		[Serializable]
		public partial class ExistsCommand : CommandBase
		{
			public bool Exists;
			public int Id;

			public ExistsCommand(int id)
			{
				Id = id;
			}

			protected override void DataPortal_Execute()
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					Exists = ctx.towTypCenys.Any(c => c.IdTypuCeny == Id);
			}
		}

		/// <summary>
		/// Czy obiekt towTypCeny o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(int id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(OpisProperty, 500));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(IdSProperty, 40));
			OnAddBusinessRules();
		}

		partial void OnAddBusinessRules();

		#endregion

		#region DataPortal_xyz

		protected override void DataPortal_Create()
		{
			OnCreate();
			ValidationRules.CheckRules();
		}

		partial void OnCreate();

		private void DataPortal_Fetch(SingleCriteria<towTypCeny, int> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.towTypCenys.Where(p => p.IdTypuCeny == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.towTypCenys.Where(p => p.IdTypuCeny == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.towTypCeny data)
		{
			LoadProperty<int>(IdTypuCenyProperty, data.IdTypuCeny);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<decimal>(DomyslnyNarzutProperty, data.DomyslnyNarzut);
			LoadProperty<string>(OpisProperty, data.Opis);
			LoadProperty<string>(IdSProperty, data.IdS);
			LoadProperty<System.Nullable<int>>(IdWalutyProperty, data.IdWaluty);
			LoadProperty<System.Nullable<long>>(IdTabeliKursowProperty, data.IdTabeliKursow);
			LoadProperty<System.Nullable<int>>(RodzajKursuProperty, data.RodzajKursu);
			LoadProperty<System.Nullable<long>>(IdBankuProperty, data.IdBanku);
			LoadProperty<bool>(CzyStalaCenaProperty, data.CzyStalaCena);
		}

		protected override void DataPortal_Insert()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					Insert(ctx);
			}
			else
				Insert(_Ctx);
		}

		private void Insert(DAL.DaLinqDataContext ctx)
		{
			OnSaving(ctx);
			System.Nullable<int> idtypuceny = null;
			ctx.addtowTypCeny(ref idtypuceny, ReadProperty<string>(NazwaProperty), ReadProperty<decimal>(DomyslnyNarzutProperty), ReadProperty<string>(OpisProperty), ReadProperty<string>(IdSProperty), ReadProperty<System.Nullable<int>>(IdWalutyProperty), ReadProperty<System.Nullable<long>>(IdTabeliKursowProperty), ReadProperty<System.Nullable<int>>(RodzajKursuProperty), ReadProperty<System.Nullable<long>>(IdBankuProperty), ReadProperty<bool>(CzyStalaCenaProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<int>(IdTypuCenyProperty, idtypuceny.Value);
			OnInserted(ctx);
		}

		partial void OnSaving(DAL.DaLinqDataContext ctx);

		partial void OnInserted(DAL.DaLinqDataContext ctx);

		protected override void DataPortal_Update()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					Update(ctx);
			}
			else
				Update(_Ctx);
		}

		private void Update(DAL.DaLinqDataContext ctx)
		{
			OnSaving(ctx);
			if (IsSelfDirty)
			{
				ctx.updatetowTypCeny(ReadProperty<int>(IdTypuCenyProperty), ReadProperty<string>(NazwaProperty), ReadProperty<decimal>(DomyslnyNarzutProperty), ReadProperty<string>(OpisProperty), ReadProperty<string>(IdSProperty), ReadProperty<System.Nullable<int>>(IdWalutyProperty), ReadProperty<System.Nullable<long>>(IdTabeliKursowProperty), ReadProperty<System.Nullable<int>>(RodzajKursuProperty), ReadProperty<System.Nullable<long>>(IdBankuProperty), ReadProperty<bool>(CzyStalaCenaProperty), Ops.CurrentSession.UserIdInt);
			}
			OnUpdated(ctx);
		}

		partial void OnUpdated(DAL.DaLinqDataContext ctx);

		protected override void DataPortal_DeleteSelf()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DeleteSelf(ctx);
			}
			else
				DeleteSelf(_Ctx);
		}

		private void DeleteSelf(DAL.DaLinqDataContext ctx)
		{
			ctx.deletetowTypCeny(ReadProperty<int>(IdTypuCenyProperty));
		}

		private void DataPortal_Delete(towTypCeny item)
		{
			item.DataPortal_DeleteSelf();
		}

		private void Child_Insert()
		{
			DataPortal_Insert();
		}

		private void Child_Update()
		{
			DataPortal_Update();
		}

		private void Child_DeleteSelf()
		{
			DataPortal_DeleteSelf();
		}

		#endregion
	}
}
