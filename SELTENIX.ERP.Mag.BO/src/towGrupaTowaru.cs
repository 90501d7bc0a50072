//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towGrupaTowaru
// towGrupaTowaru
//
// Business object over the [dbo].[towGrupaTowaru] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class towGrupaTowaru : BOBase<towGrupaTowaru>, SELTENIX.ERP.Mag.Interfaces.ItowGrupaTowaruDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private towGrupaTowaru()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt towGrupaTowaru.
		/// </summary>
		public static towGrupaTowaru New()
		{
			towGrupaTowaru obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towGrupaTowaru();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<towGrupaTowaru>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static towGrupaTowaru NewChild()
		{
			towGrupaTowaru obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towGrupaTowaru.
		/// </summary>
		public static towGrupaTowaru Get(int id)
		{
			towGrupaTowaru obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towGrupaTowaru();
				obj.DataPortal_Fetch(new SingleCriteria<towGrupaTowaru, int>(id));
			}
			else
				obj = DataPortal.Fetch<towGrupaTowaru>(new SingleCriteria<towGrupaTowaru, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towGrupaTowaru kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static towGrupaTowaru Get(int id, DAL.DaLinqDataContext ctx)
		{
			towGrupaTowaru obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towGrupaTowaru();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<towGrupaTowaru, int>(id));
			}
			else
				obj = DataPortal.Fetch<towGrupaTowaru>(new SingleCriteria<towGrupaTowaru, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towGrupaTowaru jako dziecko.
		/// </summary>
		public static towGrupaTowaru GetChild(int id)
		{
			towGrupaTowaru obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt towGrupaTowaru z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static towGrupaTowaru Get(DAL.towGrupaTowaru data)
		{
			towGrupaTowaru obj = new towGrupaTowaru();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static towGrupaTowaru GetChild(DAL.towGrupaTowaru data)
		{
			towGrupaTowaru obj = new towGrupaTowaru();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt towGrupaTowaru; a child is saved by the data portal itself.
		/// </summary>
		public override towGrupaTowaru Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<towGrupaTowaru>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt towGrupaTowaru z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towGrupaTowaru>(this);
		}

		/// <summary>
		/// Usuwa obiekt towGrupaTowaru.
		/// </summary>
		public static void Delete(towGrupaTowaru item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towGrupaTowaru>(item);
		}

		#endregion

		#region Properties
		public int IdGrupy
		{
			get { return GetProperty<int>(IdGrupyProperty); }
		}
		public static BusinessPropertyInfo<int> IdGrupyProperty = RegisterBusinessProperty<int>(typeof(towGrupaTowaru), new BusinessPropertyInfo<int>("IdGrupy"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(towGrupaTowaru), new BusinessPropertyInfo<string>("Nazwa"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(towGrupaTowaru), new BusinessPropertyInfo<string>("Opis"));
		public string IdS
		{
			get { return GetProperty<string>(IdSProperty); }
			set { SetProperty<string>(IdSProperty, value); }
		}
		public static BusinessPropertyInfo<string> IdSProperty = RegisterBusinessProperty<string>(typeof(towGrupaTowaru), new BusinessPropertyInfo<string>("IdS"));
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
					Exists = ctx.towGrupaTowarus.Any(c => c.IdGrupy == Id);
			}
		}

		/// <summary>
		/// Czy obiekt towGrupaTowaru o podanym identyfikatorze jest w bazie.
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

		private void DataPortal_Fetch(SingleCriteria<towGrupaTowaru, int> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.towGrupaTowarus.Where(p => p.IdGrupy == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.towGrupaTowarus.Where(p => p.IdGrupy == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.towGrupaTowaru data)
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
			ctx.addtowGrupaTowaru(ref idgrupy, ReadProperty<string>(NazwaProperty), ReadProperty<string>(OpisProperty), ReadProperty<string>(IdSProperty), Ops.CurrentSession.UserIdInt);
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
				ctx.updatetowGrupaTowaru(ReadProperty<int>(IdGrupyProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(OpisProperty), ReadProperty<string>(IdSProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletetowGrupaTowaru(ReadProperty<int>(IdGrupyProperty));
		}

		private void DataPortal_Delete(towGrupaTowaru item)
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
