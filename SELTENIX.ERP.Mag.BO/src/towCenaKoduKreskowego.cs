//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towCenaKoduKreskowego
// towCenaKoduKreskowego
//
// Business object over the [dbo].[towCenaKoduKreskowego] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class towCenaKoduKreskowego : BOBase<towCenaKoduKreskowego>, SELTENIX.ERP.Mag.Interfaces.ItowCenaKoduKreskowegoDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private towCenaKoduKreskowego()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt towCenaKoduKreskowego.
		/// </summary>
		public static towCenaKoduKreskowego New()
		{
			towCenaKoduKreskowego obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towCenaKoduKreskowego();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<towCenaKoduKreskowego>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static towCenaKoduKreskowego NewChild()
		{
			towCenaKoduKreskowego obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towCenaKoduKreskowego.
		/// </summary>
		public static towCenaKoduKreskowego Get(long id)
		{
			towCenaKoduKreskowego obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towCenaKoduKreskowego();
				obj.DataPortal_Fetch(new SingleCriteria<towCenaKoduKreskowego, long>(id));
			}
			else
				obj = DataPortal.Fetch<towCenaKoduKreskowego>(new SingleCriteria<towCenaKoduKreskowego, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towCenaKoduKreskowego kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static towCenaKoduKreskowego Get(long id, DAL.DaLinqDataContext ctx)
		{
			towCenaKoduKreskowego obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towCenaKoduKreskowego();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<towCenaKoduKreskowego, long>(id));
			}
			else
				obj = DataPortal.Fetch<towCenaKoduKreskowego>(new SingleCriteria<towCenaKoduKreskowego, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towCenaKoduKreskowego jako dziecko.
		/// </summary>
		public static towCenaKoduKreskowego GetChild(long id)
		{
			towCenaKoduKreskowego obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt towCenaKoduKreskowego z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static towCenaKoduKreskowego Get(DAL.towCenaKoduKreskowego data)
		{
			towCenaKoduKreskowego obj = new towCenaKoduKreskowego();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static towCenaKoduKreskowego GetChild(DAL.towCenaKoduKreskowego data)
		{
			towCenaKoduKreskowego obj = new towCenaKoduKreskowego();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt towCenaKoduKreskowego; a child is saved by the data portal itself.
		/// </summary>
		public override towCenaKoduKreskowego Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<towCenaKoduKreskowego>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt towCenaKoduKreskowego z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towCenaKoduKreskowego>(this);
		}

		/// <summary>
		/// Usuwa obiekt towCenaKoduKreskowego.
		/// </summary>
		public static void Delete(towCenaKoduKreskowego item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towCenaKoduKreskowego>(item);
		}

		#endregion

		#region Properties
		public long IdCenyKodu
		{
			get { return GetProperty<long>(IdCenyKoduProperty); }
		}
		public static BusinessPropertyInfo<long> IdCenyKoduProperty = RegisterBusinessProperty<long>(typeof(towCenaKoduKreskowego), new BusinessPropertyInfo<long>("IdCenyKodu"));
		public long IdKodu
		{
			get { return GetProperty<long>(IdKoduProperty); }
			set { SetProperty<long>(IdKoduProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdKoduProperty = RegisterBusinessProperty<long>(typeof(towCenaKoduKreskowego), new BusinessPropertyInfo<long>("IdKodu"));
		public int IdTypuCeny
		{
			get { return GetProperty<int>(IdTypuCenyProperty); }
			set { SetProperty<int>(IdTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTypuCenyProperty = RegisterBusinessProperty<int>(typeof(towCenaKoduKreskowego), new BusinessPropertyInfo<int>("IdTypuCeny"));
		public System.Nullable<decimal> CenaNetto
		{
			get { return GetProperty<System.Nullable<decimal>>(CenaNettoProperty); }
			set { SetProperty<System.Nullable<decimal>>(CenaNettoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> CenaNettoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towCenaKoduKreskowego), new BusinessPropertyInfo<System.Nullable<decimal>>("CenaNetto"));
		public System.Nullable<decimal> CenaBrutto
		{
			get { return GetProperty<System.Nullable<decimal>>(CenaBruttoProperty); }
			set { SetProperty<System.Nullable<decimal>>(CenaBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> CenaBruttoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towCenaKoduKreskowego), new BusinessPropertyInfo<System.Nullable<decimal>>("CenaBrutto"));
		public System.Nullable<decimal> Marza
		{
			get { return GetProperty<System.Nullable<decimal>>(MarzaProperty); }
			set { SetProperty<System.Nullable<decimal>>(MarzaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> MarzaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towCenaKoduKreskowego), new BusinessPropertyInfo<System.Nullable<decimal>>("Marza"));
		public System.Nullable<decimal> Narzut
		{
			get { return GetProperty<System.Nullable<decimal>>(NarzutProperty); }
			set { SetProperty<System.Nullable<decimal>>(NarzutProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> NarzutProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towCenaKoduKreskowego), new BusinessPropertyInfo<System.Nullable<decimal>>("Narzut"));
		public System.Nullable<decimal> KursWaluty
		{
			get { return GetProperty<System.Nullable<decimal>>(KursWalutyProperty); }
			set { SetProperty<System.Nullable<decimal>>(KursWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KursWalutyProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towCenaKoduKreskowego), new BusinessPropertyInfo<System.Nullable<decimal>>("KursWaluty"));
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
			return this.IdCenyKodu.ToString();
		}

		protected override object GetIdValue()
		{
			return IdCenyKodu;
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
					Exists = ctx.towCenaKoduKreskowegos.Any(c => c.IdCenyKodu == Id);
			}
		}

		/// <summary>
		/// Czy obiekt towCenaKoduKreskowego o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(long id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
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

		private void DataPortal_Fetch(SingleCriteria<towCenaKoduKreskowego, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.towCenaKoduKreskowegos.Where(p => p.IdCenyKodu == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.towCenaKoduKreskowegos.Where(p => p.IdCenyKodu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.towCenaKoduKreskowego data)
		{
			LoadProperty<long>(IdCenyKoduProperty, data.IdCenyKodu);
			LoadProperty<long>(IdKoduProperty, data.IdKodu);
			LoadProperty<int>(IdTypuCenyProperty, data.IdTypuCeny);
			LoadProperty<System.Nullable<decimal>>(CenaNettoProperty, data.CenaNetto);
			LoadProperty<System.Nullable<decimal>>(CenaBruttoProperty, data.CenaBrutto);
			LoadProperty<System.Nullable<decimal>>(MarzaProperty, data.Marza);
			LoadProperty<System.Nullable<decimal>>(NarzutProperty, data.Narzut);
			LoadProperty<System.Nullable<decimal>>(KursWalutyProperty, data.KursWaluty);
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
			System.Nullable<long> idcenykodu = null;
			ctx.addtowCenaKoduKreskowego(ref idcenykodu, ReadProperty<long>(IdKoduProperty), ReadProperty<int>(IdTypuCenyProperty), ReadProperty<System.Nullable<decimal>>(CenaNettoProperty), ReadProperty<System.Nullable<decimal>>(CenaBruttoProperty), ReadProperty<System.Nullable<decimal>>(MarzaProperty), ReadProperty<System.Nullable<decimal>>(NarzutProperty), ReadProperty<System.Nullable<decimal>>(KursWalutyProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdCenyKoduProperty, idcenykodu.Value);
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
				ctx.updatetowCenaKoduKreskowego(ReadProperty<long>(IdCenyKoduProperty), ReadProperty<long>(IdKoduProperty), ReadProperty<int>(IdTypuCenyProperty), ReadProperty<System.Nullable<decimal>>(CenaNettoProperty), ReadProperty<System.Nullable<decimal>>(CenaBruttoProperty), ReadProperty<System.Nullable<decimal>>(MarzaProperty), ReadProperty<System.Nullable<decimal>>(NarzutProperty), ReadProperty<System.Nullable<decimal>>(KursWalutyProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletetowCenaKoduKreskowego(ReadProperty<long>(IdCenyKoduProperty));
		}

		private void DataPortal_Delete(towCenaKoduKreskowego item)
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
