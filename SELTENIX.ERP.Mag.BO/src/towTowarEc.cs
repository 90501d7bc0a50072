//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towTowarEc
// towTowarEc
//
// Business object over the [dbo].[towTowarEc] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class towTowarEc : BOBase<towTowarEc>, SELTENIX.ERP.Mag.Interfaces.ItowTowarEcDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private towTowarEc()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt towTowarEc.
		/// </summary>
		public static towTowarEc New()
		{
			towTowarEc obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towTowarEc();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<towTowarEc>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static towTowarEc NewChild()
		{
			towTowarEc obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towTowarEc.
		/// </summary>
		public static towTowarEc Get(long id)
		{
			towTowarEc obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towTowarEc();
				obj.DataPortal_Fetch(new SingleCriteria<towTowarEc, long>(id));
			}
			else
				obj = DataPortal.Fetch<towTowarEc>(new SingleCriteria<towTowarEc, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towTowarEc kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static towTowarEc Get(long id, DAL.DaLinqDataContext ctx)
		{
			towTowarEc obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towTowarEc();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<towTowarEc, long>(id));
			}
			else
				obj = DataPortal.Fetch<towTowarEc>(new SingleCriteria<towTowarEc, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towTowarEc jako dziecko.
		/// </summary>
		public static towTowarEc GetChild(long id)
		{
			towTowarEc obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt towTowarEc z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static towTowarEc Get(DAL.towTowarEc data)
		{
			towTowarEc obj = new towTowarEc();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static towTowarEc GetChild(DAL.towTowarEc data)
		{
			towTowarEc obj = new towTowarEc();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt towTowarEc; a child is saved by the data portal itself.
		/// </summary>
		public override towTowarEc Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<towTowarEc>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt towTowarEc z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towTowarEc>(this);
		}

		/// <summary>
		/// Usuwa obiekt towTowarEc.
		/// </summary>
		public static void Delete(towTowarEc item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towTowarEc>(item);
		}

		#endregion

		#region Properties
		public long IdTowaru
		{
			get { return GetProperty<long>(IdTowaruProperty); }
			set { SetProperty<long>(IdTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdTowaruProperty = RegisterBusinessProperty<long>(typeof(towTowarEc), new BusinessPropertyInfo<long>("IdTowaru"));
		public bool CzyDostepny
		{
			get { return GetProperty<bool>(CzyDostepnyProperty); }
			set { SetProperty<bool>(CzyDostepnyProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyDostepnyProperty = RegisterBusinessProperty<bool>(typeof(towTowarEc), new BusinessPropertyInfo<bool>("CzyDostepny"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(towTowarEc), new BusinessPropertyInfo<string>("Nazwa"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(towTowarEc), new BusinessPropertyInfo<string>("Opis"));
		public string OpisKrotki
		{
			get { return GetProperty<string>(OpisKrotkiProperty); }
			set { SetProperty<string>(OpisKrotkiProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisKrotkiProperty = RegisterBusinessProperty<string>(typeof(towTowarEc), new BusinessPropertyInfo<string>("OpisKrotki"));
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
					Exists = ctx.towTowarEcs.Any(c => c.IdTowaru == Id);
			}
		}

		/// <summary>
		/// Czy obiekt towTowarEc o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(long id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 500));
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

		private void DataPortal_Fetch(SingleCriteria<towTowarEc, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.towTowarEcs.Where(p => p.IdTowaru == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.towTowarEcs.Where(p => p.IdTowaru == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.towTowarEc data)
		{
			LoadProperty<long>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<bool>(CzyDostepnyProperty, data.CzyDostepny);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(OpisProperty, data.Opis);
			LoadProperty<string>(OpisKrotkiProperty, data.OpisKrotki);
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
			DAL.towTowarEc row = new DAL.towTowarEc();
			row.IdTowaru = ReadProperty<long>(IdTowaruProperty);
			row.CzyDostepny = ReadProperty<bool>(CzyDostepnyProperty);
			row.Nazwa = ReadProperty<string>(NazwaProperty);
			row.Opis = ReadProperty<string>(OpisProperty);
			row.OpisKrotki = ReadProperty<string>(OpisKrotkiProperty);
			ctx.towTowarEcs.InsertOnSubmit(row);
			ctx.SubmitChanges();
			LoadProperty<long>(IdTowaruProperty, row.IdTowaru);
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
				DAL.towTowarEc row = new DAL.towTowarEc();
				row.IdTowaru = ReadProperty<long>(IdTowaruProperty);
				row.CzyDostepny = ReadProperty<bool>(CzyDostepnyProperty);
				row.Nazwa = ReadProperty<string>(NazwaProperty);
				row.Opis = ReadProperty<string>(OpisProperty);
				row.OpisKrotki = ReadProperty<string>(OpisKrotkiProperty);
				ctx.towTowarEcs.Attach(row, true);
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
			ctx.deletetowTowarEc(ReadProperty<long>(IdTowaruProperty));
		}

		private void DataPortal_Delete(towTowarEc item)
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
