//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloSposobDostawy
// sloSposobDostawy
//
// Business object over the [dbo].[sloSposobDostawy] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class sloSposobDostawy : BOBase<sloSposobDostawy>, SELTENIX.ERP.Mag.Interfaces.IsloSposobDostawyDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private sloSposobDostawy()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt sloSposobDostawy.
		/// </summary>
		public static sloSposobDostawy New()
		{
			sloSposobDostawy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new sloSposobDostawy();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<sloSposobDostawy>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static sloSposobDostawy NewChild()
		{
			sloSposobDostawy obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt sloSposobDostawy.
		/// </summary>
		public static sloSposobDostawy Get(int id)
		{
			sloSposobDostawy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new sloSposobDostawy();
				obj.DataPortal_Fetch(new SingleCriteria<sloSposobDostawy, int>(id));
			}
			else
				obj = DataPortal.Fetch<sloSposobDostawy>(new SingleCriteria<sloSposobDostawy, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt sloSposobDostawy kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static sloSposobDostawy Get(int id, DAL.DaLinqDataContext ctx)
		{
			sloSposobDostawy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new sloSposobDostawy();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<sloSposobDostawy, int>(id));
			}
			else
				obj = DataPortal.Fetch<sloSposobDostawy>(new SingleCriteria<sloSposobDostawy, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt sloSposobDostawy jako dziecko.
		/// </summary>
		public static sloSposobDostawy GetChild(int id)
		{
			sloSposobDostawy obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt sloSposobDostawy z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static sloSposobDostawy Get(DAL.sloSposobDostawy data)
		{
			sloSposobDostawy obj = new sloSposobDostawy();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static sloSposobDostawy GetChild(DAL.sloSposobDostawy data)
		{
			sloSposobDostawy obj = new sloSposobDostawy();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt sloSposobDostawy; a child is saved by the data portal itself.
		/// </summary>
		public override sloSposobDostawy Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<sloSposobDostawy>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt sloSposobDostawy z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<sloSposobDostawy>(this);
		}

		/// <summary>
		/// Usuwa obiekt sloSposobDostawy.
		/// </summary>
		public static void Delete(sloSposobDostawy item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<sloSposobDostawy>(item);
		}

		#endregion

		#region Properties
		public int IdSposobu
		{
			get { return GetProperty<int>(IdSposobuProperty); }
		}
		public static BusinessPropertyInfo<int> IdSposobuProperty = RegisterBusinessProperty<int>(typeof(sloSposobDostawy), new BusinessPropertyInfo<int>("IdSposobu"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(sloSposobDostawy), new BusinessPropertyInfo<string>("Nazwa"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(sloSposobDostawy), new BusinessPropertyInfo<string>("Opis"));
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
			return this.IdSposobu.ToString();
		}

		protected override object GetIdValue()
		{
			return IdSposobu;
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
					Exists = ctx.sloSposobDostawys.Any(c => c.IdSposobu == Id);
			}
		}

		/// <summary>
		/// Czy obiekt sloSposobDostawy o podanym identyfikatorze jest w bazie.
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

		private void DataPortal_Fetch(SingleCriteria<sloSposobDostawy, int> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.sloSposobDostawys.Where(p => p.IdSposobu == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.sloSposobDostawys.Where(p => p.IdSposobu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.sloSposobDostawy data)
		{
			LoadProperty<int>(IdSposobuProperty, data.IdSposobu);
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
			System.Nullable<int> idsposobu = null;
			ctx.addsloSposobDostawy(ref idsposobu, ReadProperty<string>(NazwaProperty), ReadProperty<string>(OpisProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<int>(IdSposobuProperty, idsposobu.Value);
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
				ctx.updatesloSposobDostawy(ReadProperty<int>(IdSposobuProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(OpisProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletesloSposobDostawy(ReadProperty<int>(IdSposobuProperty));
		}

		private void DataPortal_Delete(sloSposobDostawy item)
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
