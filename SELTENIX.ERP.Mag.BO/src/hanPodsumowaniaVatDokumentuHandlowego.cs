//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanPodsumowaniaVatDokumentuHandlowego
// hanPodsumowaniaVatDokumentuHandlowego
//
// Business object over the [dbo].[hanPodsumowaniaVatDokumentuHandlowego] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class hanPodsumowaniaVatDokumentuHandlowego : BOBase<hanPodsumowaniaVatDokumentuHandlowego>, SELTENIX.ERP.Mag.Interfaces.IhanPodsumowaniaVatDokumentuHandlowegoDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private hanPodsumowaniaVatDokumentuHandlowego()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt hanPodsumowaniaVatDokumentuHandlowego.
		/// </summary>
		public static hanPodsumowaniaVatDokumentuHandlowego New()
		{
			hanPodsumowaniaVatDokumentuHandlowego obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanPodsumowaniaVatDokumentuHandlowego();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<hanPodsumowaniaVatDokumentuHandlowego>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static hanPodsumowaniaVatDokumentuHandlowego NewChild()
		{
			hanPodsumowaniaVatDokumentuHandlowego obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanPodsumowaniaVatDokumentuHandlowego.
		/// </summary>
		public static hanPodsumowaniaVatDokumentuHandlowego Get(long id)
		{
			hanPodsumowaniaVatDokumentuHandlowego obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanPodsumowaniaVatDokumentuHandlowego();
				obj.DataPortal_Fetch(new SingleCriteria<hanPodsumowaniaVatDokumentuHandlowego, long>(id));
			}
			else
				obj = DataPortal.Fetch<hanPodsumowaniaVatDokumentuHandlowego>(new SingleCriteria<hanPodsumowaniaVatDokumentuHandlowego, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanPodsumowaniaVatDokumentuHandlowego kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static hanPodsumowaniaVatDokumentuHandlowego Get(long id, DAL.DaLinqDataContext ctx)
		{
			hanPodsumowaniaVatDokumentuHandlowego obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanPodsumowaniaVatDokumentuHandlowego();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<hanPodsumowaniaVatDokumentuHandlowego, long>(id));
			}
			else
				obj = DataPortal.Fetch<hanPodsumowaniaVatDokumentuHandlowego>(new SingleCriteria<hanPodsumowaniaVatDokumentuHandlowego, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanPodsumowaniaVatDokumentuHandlowego jako dziecko.
		/// </summary>
		public static hanPodsumowaniaVatDokumentuHandlowego GetChild(long id)
		{
			hanPodsumowaniaVatDokumentuHandlowego obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt hanPodsumowaniaVatDokumentuHandlowego z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static hanPodsumowaniaVatDokumentuHandlowego Get(DAL.hanPodsumowaniaVatDokumentuHandlowego data)
		{
			hanPodsumowaniaVatDokumentuHandlowego obj = new hanPodsumowaniaVatDokumentuHandlowego();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static hanPodsumowaniaVatDokumentuHandlowego GetChild(DAL.hanPodsumowaniaVatDokumentuHandlowego data)
		{
			hanPodsumowaniaVatDokumentuHandlowego obj = new hanPodsumowaniaVatDokumentuHandlowego();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt hanPodsumowaniaVatDokumentuHandlowego; a child is saved by the data portal itself.
		/// </summary>
		public override hanPodsumowaniaVatDokumentuHandlowego Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<hanPodsumowaniaVatDokumentuHandlowego>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt hanPodsumowaniaVatDokumentuHandlowego z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<hanPodsumowaniaVatDokumentuHandlowego>(this);
		}

		/// <summary>
		/// Usuwa obiekt hanPodsumowaniaVatDokumentuHandlowego.
		/// </summary>
		public static void Delete(hanPodsumowaniaVatDokumentuHandlowego item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<hanPodsumowaniaVatDokumentuHandlowego>(item);
		}

		#endregion

		#region Properties
		public long Id
		{
			get { return GetProperty<long>(IdProperty); }
		}
		public static BusinessPropertyInfo<long> IdProperty = RegisterBusinessProperty<long>(typeof(hanPodsumowaniaVatDokumentuHandlowego), new BusinessPropertyInfo<long>("Id"));
		public long IdDokumentu
		{
			get { return GetProperty<long>(IdDokumentuProperty); }
			set { SetProperty<long>(IdDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdDokumentuProperty = RegisterBusinessProperty<long>(typeof(hanPodsumowaniaVatDokumentuHandlowego), new BusinessPropertyInfo<long>("IdDokumentu"));
		public int IdStawkiVat
		{
			get { return GetProperty<int>(IdStawkiVatProperty); }
			set { SetProperty<int>(IdStawkiVatProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdStawkiVatProperty = RegisterBusinessProperty<int>(typeof(hanPodsumowaniaVatDokumentuHandlowego), new BusinessPropertyInfo<int>("IdStawkiVat"));
		public System.Nullable<decimal> WartoscNetto
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscNettoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscNettoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscNettoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPodsumowaniaVatDokumentuHandlowego), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscNetto"));
		public System.Nullable<decimal> WartoscVat
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscVatProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscVatProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscVatProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPodsumowaniaVatDokumentuHandlowego), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscVat"));
		public System.Nullable<decimal> WartoscBrutto
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscBruttoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscBruttoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPodsumowaniaVatDokumentuHandlowego), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscBrutto"));
		public bool CzyZmodifykowano
		{
			get { return GetProperty<bool>(CzyZmodifykowanoProperty); }
			set { SetProperty<bool>(CzyZmodifykowanoProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyZmodifykowanoProperty = RegisterBusinessProperty<bool>(typeof(hanPodsumowaniaVatDokumentuHandlowego), new BusinessPropertyInfo<bool>("CzyZmodifykowano"));
		public System.Nullable<decimal> WartoscNettoBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscNettoBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPodsumowaniaVatDokumentuHandlowego), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscNettoBazowa"));
		public System.Nullable<decimal> WartoscVatBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscVatBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscVatBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscVatBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPodsumowaniaVatDokumentuHandlowego), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscVatBazowa"));
		public System.Nullable<decimal> WartoscBruttoBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscBruttoBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPodsumowaniaVatDokumentuHandlowego), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscBruttoBazowa"));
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
			return this.Id.ToString();
		}

		protected override object GetIdValue()
		{
			return Id;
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
					Exists = ctx.hanPodsumowaniaVatDokumentuHandlowegos.Any(c => c.Id == Id);
			}
		}

		/// <summary>
		/// Czy obiekt hanPodsumowaniaVatDokumentuHandlowego o podanym identyfikatorze jest w bazie.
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

		private void DataPortal_Fetch(SingleCriteria<hanPodsumowaniaVatDokumentuHandlowego, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.hanPodsumowaniaVatDokumentuHandlowegos.Where(p => p.Id == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.hanPodsumowaniaVatDokumentuHandlowegos.Where(p => p.Id == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.hanPodsumowaniaVatDokumentuHandlowego data)
		{
			LoadProperty<long>(IdProperty, data.Id);
			LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<int>(IdStawkiVatProperty, data.IdStawkiVat);
			LoadProperty<System.Nullable<decimal>>(WartoscNettoProperty, data.WartoscNetto);
			LoadProperty<System.Nullable<decimal>>(WartoscVatProperty, data.WartoscVat);
			LoadProperty<System.Nullable<decimal>>(WartoscBruttoProperty, data.WartoscBrutto);
			LoadProperty<bool>(CzyZmodifykowanoProperty, data.CzyZmodifykowano);
			LoadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty, data.WartoscNettoBazowa);
			LoadProperty<System.Nullable<decimal>>(WartoscVatBazowaProperty, data.WartoscVatBazowa);
			LoadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty, data.WartoscBruttoBazowa);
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
			System.Nullable<long> id = null;
			ctx.addhanPodsumowaniaVatDokumentuHandlowego(ref id, ReadProperty<long>(IdDokumentuProperty), ReadProperty<int>(IdStawkiVatProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoProperty), ReadProperty<System.Nullable<decimal>>(WartoscVatProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoProperty), ReadProperty<bool>(CzyZmodifykowanoProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty), ReadProperty<System.Nullable<decimal>>(WartoscVatBazowaProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdProperty, id.Value);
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
				ctx.updatehanPodsumowaniaVatDokumentuHandlowego(ReadProperty<long>(IdProperty), ReadProperty<long>(IdDokumentuProperty), ReadProperty<int>(IdStawkiVatProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoProperty), ReadProperty<System.Nullable<decimal>>(WartoscVatProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoProperty), ReadProperty<bool>(CzyZmodifykowanoProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty), ReadProperty<System.Nullable<decimal>>(WartoscVatBazowaProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletehanPodsumowaniaVatDokumentuHandlowego(ReadProperty<long>(IdProperty));
		}

		private void DataPortal_Delete(hanPodsumowaniaVatDokumentuHandlowego item)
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
