//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.wspAdres
// wspAdres
//
// Business object over the [dbo].[wspAdres] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class wspAdres : BOBase<wspAdres>, SELTENIX.ERP.Mag.Interfaces.IwspAdresDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private wspAdres()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt wspAdres.
		/// </summary>
		public static wspAdres New()
		{
			wspAdres obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new wspAdres();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<wspAdres>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static wspAdres NewChild()
		{
			wspAdres obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt wspAdres.
		/// </summary>
		public static wspAdres Get(long id)
		{
			wspAdres obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new wspAdres();
				obj.DataPortal_Fetch(new SingleCriteria<wspAdres, long>(id));
			}
			else
				obj = DataPortal.Fetch<wspAdres>(new SingleCriteria<wspAdres, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt wspAdres kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static wspAdres Get(long id, DAL.DaLinqDataContext ctx)
		{
			wspAdres obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new wspAdres();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<wspAdres, long>(id));
			}
			else
				obj = DataPortal.Fetch<wspAdres>(new SingleCriteria<wspAdres, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt wspAdres jako dziecko.
		/// </summary>
		public static wspAdres GetChild(long id)
		{
			wspAdres obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt wspAdres z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static wspAdres Get(DAL.wspAdres data)
		{
			wspAdres obj = new wspAdres();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static wspAdres GetChild(DAL.wspAdres data)
		{
			wspAdres obj = new wspAdres();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt wspAdres; a child is saved by the data portal itself.
		/// </summary>
		public override wspAdres Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<wspAdres>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt wspAdres z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<wspAdres>(this);
		}

		/// <summary>
		/// Usuwa obiekt wspAdres.
		/// </summary>
		public static void Delete(wspAdres item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<wspAdres>(item);
		}

		#endregion

		#region Properties
		public long IdAdresu
		{
			get { return GetProperty<long>(IdAdresuProperty); }
		}
		public static BusinessPropertyInfo<long> IdAdresuProperty = RegisterBusinessProperty<long>(typeof(wspAdres), new BusinessPropertyInfo<long>("IdAdresu"));
		public string UlicaLokal
		{
			get { return GetProperty<string>(UlicaLokalProperty); }
			set { SetProperty<string>(UlicaLokalProperty, value); }
		}
		public static BusinessPropertyInfo<string> UlicaLokalProperty = RegisterBusinessProperty<string>(typeof(wspAdres), new BusinessPropertyInfo<string>("UlicaLokal"));
		public string Ulica
		{
			get { return GetProperty<string>(UlicaProperty); }
			set { SetProperty<string>(UlicaProperty, value); }
		}
		public static BusinessPropertyInfo<string> UlicaProperty = RegisterBusinessProperty<string>(typeof(wspAdres), new BusinessPropertyInfo<string>("Ulica"));
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
			set { SetProperty<string>(NumerProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(wspAdres), new BusinessPropertyInfo<string>("Numer"));
		public string Lokal
		{
			get { return GetProperty<string>(LokalProperty); }
			set { SetProperty<string>(LokalProperty, value); }
		}
		public static BusinessPropertyInfo<string> LokalProperty = RegisterBusinessProperty<string>(typeof(wspAdres), new BusinessPropertyInfo<string>("Lokal"));
		public string KodPocztowy
		{
			get { return GetProperty<string>(KodPocztowyProperty); }
			set { SetProperty<string>(KodPocztowyProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodPocztowyProperty = RegisterBusinessProperty<string>(typeof(wspAdres), new BusinessPropertyInfo<string>("KodPocztowy"));
		public string Miejscowosc
		{
			get { return GetProperty<string>(MiejscowoscProperty); }
			set { SetProperty<string>(MiejscowoscProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejscowoscProperty = RegisterBusinessProperty<string>(typeof(wspAdres), new BusinessPropertyInfo<string>("Miejscowosc"));
		public string Wojewodztwo
		{
			get { return GetProperty<string>(WojewodztwoProperty); }
			set { SetProperty<string>(WojewodztwoProperty, value); }
		}
		public static BusinessPropertyInfo<string> WojewodztwoProperty = RegisterBusinessProperty<string>(typeof(wspAdres), new BusinessPropertyInfo<string>("Wojewodztwo"));
		public string KodKraju
		{
			get { return GetProperty<string>(KodKrajuProperty); }
			set { SetProperty<string>(KodKrajuProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodKrajuProperty = RegisterBusinessProperty<string>(typeof(wspAdres), new BusinessPropertyInfo<string>("KodKraju"));
		public System.Nullable<long> IdPodmiotu
		{
			get { return GetProperty<System.Nullable<long>>(IdPodmiotuProperty); }
			set { SetProperty<System.Nullable<long>>(IdPodmiotuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPodmiotuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(wspAdres), new BusinessPropertyInfo<System.Nullable<long>>("IdPodmiotu"));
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
			return this.IdAdresu.ToString();
		}

		protected override object GetIdValue()
		{
			return IdAdresu;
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
					Exists = ctx.wspAdress.Any(c => c.IdAdresu == Id);
			}
		}

		/// <summary>
		/// Czy obiekt wspAdres o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(long id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodPocztowyProperty, 10));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodKrajuProperty, 10));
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

		private void DataPortal_Fetch(SingleCriteria<wspAdres, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.wspAdress.Where(p => p.IdAdresu == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.wspAdress.Where(p => p.IdAdresu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.wspAdres data)
		{
			LoadProperty<long>(IdAdresuProperty, data.IdAdresu);
			LoadProperty<string>(UlicaLokalProperty, data.UlicaLokal);
			LoadProperty<string>(UlicaProperty, data.Ulica);
			LoadProperty<string>(NumerProperty, data.Numer);
			LoadProperty<string>(LokalProperty, data.Lokal);
			LoadProperty<string>(KodPocztowyProperty, data.KodPocztowy);
			LoadProperty<string>(MiejscowoscProperty, data.Miejscowosc);
			LoadProperty<string>(WojewodztwoProperty, data.Wojewodztwo);
			LoadProperty<string>(KodKrajuProperty, data.KodKraju);
			LoadProperty<System.Nullable<long>>(IdPodmiotuProperty, data.IdPodmiotu);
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
			System.Nullable<long> idadresu = null;
			ctx.addwspAdres(ref idadresu, ReadProperty<string>(UlicaLokalProperty), ReadProperty<string>(UlicaProperty), ReadProperty<string>(NumerProperty), ReadProperty<string>(LokalProperty), ReadProperty<string>(KodPocztowyProperty), ReadProperty<string>(MiejscowoscProperty), ReadProperty<string>(WojewodztwoProperty), ReadProperty<string>(KodKrajuProperty), ReadProperty<System.Nullable<long>>(IdPodmiotuProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdAdresuProperty, idadresu.Value);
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
				ctx.updatewspAdres(ReadProperty<long>(IdAdresuProperty), ReadProperty<string>(UlicaLokalProperty), ReadProperty<string>(UlicaProperty), ReadProperty<string>(NumerProperty), ReadProperty<string>(LokalProperty), ReadProperty<string>(KodPocztowyProperty), ReadProperty<string>(MiejscowoscProperty), ReadProperty<string>(WojewodztwoProperty), ReadProperty<string>(KodKrajuProperty), ReadProperty<System.Nullable<long>>(IdPodmiotuProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletewspAdres(ReadProperty<long>(IdAdresuProperty));
		}

		private void DataPortal_Delete(wspAdres item)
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
