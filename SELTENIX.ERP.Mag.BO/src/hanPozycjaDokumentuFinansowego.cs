//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuFinansowego
// hanPozycjaDokumentuFinansowego
//
// Business object over the [dbo].[hanPozycjaDokumentuFinansowego] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class hanPozycjaDokumentuFinansowego : BOBase<hanPozycjaDokumentuFinansowego>, SELTENIX.ERP.Mag.Interfaces.IhanPozycjaDokumentuFinansowegoDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private hanPozycjaDokumentuFinansowego()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt hanPozycjaDokumentuFinansowego.
		/// </summary>
		public static hanPozycjaDokumentuFinansowego New()
		{
			hanPozycjaDokumentuFinansowego obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanPozycjaDokumentuFinansowego();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<hanPozycjaDokumentuFinansowego>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static hanPozycjaDokumentuFinansowego NewChild()
		{
			hanPozycjaDokumentuFinansowego obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanPozycjaDokumentuFinansowego.
		/// </summary>
		public static hanPozycjaDokumentuFinansowego Get(long id)
		{
			hanPozycjaDokumentuFinansowego obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanPozycjaDokumentuFinansowego();
				obj.DataPortal_Fetch(new SingleCriteria<hanPozycjaDokumentuFinansowego, long>(id));
			}
			else
				obj = DataPortal.Fetch<hanPozycjaDokumentuFinansowego>(new SingleCriteria<hanPozycjaDokumentuFinansowego, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanPozycjaDokumentuFinansowego kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static hanPozycjaDokumentuFinansowego Get(long id, DAL.DaLinqDataContext ctx)
		{
			hanPozycjaDokumentuFinansowego obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanPozycjaDokumentuFinansowego();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<hanPozycjaDokumentuFinansowego, long>(id));
			}
			else
				obj = DataPortal.Fetch<hanPozycjaDokumentuFinansowego>(new SingleCriteria<hanPozycjaDokumentuFinansowego, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanPozycjaDokumentuFinansowego jako dziecko.
		/// </summary>
		public static hanPozycjaDokumentuFinansowego GetChild(long id)
		{
			hanPozycjaDokumentuFinansowego obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt hanPozycjaDokumentuFinansowego z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static hanPozycjaDokumentuFinansowego Get(DAL.hanPozycjaDokumentuFinansowego data)
		{
			hanPozycjaDokumentuFinansowego obj = new hanPozycjaDokumentuFinansowego();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static hanPozycjaDokumentuFinansowego GetChild(DAL.hanPozycjaDokumentuFinansowego data)
		{
			hanPozycjaDokumentuFinansowego obj = new hanPozycjaDokumentuFinansowego();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt hanPozycjaDokumentuFinansowego; a child is saved by the data portal itself.
		/// </summary>
		public override hanPozycjaDokumentuFinansowego Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<hanPozycjaDokumentuFinansowego>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt hanPozycjaDokumentuFinansowego z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<hanPozycjaDokumentuFinansowego>(this);
		}

		/// <summary>
		/// Usuwa obiekt hanPozycjaDokumentuFinansowego.
		/// </summary>
		public static void Delete(hanPozycjaDokumentuFinansowego item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<hanPozycjaDokumentuFinansowego>(item);
		}

		#endregion

		#region Properties
		public long IdPozycji
		{
			get { return GetProperty<long>(IdPozycjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdPozycjiProperty = RegisterBusinessProperty<long>(typeof(hanPozycjaDokumentuFinansowego), new BusinessPropertyInfo<long>("IdPozycji"));
		public System.Nullable<long> IdDokumentu
		{
			get { return GetProperty<System.Nullable<long>>(IdDokumentuProperty); }
			set { SetProperty<System.Nullable<long>>(IdDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdDokumentuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanPozycjaDokumentuFinansowego), new BusinessPropertyInfo<System.Nullable<long>>("IdDokumentu"));
		public string TytulPlatnosci
		{
			get { return GetProperty<string>(TytulPlatnosciProperty); }
			set { SetProperty<string>(TytulPlatnosciProperty, value); }
		}
		public static BusinessPropertyInfo<string> TytulPlatnosciProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaDokumentuFinansowego), new BusinessPropertyInfo<string>("TytulPlatnosci"));
		public System.Nullable<decimal> Wartosc
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaDokumentuFinansowego), new BusinessPropertyInfo<System.Nullable<decimal>>("Wartosc"));
		public System.Nullable<long> IdRozrachunku
		{
			get { return GetProperty<System.Nullable<long>>(IdRozrachunkuProperty); }
			set { SetProperty<System.Nullable<long>>(IdRozrachunkuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdRozrachunkuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanPozycjaDokumentuFinansowego), new BusinessPropertyInfo<System.Nullable<long>>("IdRozrachunku"));
		public System.Nullable<long> IdPozOryginalnej
		{
			get { return GetProperty<System.Nullable<long>>(IdPozOryginalnejProperty); }
			set { SetProperty<System.Nullable<long>>(IdPozOryginalnejProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPozOryginalnejProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanPozycjaDokumentuFinansowego), new BusinessPropertyInfo<System.Nullable<long>>("IdPozOryginalnej"));
		public System.Nullable<long> IdPozKorygowanej
		{
			get { return GetProperty<System.Nullable<long>>(IdPozKorygowanejProperty); }
			set { SetProperty<System.Nullable<long>>(IdPozKorygowanejProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPozKorygowanejProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanPozycjaDokumentuFinansowego), new BusinessPropertyInfo<System.Nullable<long>>("IdPozKorygowanej"));
		public System.Nullable<System.DateTime> Data
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(hanPozycjaDokumentuFinansowego), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("Data"));
		public System.Nullable<int> LP
		{
			get { return GetProperty<System.Nullable<int>>(LPProperty); }
			set { SetProperty<System.Nullable<int>>(LPProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> LPProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanPozycjaDokumentuFinansowego), new BusinessPropertyInfo<System.Nullable<int>>("LP"));
		public System.Nullable<decimal> WartoscBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaDokumentuFinansowego), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscBazowa"));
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
			return this.IdPozycji.ToString();
		}

		protected override object GetIdValue()
		{
			return IdPozycji;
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
					Exists = ctx.hanPozycjaDokumentuFinansowegos.Any(c => c.IdPozycji == Id);
			}
		}

		/// <summary>
		/// Czy obiekt hanPozycjaDokumentuFinansowego o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(long id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(TytulPlatnosciProperty, 500));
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

		private void DataPortal_Fetch(SingleCriteria<hanPozycjaDokumentuFinansowego, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.hanPozycjaDokumentuFinansowegos.Where(p => p.IdPozycji == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.hanPozycjaDokumentuFinansowegos.Where(p => p.IdPozycji == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.hanPozycjaDokumentuFinansowego data)
		{
			LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
			LoadProperty<System.Nullable<long>>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<string>(TytulPlatnosciProperty, data.TytulPlatnosci);
			LoadProperty<System.Nullable<decimal>>(WartoscProperty, data.Wartosc);
			LoadProperty<System.Nullable<long>>(IdRozrachunkuProperty, data.IdRozrachunku);
			LoadProperty<System.Nullable<long>>(IdPozOryginalnejProperty, data.IdPozOryginalnej);
			LoadProperty<System.Nullable<long>>(IdPozKorygowanejProperty, data.IdPozKorygowanej);
			LoadProperty<System.Nullable<System.DateTime>>(DataProperty, data.Data);
			LoadProperty<System.Nullable<int>>(LPProperty, data.LP);
			LoadProperty<System.Nullable<decimal>>(WartoscBazowaProperty, data.WartoscBazowa);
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
			System.Nullable<long> idpozycji = null;
			ctx.addhanPozycjaDokumentuFinansowego(ref idpozycji, ReadProperty<System.Nullable<long>>(IdDokumentuProperty), ReadProperty<string>(TytulPlatnosciProperty), ReadProperty<System.Nullable<decimal>>(WartoscProperty), ReadProperty<System.Nullable<long>>(IdRozrachunkuProperty), ReadProperty<System.Nullable<long>>(IdPozOryginalnejProperty), ReadProperty<System.Nullable<long>>(IdPozKorygowanejProperty), ReadProperty<System.Nullable<System.DateTime>>(DataProperty), ReadProperty<System.Nullable<int>>(LPProperty), ReadProperty<System.Nullable<decimal>>(WartoscBazowaProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdPozycjiProperty, idpozycji.Value);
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
				ctx.updatehanPozycjaDokumentuFinansowego(ReadProperty<long>(IdPozycjiProperty), ReadProperty<System.Nullable<long>>(IdDokumentuProperty), ReadProperty<string>(TytulPlatnosciProperty), ReadProperty<System.Nullable<decimal>>(WartoscProperty), ReadProperty<System.Nullable<long>>(IdRozrachunkuProperty), ReadProperty<System.Nullable<long>>(IdPozOryginalnejProperty), ReadProperty<System.Nullable<long>>(IdPozKorygowanejProperty), ReadProperty<System.Nullable<System.DateTime>>(DataProperty), ReadProperty<System.Nullable<int>>(LPProperty), ReadProperty<System.Nullable<decimal>>(WartoscBazowaProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletehanPozycjaDokumentuFinansowego(ReadProperty<long>(IdPozycjiProperty));
		}

		private void DataPortal_Delete(hanPozycjaDokumentuFinansowego item)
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
