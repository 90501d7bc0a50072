//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towJednostkaMiary
// towJednostkaMiary
//
// Business object over the [dbo].[towJednostkaMiary] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class towJednostkaMiary : BOBase<towJednostkaMiary>, SELTENIX.ERP.Mag.Interfaces.ItowJednostkaMiaryDal
	{
		#region Ctor

		/// <summary>
		/// Konstruktor - obiekty zapisywane tworzą metody fabrykujące; wprost tworzy się jednostkę do pokazania (np. na liście jednostek pozycji).
		/// </summary>
		public towJednostkaMiary()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt towJednostkaMiary.
		/// </summary>
		public static towJednostkaMiary New()
		{
			towJednostkaMiary obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towJednostkaMiary();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<towJednostkaMiary>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static towJednostkaMiary NewChild()
		{
			towJednostkaMiary obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towJednostkaMiary.
		/// </summary>
		public static towJednostkaMiary Get(int id)
		{
			towJednostkaMiary obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towJednostkaMiary();
				obj.DataPortal_Fetch(new SingleCriteria<towJednostkaMiary, int>(id));
			}
			else
				obj = DataPortal.Fetch<towJednostkaMiary>(new SingleCriteria<towJednostkaMiary, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towJednostkaMiary kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static towJednostkaMiary Get(int id, DAL.DaLinqDataContext ctx)
		{
			towJednostkaMiary obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towJednostkaMiary();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<towJednostkaMiary, int>(id));
			}
			else
				obj = DataPortal.Fetch<towJednostkaMiary>(new SingleCriteria<towJednostkaMiary, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towJednostkaMiary jako dziecko.
		/// </summary>
		public static towJednostkaMiary GetChild(int id)
		{
			towJednostkaMiary obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt towJednostkaMiary z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static towJednostkaMiary Get(DAL.towJednostkaMiary data)
		{
			towJednostkaMiary obj = new towJednostkaMiary();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static towJednostkaMiary GetChild(DAL.towJednostkaMiary data)
		{
			towJednostkaMiary obj = new towJednostkaMiary();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt towJednostkaMiary; a child is saved by the data portal itself.
		/// </summary>
		public override towJednostkaMiary Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<towJednostkaMiary>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt towJednostkaMiary z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towJednostkaMiary>(this);
		}

		/// <summary>
		/// Usuwa obiekt towJednostkaMiary.
		/// </summary>
		public static void Delete(towJednostkaMiary item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towJednostkaMiary>(item);
		}

		#endregion

		#region Properties
		public int IdJednostkiMiary
		{
			get { return GetProperty<int>(IdJednostkiMiaryProperty); }
			set { SetProperty<int>(IdJednostkiMiaryProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdJednostkiMiaryProperty = RegisterBusinessProperty<int>(typeof(towJednostkaMiary), new BusinessPropertyInfo<int>("IdJednostkiMiary"));
		public System.Nullable<long> IdTowaru
		{
			get { return GetProperty<System.Nullable<long>>(IdTowaruProperty); }
			set { SetProperty<System.Nullable<long>>(IdTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdTowaruProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(towJednostkaMiary), new BusinessPropertyInfo<System.Nullable<long>>("IdTowaru"));
		public System.Nullable<int> IdJednostkiPodstawowej
		{
			get { return GetProperty<System.Nullable<int>>(IdJednostkiPodstawowejProperty); }
			set { SetProperty<System.Nullable<int>>(IdJednostkiPodstawowejProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdJednostkiPodstawowejProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(towJednostkaMiary), new BusinessPropertyInfo<System.Nullable<int>>("IdJednostkiPodstawowej"));
		public bool CzyPodzielna
		{
			get { return GetProperty<bool>(CzyPodzielnaProperty); }
			set { SetProperty<bool>(CzyPodzielnaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyPodzielnaProperty = RegisterBusinessProperty<bool>(typeof(towJednostkaMiary), new BusinessPropertyInfo<bool>("CzyPodzielna"));
		public decimal Przelicznik
		{
			get { return GetProperty<decimal>(PrzelicznikProperty); }
			set { SetProperty<decimal>(PrzelicznikProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> PrzelicznikProperty = RegisterBusinessProperty<decimal>(typeof(towJednostkaMiary), new BusinessPropertyInfo<decimal>("Przelicznik"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(towJednostkaMiary), new BusinessPropertyInfo<string>("Opis"));
		public string IdS
		{
			get { return GetProperty<string>(IdSProperty); }
			set { SetProperty<string>(IdSProperty, value); }
		}
		public static BusinessPropertyInfo<string> IdSProperty = RegisterBusinessProperty<string>(typeof(towJednostkaMiary), new BusinessPropertyInfo<string>("IdS"));
		public System.Nullable<decimal> Wysokosc
		{
			get { return GetProperty<System.Nullable<decimal>>(WysokoscProperty); }
			set { SetProperty<System.Nullable<decimal>>(WysokoscProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WysokoscProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towJednostkaMiary), new BusinessPropertyInfo<System.Nullable<decimal>>("Wysokosc"));
		public System.Nullable<decimal> Szerokosc
		{
			get { return GetProperty<System.Nullable<decimal>>(SzerokoscProperty); }
			set { SetProperty<System.Nullable<decimal>>(SzerokoscProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> SzerokoscProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towJednostkaMiary), new BusinessPropertyInfo<System.Nullable<decimal>>("Szerokosc"));
		public System.Nullable<decimal> Glebokosc
		{
			get { return GetProperty<System.Nullable<decimal>>(GlebokoscProperty); }
			set { SetProperty<System.Nullable<decimal>>(GlebokoscProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> GlebokoscProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towJednostkaMiary), new BusinessPropertyInfo<System.Nullable<decimal>>("Glebokosc"));
		public System.Nullable<decimal> WagaNetto
		{
			get { return GetProperty<System.Nullable<decimal>>(WagaNettoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WagaNettoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WagaNettoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towJednostkaMiary), new BusinessPropertyInfo<System.Nullable<decimal>>("WagaNetto"));
		public System.Nullable<decimal> WagaBrutto
		{
			get { return GetProperty<System.Nullable<decimal>>(WagaBruttoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WagaBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WagaBruttoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towJednostkaMiary), new BusinessPropertyInfo<System.Nullable<decimal>>("WagaBrutto"));
		public bool CzyMaOpakowanie
		{
			get { return GetProperty<bool>(CzyMaOpakowanieProperty); }
			set { SetProperty<bool>(CzyMaOpakowanieProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyMaOpakowanieProperty = RegisterBusinessProperty<bool>(typeof(towJednostkaMiary), new BusinessPropertyInfo<bool>("CzyMaOpakowanie"));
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
			return this.IdJednostkiMiary.ToString();
		}

		protected override object GetIdValue()
		{
			return IdJednostkiMiary;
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
					Exists = ctx.towJednostkaMiarys.Any(c => c.IdJednostkiMiary == Id);
			}
		}

		/// <summary>
		/// Czy obiekt towJednostkaMiary o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(int id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(OpisProperty, 200));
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

		private void DataPortal_Fetch(SingleCriteria<towJednostkaMiary, int> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.towJednostkaMiarys.Where(p => p.IdJednostkiMiary == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.towJednostkaMiarys.Where(p => p.IdJednostkiMiary == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.towJednostkaMiary data)
		{
			LoadProperty<int>(IdJednostkiMiaryProperty, data.IdJednostkiMiary);
			LoadProperty<System.Nullable<long>>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<System.Nullable<int>>(IdJednostkiPodstawowejProperty, data.IdJednostkiPodstawowej);
			LoadProperty<bool>(CzyPodzielnaProperty, data.CzyPodzielna);
			LoadProperty<decimal>(PrzelicznikProperty, data.Przelicznik);
			LoadProperty<string>(OpisProperty, data.Opis);
			LoadProperty<string>(IdSProperty, data.IdS);
			LoadProperty<System.Nullable<decimal>>(WysokoscProperty, data.Wysokosc);
			LoadProperty<System.Nullable<decimal>>(SzerokoscProperty, data.Szerokosc);
			LoadProperty<System.Nullable<decimal>>(GlebokoscProperty, data.Glebokosc);
			LoadProperty<System.Nullable<decimal>>(WagaNettoProperty, data.WagaNetto);
			LoadProperty<System.Nullable<decimal>>(WagaBruttoProperty, data.WagaBrutto);
			LoadProperty<bool>(CzyMaOpakowanieProperty, data.CzyMaOpakowanie);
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
			System.Nullable<int> idjednostkimiary = null;
			ctx.addtowJednostkaMiary(ref idjednostkimiary, ReadProperty<System.Nullable<long>>(IdTowaruProperty), ReadProperty<System.Nullable<int>>(IdJednostkiPodstawowejProperty), ReadProperty<bool>(CzyPodzielnaProperty), ReadProperty<decimal>(PrzelicznikProperty), ReadProperty<string>(OpisProperty), ReadProperty<string>(IdSProperty), ReadProperty<System.Nullable<decimal>>(WysokoscProperty), ReadProperty<System.Nullable<decimal>>(SzerokoscProperty), ReadProperty<System.Nullable<decimal>>(GlebokoscProperty), ReadProperty<System.Nullable<decimal>>(WagaNettoProperty), ReadProperty<System.Nullable<decimal>>(WagaBruttoProperty), ReadProperty<bool>(CzyMaOpakowanieProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<int>(IdJednostkiMiaryProperty, idjednostkimiary.Value);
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
				ctx.updatetowJednostkaMiary(ReadProperty<int>(IdJednostkiMiaryProperty), ReadProperty<System.Nullable<long>>(IdTowaruProperty), ReadProperty<System.Nullable<int>>(IdJednostkiPodstawowejProperty), ReadProperty<bool>(CzyPodzielnaProperty), ReadProperty<decimal>(PrzelicznikProperty), ReadProperty<string>(OpisProperty), ReadProperty<string>(IdSProperty), ReadProperty<System.Nullable<decimal>>(WysokoscProperty), ReadProperty<System.Nullable<decimal>>(SzerokoscProperty), ReadProperty<System.Nullable<decimal>>(GlebokoscProperty), ReadProperty<System.Nullable<decimal>>(WagaNettoProperty), ReadProperty<System.Nullable<decimal>>(WagaBruttoProperty), ReadProperty<bool>(CzyMaOpakowanieProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletetowJednostkaMiary(ReadProperty<int>(IdJednostkiMiaryProperty));
		}

		private void DataPortal_Delete(towJednostkaMiary item)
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
