//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towKodKreskowy
// towKodKreskowy
//
// Business object over the [dbo].[towKodKreskowy] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class towKodKreskowy : BOBase<towKodKreskowy>, SELTENIX.ERP.Mag.Interfaces.ItowKodKreskowyDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private towKodKreskowy()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt towKodKreskowy.
		/// </summary>
		public static towKodKreskowy New()
		{
			towKodKreskowy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towKodKreskowy();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<towKodKreskowy>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static towKodKreskowy NewChild()
		{
			towKodKreskowy obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towKodKreskowy.
		/// </summary>
		public static towKodKreskowy Get(long id)
		{
			towKodKreskowy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towKodKreskowy();
				obj.DataPortal_Fetch(new SingleCriteria<towKodKreskowy, long>(id));
			}
			else
				obj = DataPortal.Fetch<towKodKreskowy>(new SingleCriteria<towKodKreskowy, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towKodKreskowy kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static towKodKreskowy Get(long id, DAL.DaLinqDataContext ctx)
		{
			towKodKreskowy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towKodKreskowy();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<towKodKreskowy, long>(id));
			}
			else
				obj = DataPortal.Fetch<towKodKreskowy>(new SingleCriteria<towKodKreskowy, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towKodKreskowy jako dziecko.
		/// </summary>
		public static towKodKreskowy GetChild(long id)
		{
			towKodKreskowy obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt towKodKreskowy z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static towKodKreskowy Get(DAL.towKodKreskowy data)
		{
			towKodKreskowy obj = new towKodKreskowy();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static towKodKreskowy GetChild(DAL.towKodKreskowy data)
		{
			towKodKreskowy obj = new towKodKreskowy();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt towKodKreskowy; a child is saved by the data portal itself.
		/// </summary>
		public override towKodKreskowy Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<towKodKreskowy>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt towKodKreskowy z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towKodKreskowy>(this);
		}

		/// <summary>
		/// Usuwa obiekt towKodKreskowy.
		/// </summary>
		public static void Delete(towKodKreskowy item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towKodKreskowy>(item);
		}

		#endregion

		#region Properties
		public long IdKodu
		{
			get { return GetProperty<long>(IdKoduProperty); }
		}
		public static BusinessPropertyInfo<long> IdKoduProperty = RegisterBusinessProperty<long>(typeof(towKodKreskowy), new BusinessPropertyInfo<long>("IdKodu"));
		public string KodKreskowy
		{
			get { return GetProperty<string>(KodKreskowyProperty); }
			set { SetProperty<string>(KodKreskowyProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodKreskowyProperty = RegisterBusinessProperty<string>(typeof(towKodKreskowy), new BusinessPropertyInfo<string>("KodKreskowy"));
		public long IdTowaru
		{
			get { return GetProperty<long>(IdTowaruProperty); }
			set { SetProperty<long>(IdTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdTowaruProperty = RegisterBusinessProperty<long>(typeof(towKodKreskowy), new BusinessPropertyInfo<long>("IdTowaru"));
		public System.Nullable<int> IdJednostki
		{
			get { return GetProperty<System.Nullable<int>>(IdJednostkiProperty); }
			set { SetProperty<System.Nullable<int>>(IdJednostkiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdJednostkiProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(towKodKreskowy), new BusinessPropertyInfo<System.Nullable<int>>("IdJednostki"));
		public decimal Ilosc
		{
			get { return GetProperty<decimal>(IloscProperty); }
			set { SetProperty<decimal>(IloscProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> IloscProperty = RegisterBusinessProperty<decimal>(typeof(towKodKreskowy), new BusinessPropertyInfo<decimal>("Ilosc"));
		public string KodWariantu
		{
			get { return GetProperty<string>(KodWariantuProperty); }
			set { SetProperty<string>(KodWariantuProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodWariantuProperty = RegisterBusinessProperty<string>(typeof(towKodKreskowy), new BusinessPropertyInfo<string>("KodWariantu"));
		public bool CzyCenaIndywidualna
		{
			get { return GetProperty<bool>(CzyCenaIndywidualnaProperty); }
			set { SetProperty<bool>(CzyCenaIndywidualnaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyCenaIndywidualnaProperty = RegisterBusinessProperty<bool>(typeof(towKodKreskowy), new BusinessPropertyInfo<bool>("CzyCenaIndywidualna"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(towKodKreskowy), new BusinessPropertyInfo<string>("Nazwa"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(towKodKreskowy), new BusinessPropertyInfo<string>("Opis"));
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
			return this.IdKodu.ToString();
		}

		protected override object GetIdValue()
		{
			return IdKodu;
		}

		#region Exists

		[Serializable]
		public partial class ExistsCommand : CommandBase
		{
			public bool Exists;
			public long Id;

			public ExistsCommand(long id)
			{
				Id = id;
			}

			protected override void DataPortal_Execute()
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					Exists = ctx.towKodKreskowys.Any(c => c.IdKodu == Id);
			}
		}

		/// <summary>
		/// Czy obiekt towKodKreskowy o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(long id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodKreskowyProperty, 20));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodWariantuProperty, 20));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 100));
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

		private void DataPortal_Fetch(SingleCriteria<towKodKreskowy, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.towKodKreskowys.Where(p => p.IdKodu == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.towKodKreskowys.Where(p => p.IdKodu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.towKodKreskowy data)
		{
			LoadProperty<long>(IdKoduProperty, data.IdKodu);
			LoadProperty<string>(KodKreskowyProperty, data.KodKreskowy);
			LoadProperty<long>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<System.Nullable<int>>(IdJednostkiProperty, data.IdJednostki);
			LoadProperty<decimal>(IloscProperty, data.Ilosc);
			LoadProperty<string>(KodWariantuProperty, data.KodWariantu);
			LoadProperty<bool>(CzyCenaIndywidualnaProperty, data.CzyCenaIndywidualna);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(OpisProperty, data.Opis);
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
			System.Nullable<long> idkodu = null;
			ctx.addtowKodKreskowy(ref idkodu, ReadProperty<string>(KodKreskowyProperty), ReadProperty<long>(IdTowaruProperty), ReadProperty<System.Nullable<int>>(IdJednostkiProperty), ReadProperty<decimal>(IloscProperty), ReadProperty<string>(KodWariantuProperty), ReadProperty<bool>(CzyCenaIndywidualnaProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(OpisProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdKoduProperty, idkodu.Value);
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
				ctx.updatetowKodKreskowy(ReadProperty<long>(IdKoduProperty), ReadProperty<string>(KodKreskowyProperty), ReadProperty<long>(IdTowaruProperty), ReadProperty<System.Nullable<int>>(IdJednostkiProperty), ReadProperty<decimal>(IloscProperty), ReadProperty<string>(KodWariantuProperty), ReadProperty<bool>(CzyCenaIndywidualnaProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(OpisProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletetowKodKreskowy(ReadProperty<long>(IdKoduProperty));
		}

		private void DataPortal_Delete(towKodKreskowy item)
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
