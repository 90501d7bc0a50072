//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloJednostkaMiary
// sloJednostkaMiary
//
// Business object over the [dbo].[sloJednostkaMiary] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class sloJednostkaMiary : BOBase<sloJednostkaMiary>, SELTENIX.ERP.Mag.Interfaces.IsloJednostkaMiaryDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private sloJednostkaMiary()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt sloJednostkaMiary.
		/// </summary>
		public static sloJednostkaMiary New()
		{
			sloJednostkaMiary obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new sloJednostkaMiary();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<sloJednostkaMiary>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static sloJednostkaMiary NewChild()
		{
			sloJednostkaMiary obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt sloJednostkaMiary.
		/// </summary>
		public static sloJednostkaMiary Get(int id)
		{
			sloJednostkaMiary obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new sloJednostkaMiary();
				obj.DataPortal_Fetch(new SingleCriteria<sloJednostkaMiary, int>(id));
			}
			else
				obj = DataPortal.Fetch<sloJednostkaMiary>(new SingleCriteria<sloJednostkaMiary, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt sloJednostkaMiary kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static sloJednostkaMiary Get(int id, DAL.DaLinqDataContext ctx)
		{
			sloJednostkaMiary obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new sloJednostkaMiary();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<sloJednostkaMiary, int>(id));
			}
			else
				obj = DataPortal.Fetch<sloJednostkaMiary>(new SingleCriteria<sloJednostkaMiary, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt sloJednostkaMiary jako dziecko.
		/// </summary>
		public static sloJednostkaMiary GetChild(int id)
		{
			sloJednostkaMiary obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt sloJednostkaMiary z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static sloJednostkaMiary Get(DAL.sloJednostkaMiary data)
		{
			sloJednostkaMiary obj = new sloJednostkaMiary();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static sloJednostkaMiary GetChild(DAL.sloJednostkaMiary data)
		{
			sloJednostkaMiary obj = new sloJednostkaMiary();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt sloJednostkaMiary; a child is saved by the data portal itself.
		/// </summary>
		public override sloJednostkaMiary Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<sloJednostkaMiary>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt sloJednostkaMiary z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<sloJednostkaMiary>(this);
		}

		/// <summary>
		/// Usuwa obiekt sloJednostkaMiary.
		/// </summary>
		public static void Delete(sloJednostkaMiary item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<sloJednostkaMiary>(item);
		}

		#endregion

		#region Properties
		public int IdJednostki
		{
			get { return GetProperty<int>(IdJednostkiProperty); }
		}
		public static BusinessPropertyInfo<int> IdJednostkiProperty = RegisterBusinessProperty<int>(typeof(sloJednostkaMiary), new BusinessPropertyInfo<int>("IdJednostki"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(sloJednostkaMiary), new BusinessPropertyInfo<string>("Nazwa"));
		public string IdS
		{
			get { return GetProperty<string>(IdSProperty); }
			set { SetProperty<string>(IdSProperty, value); }
		}
		public static BusinessPropertyInfo<string> IdSProperty = RegisterBusinessProperty<string>(typeof(sloJednostkaMiary), new BusinessPropertyInfo<string>("IdS"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(sloJednostkaMiary), new BusinessPropertyInfo<string>("Opis"));
		public string KodWgEcod
		{
			get { return GetProperty<string>(KodWgEcodProperty); }
			set { SetProperty<string>(KodWgEcodProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodWgEcodProperty = RegisterBusinessProperty<string>(typeof(sloJednostkaMiary), new BusinessPropertyInfo<string>("KodWgEcod"));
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
			return this.IdJednostki.ToString();
		}

		protected override object GetIdValue()
		{
			return IdJednostki;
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
					Exists = ctx.sloJednostkaMiarys.Any(c => c.IdJednostki == Id);
			}
		}

		/// <summary>
		/// Czy obiekt sloJednostkaMiary o podanym identyfikatorze jest w bazie.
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
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(IdSProperty, 40));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(OpisProperty, 100));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodWgEcodProperty, 3));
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

		private void DataPortal_Fetch(SingleCriteria<sloJednostkaMiary, int> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.sloJednostkaMiarys.Where(p => p.IdJednostki == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.sloJednostkaMiarys.Where(p => p.IdJednostki == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.sloJednostkaMiary data)
		{
			LoadProperty<int>(IdJednostkiProperty, data.IdJednostki);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(IdSProperty, data.IdS);
			LoadProperty<string>(OpisProperty, data.Opis);
			LoadProperty<string>(KodWgEcodProperty, data.KodWgEcod);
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
			System.Nullable<int> idjednostki = null;
			ctx.addsloJednostkaMiary(ref idjednostki, ReadProperty<string>(NazwaProperty), ReadProperty<string>(IdSProperty), ReadProperty<string>(OpisProperty), ReadProperty<string>(KodWgEcodProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<int>(IdJednostkiProperty, idjednostki.Value);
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
				ctx.updatesloJednostkaMiary(ReadProperty<int>(IdJednostkiProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(IdSProperty), ReadProperty<string>(OpisProperty), ReadProperty<string>(KodWgEcodProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletesloJednostkaMiary(ReadProperty<int>(IdJednostkiProperty));
		}

		private void DataPortal_Delete(sloJednostkaMiary item)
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
