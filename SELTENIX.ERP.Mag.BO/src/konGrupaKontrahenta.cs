//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.konGrupaKontrahenta
// konGrupaKontrahenta
//
// Business object over the [dbo].[konGrupaKontrahenta] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class konGrupaKontrahenta : BOBase<konGrupaKontrahenta>, SELTENIX.ERP.Mag.Interfaces.IkonGrupaKontrahentaDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private konGrupaKontrahenta()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt konGrupaKontrahenta.
		/// </summary>
		public static konGrupaKontrahenta New()
		{
			konGrupaKontrahenta obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new konGrupaKontrahenta();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<konGrupaKontrahenta>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static konGrupaKontrahenta NewChild()
		{
			konGrupaKontrahenta obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt konGrupaKontrahenta.
		/// </summary>
		public static konGrupaKontrahenta Get(int id)
		{
			konGrupaKontrahenta obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new konGrupaKontrahenta();
				obj.DataPortal_Fetch(new SingleCriteria<konGrupaKontrahenta, int>(id));
			}
			else
				obj = DataPortal.Fetch<konGrupaKontrahenta>(new SingleCriteria<konGrupaKontrahenta, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt konGrupaKontrahenta kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static konGrupaKontrahenta Get(int id, DAL.DaLinqDataContext ctx)
		{
			konGrupaKontrahenta obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new konGrupaKontrahenta();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<konGrupaKontrahenta, int>(id));
			}
			else
				obj = DataPortal.Fetch<konGrupaKontrahenta>(new SingleCriteria<konGrupaKontrahenta, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt konGrupaKontrahenta jako dziecko.
		/// </summary>
		public static konGrupaKontrahenta GetChild(int id)
		{
			konGrupaKontrahenta obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt konGrupaKontrahenta z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static konGrupaKontrahenta Get(DAL.konGrupaKontrahenta data)
		{
			konGrupaKontrahenta obj = new konGrupaKontrahenta();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static konGrupaKontrahenta GetChild(DAL.konGrupaKontrahenta data)
		{
			konGrupaKontrahenta obj = new konGrupaKontrahenta();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt konGrupaKontrahenta; a child is saved by the data portal itself.
		/// </summary>
		public override konGrupaKontrahenta Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<konGrupaKontrahenta>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt konGrupaKontrahenta z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<konGrupaKontrahenta>(this);
		}

		/// <summary>
		/// Usuwa obiekt konGrupaKontrahenta.
		/// </summary>
		public static void Delete(konGrupaKontrahenta item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<konGrupaKontrahenta>(item);
		}

		#endregion

		#region Properties
		public int IdGrupy
		{
			get { return GetProperty<int>(IdGrupyProperty); }
		}
		public static BusinessPropertyInfo<int> IdGrupyProperty = RegisterBusinessProperty<int>(typeof(konGrupaKontrahenta), new BusinessPropertyInfo<int>("IdGrupy"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(konGrupaKontrahenta), new BusinessPropertyInfo<string>("Nazwa"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(konGrupaKontrahenta), new BusinessPropertyInfo<string>("Opis"));
		public string IdS
		{
			get { return GetProperty<string>(IdSProperty); }
			set { SetProperty<string>(IdSProperty, value); }
		}
		public static BusinessPropertyInfo<string> IdSProperty = RegisterBusinessProperty<string>(typeof(konGrupaKontrahenta), new BusinessPropertyInfo<string>("IdS"));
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
			return this.IdGrupy.ToString();
		}

		protected override object GetIdValue()
		{
			return IdGrupy;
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
					Exists = ctx.konGrupaKontrahentas.Any(c => c.IdGrupy == Id);
			}
		}

		/// <summary>
		/// Czy obiekt konGrupaKontrahenta o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(int id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 500));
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

		private void DataPortal_Fetch(SingleCriteria<konGrupaKontrahenta, int> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.konGrupaKontrahentas.Where(p => p.IdGrupy == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.konGrupaKontrahentas.Where(p => p.IdGrupy == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.konGrupaKontrahenta data)
		{
			LoadProperty<int>(IdGrupyProperty, data.IdGrupy);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(OpisProperty, data.Opis);
			LoadProperty<string>(IdSProperty, data.IdS);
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
			System.Nullable<int> idgrupy = null;
			ctx.addkonGrupaKontrahenta(ref idgrupy, ReadProperty<string>(NazwaProperty), ReadProperty<string>(OpisProperty), ReadProperty<string>(IdSProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<int>(IdGrupyProperty, idgrupy.Value);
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
				ctx.updatekonGrupaKontrahenta(ReadProperty<int>(IdGrupyProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(OpisProperty), ReadProperty<string>(IdSProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletekonGrupaKontrahenta(ReadProperty<int>(IdGrupyProperty));
		}

		private void DataPortal_Delete(konGrupaKontrahenta item)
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
