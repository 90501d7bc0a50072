//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloMetodaPlatnosci
// sloMetodaPlatnosci
//
// Business object over the [dbo].[sloMetodaPlatnosci] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class sloMetodaPlatnosci : BOBase<sloMetodaPlatnosci>, SELTENIX.ERP.Mag.Interfaces.IsloMetodaPlatnosciDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private sloMetodaPlatnosci()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt sloMetodaPlatnosci.
		/// </summary>
		public static sloMetodaPlatnosci New()
		{
			sloMetodaPlatnosci obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new sloMetodaPlatnosci();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<sloMetodaPlatnosci>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static sloMetodaPlatnosci NewChild()
		{
			sloMetodaPlatnosci obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt sloMetodaPlatnosci.
		/// </summary>
		public static sloMetodaPlatnosci Get(int id)
		{
			sloMetodaPlatnosci obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new sloMetodaPlatnosci();
				obj.DataPortal_Fetch(new SingleCriteria<sloMetodaPlatnosci, int>(id));
			}
			else
				obj = DataPortal.Fetch<sloMetodaPlatnosci>(new SingleCriteria<sloMetodaPlatnosci, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt sloMetodaPlatnosci kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static sloMetodaPlatnosci Get(int id, DAL.DaLinqDataContext ctx)
		{
			sloMetodaPlatnosci obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new sloMetodaPlatnosci();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<sloMetodaPlatnosci, int>(id));
			}
			else
				obj = DataPortal.Fetch<sloMetodaPlatnosci>(new SingleCriteria<sloMetodaPlatnosci, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt sloMetodaPlatnosci jako dziecko.
		/// </summary>
		public static sloMetodaPlatnosci GetChild(int id)
		{
			sloMetodaPlatnosci obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt sloMetodaPlatnosci z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static sloMetodaPlatnosci Get(DAL.sloMetodaPlatnosci data)
		{
			sloMetodaPlatnosci obj = new sloMetodaPlatnosci();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static sloMetodaPlatnosci GetChild(DAL.sloMetodaPlatnosci data)
		{
			sloMetodaPlatnosci obj = new sloMetodaPlatnosci();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt sloMetodaPlatnosci; a child is saved by the data portal itself.
		/// </summary>
		public override sloMetodaPlatnosci Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<sloMetodaPlatnosci>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt sloMetodaPlatnosci z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<sloMetodaPlatnosci>(this);
		}

		/// <summary>
		/// Usuwa obiekt sloMetodaPlatnosci.
		/// </summary>
		public static void Delete(sloMetodaPlatnosci item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<sloMetodaPlatnosci>(item);
		}

		#endregion

		#region Properties
		public int IdMetody
		{
			get { return GetProperty<int>(IdMetodyProperty); }
		}
		public static BusinessPropertyInfo<int> IdMetodyProperty = RegisterBusinessProperty<int>(typeof(sloMetodaPlatnosci), new BusinessPropertyInfo<int>("IdMetody"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(sloMetodaPlatnosci), new BusinessPropertyInfo<string>("Nazwa"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(sloMetodaPlatnosci), new BusinessPropertyInfo<string>("Opis"));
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
			return this.IdMetody.ToString();
		}

		protected override object GetIdValue()
		{
			return IdMetody;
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
					Exists = ctx.sloMetodaPlatnoscis.Any(c => c.IdMetody == Id);
			}
		}

		/// <summary>
		/// Czy obiekt sloMetodaPlatnosci o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(int id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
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

		private void DataPortal_Fetch(SingleCriteria<sloMetodaPlatnosci, int> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.sloMetodaPlatnoscis.Where(p => p.IdMetody == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.sloMetodaPlatnoscis.Where(p => p.IdMetody == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.sloMetodaPlatnosci data)
		{
			LoadProperty<int>(IdMetodyProperty, data.IdMetody);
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
			System.Nullable<int> idmetody = null;
			ctx.addsloMetodaPlatnosci(ref idmetody, ReadProperty<string>(NazwaProperty), ReadProperty<string>(OpisProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<int>(IdMetodyProperty, idmetody.Value);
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
				ctx.updatesloMetodaPlatnosci(ReadProperty<int>(IdMetodyProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(OpisProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletesloMetodaPlatnosci(ReadProperty<int>(IdMetodyProperty));
		}

		private void DataPortal_Delete(sloMetodaPlatnosci item)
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
