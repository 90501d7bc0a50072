//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towTypTowaru
// towTypTowaru
//
// Business object over the [dbo].[towTypTowaru] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class towTypTowaru : BOBase<towTypTowaru>, SELTENIX.ERP.Mag.Interfaces.ItowTypTowaruDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private towTypTowaru()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt towTypTowaru.
		/// </summary>
		public static towTypTowaru New()
		{
			towTypTowaru obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towTypTowaru();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<towTypTowaru>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static towTypTowaru NewChild()
		{
			towTypTowaru obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towTypTowaru.
		/// </summary>
		public static towTypTowaru Get(int id)
		{
			towTypTowaru obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towTypTowaru();
				obj.DataPortal_Fetch(new SingleCriteria<towTypTowaru, int>(id));
			}
			else
				obj = DataPortal.Fetch<towTypTowaru>(new SingleCriteria<towTypTowaru, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towTypTowaru kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static towTypTowaru Get(int id, DAL.DaLinqDataContext ctx)
		{
			towTypTowaru obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towTypTowaru();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<towTypTowaru, int>(id));
			}
			else
				obj = DataPortal.Fetch<towTypTowaru>(new SingleCriteria<towTypTowaru, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towTypTowaru jako dziecko.
		/// </summary>
		public static towTypTowaru GetChild(int id)
		{
			towTypTowaru obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt towTypTowaru z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static towTypTowaru Get(DAL.towTypTowaru data)
		{
			towTypTowaru obj = new towTypTowaru();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static towTypTowaru GetChild(DAL.towTypTowaru data)
		{
			towTypTowaru obj = new towTypTowaru();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt towTypTowaru; a child is saved by the data portal itself.
		/// </summary>
		public override towTypTowaru Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<towTypTowaru>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt towTypTowaru z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towTypTowaru>(this);
		}

		/// <summary>
		/// Usuwa obiekt towTypTowaru.
		/// </summary>
		public static void Delete(towTypTowaru item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towTypTowaru>(item);
		}

		#endregion

		#region Properties
		public int IdTypu
		{
			get { return GetProperty<int>(IdTypuProperty); }
			set { SetProperty<int>(IdTypuProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTypuProperty = RegisterBusinessProperty<int>(typeof(towTypTowaru), new BusinessPropertyInfo<int>("IdTypu"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(towTypTowaru), new BusinessPropertyInfo<string>("Nazwa"));
		public bool CzyKontrolaStanow
		{
			get { return GetProperty<bool>(CzyKontrolaStanowProperty); }
			set { SetProperty<bool>(CzyKontrolaStanowProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyKontrolaStanowProperty = RegisterBusinessProperty<bool>(typeof(towTypTowaru), new BusinessPropertyInfo<bool>("CzyKontrolaStanow"));
		public bool CzyObslugaReceptur
		{
			get { return GetProperty<bool>(CzyObslugaRecepturProperty); }
			set { SetProperty<bool>(CzyObslugaRecepturProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyObslugaRecepturProperty = RegisterBusinessProperty<bool>(typeof(towTypTowaru), new BusinessPropertyInfo<bool>("CzyObslugaReceptur"));
		public bool CzySystemowy
		{
			get { return GetProperty<bool>(CzySystemowyProperty); }
			set { SetProperty<bool>(CzySystemowyProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzySystemowyProperty = RegisterBusinessProperty<bool>(typeof(towTypTowaru), new BusinessPropertyInfo<bool>("CzySystemowy"));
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
			return this.IdTypu.ToString();
		}

		protected override object GetIdValue()
		{
			return IdTypu;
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
					Exists = ctx.towTypTowarus.Any(c => c.IdTypu == Id);
			}
		}

		/// <summary>
		/// Czy obiekt towTypTowaru o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(int id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 30));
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

		private void DataPortal_Fetch(SingleCriteria<towTypTowaru, int> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.towTypTowarus.Where(p => p.IdTypu == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.towTypTowarus.Where(p => p.IdTypu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.towTypTowaru data)
		{
			LoadProperty<int>(IdTypuProperty, data.IdTypu);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<bool>(CzyKontrolaStanowProperty, data.CzyKontrolaStanow);
			LoadProperty<bool>(CzyObslugaRecepturProperty, data.CzyObslugaReceptur);
			LoadProperty<bool>(CzySystemowyProperty, data.CzySystemowy);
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
			ctx.ObjectTrackingEnabled = true;
			DAL.towTypTowaru row = new DAL.towTypTowaru();
			row.IdTypu = ReadProperty<int>(IdTypuProperty);
			row.Nazwa = ReadProperty<string>(NazwaProperty);
			row.CzyKontrolaStanow = ReadProperty<bool>(CzyKontrolaStanowProperty);
			row.CzyObslugaReceptur = ReadProperty<bool>(CzyObslugaRecepturProperty);
			row.CzySystemowy = ReadProperty<bool>(CzySystemowyProperty);
			ctx.towTypTowarus.InsertOnSubmit(row);
			ctx.SubmitChanges();
			LoadProperty<int>(IdTypuProperty, row.IdTypu);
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
				ctx.ObjectTrackingEnabled = true;
				DAL.towTypTowaru row = new DAL.towTypTowaru();
				row.IdTypu = ReadProperty<int>(IdTypuProperty);
				row.Nazwa = ReadProperty<string>(NazwaProperty);
				row.CzyKontrolaStanow = ReadProperty<bool>(CzyKontrolaStanowProperty);
				row.CzyObslugaReceptur = ReadProperty<bool>(CzyObslugaRecepturProperty);
				row.CzySystemowy = ReadProperty<bool>(CzySystemowyProperty);
				ctx.towTypTowarus.Attach(row, true);
				ctx.SubmitChanges();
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
			ctx.deletetowTypTowaru(ReadProperty<int>(IdTypuProperty));
		}

		private void DataPortal_Delete(towTypTowaru item)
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
