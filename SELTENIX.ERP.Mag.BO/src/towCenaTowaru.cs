//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towCenaTowaru
// towCenaTowaru
//
// Business object over the [dbo].[towCenaTowaru] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class towCenaTowaru : BOBase<towCenaTowaru>, SELTENIX.ERP.Mag.Interfaces.ItowCenaTowaruDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private towCenaTowaru()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt towCenaTowaru.
		/// </summary>
		public static towCenaTowaru New()
		{
			towCenaTowaru obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towCenaTowaru();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<towCenaTowaru>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static towCenaTowaru NewChild()
		{
			towCenaTowaru obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt towCenaTowaru z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static towCenaTowaru Get(DAL.towCenaTowaru data)
		{
			towCenaTowaru obj = new towCenaTowaru();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static towCenaTowaru GetChild(DAL.towCenaTowaru data)
		{
			towCenaTowaru obj = new towCenaTowaru();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt towCenaTowaru; a child is saved by the data portal itself.
		/// </summary>
		public override towCenaTowaru Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<towCenaTowaru>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt towCenaTowaru z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towCenaTowaru>(this);
		}

		/// <summary>
		/// Usuwa obiekt towCenaTowaru.
		/// </summary>
		public static void Delete(towCenaTowaru item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towCenaTowaru>(item);
		}

		#endregion

		#region Properties
		public long IdTowaru
		{
			get { return GetProperty<long>(IdTowaruProperty); }
			set { SetProperty<long>(IdTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdTowaruProperty = RegisterBusinessProperty<long>(typeof(towCenaTowaru), new BusinessPropertyInfo<long>("IdTowaru"));
		public int IdTypuCeny
		{
			get { return GetProperty<int>(IdTypuCenyProperty); }
			set { SetProperty<int>(IdTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTypuCenyProperty = RegisterBusinessProperty<int>(typeof(towCenaTowaru), new BusinessPropertyInfo<int>("IdTypuCeny"));
		public System.Nullable<decimal> CenaNetto
		{
			get { return GetProperty<System.Nullable<decimal>>(CenaNettoProperty); }
			set { SetProperty<System.Nullable<decimal>>(CenaNettoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> CenaNettoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towCenaTowaru), new BusinessPropertyInfo<System.Nullable<decimal>>("CenaNetto"));
		public System.Nullable<decimal> CenaBrutto
		{
			get { return GetProperty<System.Nullable<decimal>>(CenaBruttoProperty); }
			set { SetProperty<System.Nullable<decimal>>(CenaBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> CenaBruttoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towCenaTowaru), new BusinessPropertyInfo<System.Nullable<decimal>>("CenaBrutto"));
		public System.Nullable<decimal> Marza
		{
			get { return GetProperty<System.Nullable<decimal>>(MarzaProperty); }
			set { SetProperty<System.Nullable<decimal>>(MarzaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> MarzaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towCenaTowaru), new BusinessPropertyInfo<System.Nullable<decimal>>("Marza"));
		public System.Nullable<decimal> Narzut
		{
			get { return GetProperty<System.Nullable<decimal>>(NarzutProperty); }
			set { SetProperty<System.Nullable<decimal>>(NarzutProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> NarzutProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towCenaTowaru), new BusinessPropertyInfo<System.Nullable<decimal>>("Narzut"));
		public System.Nullable<decimal> KursWaluty
		{
			get { return GetProperty<System.Nullable<decimal>>(KursWalutyProperty); }
			set { SetProperty<System.Nullable<decimal>>(KursWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KursWalutyProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towCenaTowaru), new BusinessPropertyInfo<System.Nullable<decimal>>("KursWaluty"));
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
			return this.IdTowaru.ToString();
		}

		protected override object GetIdValue()
		{
			return IdTowaru;
		}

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

		private void DataPortal_Fetch(DAL.towCenaTowaru data)
		{
			LoadProperty<long>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<int>(IdTypuCenyProperty, data.IdTypuCeny);
			LoadProperty<System.Nullable<decimal>>(CenaNettoProperty, data.CenaNetto);
			LoadProperty<System.Nullable<decimal>>(CenaBruttoProperty, data.CenaBrutto);
			LoadProperty<System.Nullable<decimal>>(MarzaProperty, data.Marza);
			LoadProperty<System.Nullable<decimal>>(NarzutProperty, data.Narzut);
			LoadProperty<System.Nullable<decimal>>(KursWalutyProperty, data.KursWaluty);
			OnFetched(data);
		}

		partial void OnFetched(DAL.towCenaTowaru data);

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
			ctx.addtowCenaTowaru(ReadProperty<long>(IdTowaruProperty), ReadProperty<int>(IdTypuCenyProperty), ReadProperty<System.Nullable<decimal>>(CenaNettoProperty), ReadProperty<System.Nullable<decimal>>(CenaBruttoProperty), ReadProperty<System.Nullable<decimal>>(MarzaProperty), ReadProperty<System.Nullable<decimal>>(NarzutProperty), ReadProperty<System.Nullable<decimal>>(KursWalutyProperty), Ops.CurrentSession.UserIdInt);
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
				ctx.updatetowCenaTowaru(ReadProperty<long>(IdTowaruProperty), ReadProperty<int>(IdTypuCenyProperty), ReadProperty<System.Nullable<decimal>>(CenaNettoProperty), ReadProperty<System.Nullable<decimal>>(CenaBruttoProperty), ReadProperty<System.Nullable<decimal>>(MarzaProperty), ReadProperty<System.Nullable<decimal>>(NarzutProperty), ReadProperty<System.Nullable<decimal>>(KursWalutyProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletetowCenaTowaru(ReadProperty<long>(IdTowaruProperty), ReadProperty<int>(IdTypuCenyProperty));
		}

		private void DataPortal_Delete(towCenaTowaru item)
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
