//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloStawkaVat
// sloStawkaVat
//
// Business object over the [dbo].[sloStawkaVat] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class sloStawkaVat : BOBase<sloStawkaVat>, SELTENIX.ERP.Mag.Interfaces.IsloStawkaVatDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private sloStawkaVat()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt sloStawkaVat.
		/// </summary>
		public static sloStawkaVat New()
		{
			sloStawkaVat obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new sloStawkaVat();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<sloStawkaVat>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static sloStawkaVat NewChild()
		{
			sloStawkaVat obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt sloStawkaVat.
		/// </summary>
		public static sloStawkaVat Get(int id)
		{
			sloStawkaVat obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new sloStawkaVat();
				obj.DataPortal_Fetch(new SingleCriteria<sloStawkaVat, int>(id));
			}
			else
				obj = DataPortal.Fetch<sloStawkaVat>(new SingleCriteria<sloStawkaVat, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt sloStawkaVat kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static sloStawkaVat Get(int id, DAL.DaLinqDataContext ctx)
		{
			sloStawkaVat obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new sloStawkaVat();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<sloStawkaVat, int>(id));
			}
			else
				obj = DataPortal.Fetch<sloStawkaVat>(new SingleCriteria<sloStawkaVat, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt sloStawkaVat jako dziecko.
		/// </summary>
		public static sloStawkaVat GetChild(int id)
		{
			sloStawkaVat obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt sloStawkaVat z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static sloStawkaVat Get(DAL.sloStawkaVat data)
		{
			sloStawkaVat obj = new sloStawkaVat();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static sloStawkaVat GetChild(DAL.sloStawkaVat data)
		{
			sloStawkaVat obj = new sloStawkaVat();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt sloStawkaVat; a child is saved by the data portal itself.
		/// </summary>
		public override sloStawkaVat Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<sloStawkaVat>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt sloStawkaVat z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<sloStawkaVat>(this);
		}

		/// <summary>
		/// Usuwa obiekt sloStawkaVat.
		/// </summary>
		public static void Delete(sloStawkaVat item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<sloStawkaVat>(item);
		}

		#endregion

		#region Properties
		public int IdStawkiVat
		{
			get { return GetProperty<int>(IdStawkiVatProperty); }
		}
		public static BusinessPropertyInfo<int> IdStawkiVatProperty = RegisterBusinessProperty<int>(typeof(sloStawkaVat), new BusinessPropertyInfo<int>("IdStawkiVat"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(sloStawkaVat), new BusinessPropertyInfo<string>("Nazwa"));
		public System.Nullable<decimal> Wartosc
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(sloStawkaVat), new BusinessPropertyInfo<System.Nullable<decimal>>("Wartosc"));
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
			return this.IdStawkiVat.ToString();
		}

		protected override object GetIdValue()
		{
			return IdStawkiVat;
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
					Exists = ctx.sloStawkaVats.Any(c => c.IdStawkiVat == Id);
			}
		}

		/// <summary>
		/// Czy obiekt sloStawkaVat o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(int id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 5));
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

		private void DataPortal_Fetch(SingleCriteria<sloStawkaVat, int> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.sloStawkaVats.Where(p => p.IdStawkiVat == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.sloStawkaVats.Where(p => p.IdStawkiVat == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.sloStawkaVat data)
		{
			LoadProperty<int>(IdStawkiVatProperty, data.IdStawkiVat);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<System.Nullable<decimal>>(WartoscProperty, data.Wartosc);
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
			System.Nullable<int> idstawkivat = null;
			ctx.addsloStawkaVat(ref idstawkivat, ReadProperty<string>(NazwaProperty), ReadProperty<System.Nullable<decimal>>(WartoscProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<int>(IdStawkiVatProperty, idstawkivat.Value);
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
				ctx.updatesloStawkaVat(ReadProperty<int>(IdStawkiVatProperty), ReadProperty<string>(NazwaProperty), ReadProperty<System.Nullable<decimal>>(WartoscProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletesloStawkaVat(ReadProperty<int>(IdStawkiVatProperty));
		}

		private void DataPortal_Delete(sloStawkaVat item)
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
