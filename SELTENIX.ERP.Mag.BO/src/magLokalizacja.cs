//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magLokalizacja
// magLokalizacja
//
// Business object over the [dbo].[magLokalizacja] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class magLokalizacja : BOBase<magLokalizacja>, SELTENIX.ERP.Mag.Interfaces.ImagLokalizacjaDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private magLokalizacja()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt magLokalizacja.
		/// </summary>
		public static magLokalizacja New()
		{
			magLokalizacja obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new magLokalizacja();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<magLokalizacja>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static magLokalizacja NewChild()
		{
			magLokalizacja obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt magLokalizacja.
		/// </summary>
		public static magLokalizacja Get(long id)
		{
			magLokalizacja obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new magLokalizacja();
				obj.DataPortal_Fetch(new SingleCriteria<magLokalizacja, long>(id));
			}
			else
				obj = DataPortal.Fetch<magLokalizacja>(new SingleCriteria<magLokalizacja, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt magLokalizacja kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static magLokalizacja Get(long id, DAL.DaLinqDataContext ctx)
		{
			magLokalizacja obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new magLokalizacja();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<magLokalizacja, long>(id));
			}
			else
				obj = DataPortal.Fetch<magLokalizacja>(new SingleCriteria<magLokalizacja, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt magLokalizacja jako dziecko.
		/// </summary>
		public static magLokalizacja GetChild(long id)
		{
			magLokalizacja obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt magLokalizacja z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static magLokalizacja Get(DAL.magLokalizacja data)
		{
			magLokalizacja obj = new magLokalizacja();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static magLokalizacja GetChild(DAL.magLokalizacja data)
		{
			magLokalizacja obj = new magLokalizacja();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt magLokalizacja; a child is saved by the data portal itself.
		/// </summary>
		public override magLokalizacja Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<magLokalizacja>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt magLokalizacja z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<magLokalizacja>(this);
		}

		/// <summary>
		/// Usuwa obiekt magLokalizacja.
		/// </summary>
		public static void Delete(magLokalizacja item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<magLokalizacja>(item);
		}

		#endregion

		#region Properties
		public long IdLokalizacji
		{
			get { return GetProperty<long>(IdLokalizacjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdLokalizacjiProperty = RegisterBusinessProperty<long>(typeof(magLokalizacja), new BusinessPropertyInfo<long>("IdLokalizacji"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(magLokalizacja), new BusinessPropertyInfo<string>("Nazwa"));
		public string Symbol
		{
			get { return GetProperty<string>(SymbolProperty); }
			set { SetProperty<string>(SymbolProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolProperty = RegisterBusinessProperty<string>(typeof(magLokalizacja), new BusinessPropertyInfo<string>("Symbol"));
		public System.Nullable<long> IdNadlokalizacji
		{
			get { return GetProperty<System.Nullable<long>>(IdNadlokalizacjiProperty); }
			set { SetProperty<System.Nullable<long>>(IdNadlokalizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdNadlokalizacjiProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magLokalizacja), new BusinessPropertyInfo<System.Nullable<long>>("IdNadlokalizacji"));
		public string SciezkaDrzewka
		{
			get { return GetProperty<string>(SciezkaDrzewkaProperty); }
			set { SetProperty<string>(SciezkaDrzewkaProperty, value); }
		}
		public static BusinessPropertyInfo<string> SciezkaDrzewkaProperty = RegisterBusinessProperty<string>(typeof(magLokalizacja), new BusinessPropertyInfo<string>("SciezkaDrzewka"));
		public System.Nullable<int> IdStatusu
		{
			get { return GetProperty<System.Nullable<int>>(IdStatusuProperty); }
			set { SetProperty<System.Nullable<int>>(IdStatusuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdStatusuProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(magLokalizacja), new BusinessPropertyInfo<System.Nullable<int>>("IdStatusu"));
		public System.Nullable<long> IdAdresu
		{
			get { return GetProperty<System.Nullable<long>>(IdAdresuProperty); }
			set { SetProperty<System.Nullable<long>>(IdAdresuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdAdresuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magLokalizacja), new BusinessPropertyInfo<System.Nullable<long>>("IdAdresu"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(magLokalizacja), new BusinessPropertyInfo<string>("Opis"));
		public byte[] WersjaRekordu
		{
			get { return GetProperty<byte[]>(WersjaRekorduProperty); }
			set { SetProperty<byte[]>(WersjaRekorduProperty, value); }
		}
		public static BusinessPropertyInfo<byte[]> WersjaRekorduProperty = RegisterBusinessProperty<byte[]>(typeof(magLokalizacja), new BusinessPropertyInfo<byte[]>("WersjaRekordu"));
		public string IdS
		{
			get { return GetProperty<string>(IdSProperty); }
			set { SetProperty<string>(IdSProperty, value); }
		}
		public static BusinessPropertyInfo<string> IdSProperty = RegisterBusinessProperty<string>(typeof(magLokalizacja), new BusinessPropertyInfo<string>("IdS"));
		public System.Nullable<System.Guid> IdSesji
		{
			get { return GetProperty<System.Nullable<System.Guid>>(IdSesjiProperty); }
			set { SetProperty<System.Nullable<System.Guid>>(IdSesjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.Guid>> IdSesjiProperty = RegisterBusinessProperty<System.Nullable<System.Guid>>(typeof(magLokalizacja), new BusinessPropertyInfo<System.Nullable<System.Guid>>("IdSesji"));
		public System.Nullable<long> IdLokalizacjiHandlowej
		{
			get { return GetProperty<System.Nullable<long>>(IdLokalizacjiHandlowejProperty); }
			set { SetProperty<System.Nullable<long>>(IdLokalizacjiHandlowejProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdLokalizacjiHandlowejProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magLokalizacja), new BusinessPropertyInfo<System.Nullable<long>>("IdLokalizacjiHandlowej"));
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
			return this.IdLokalizacji.ToString();
		}

		protected override object GetIdValue()
		{
			return IdLokalizacji;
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
					Exists = ctx.magLokalizacjas.Any(c => c.IdLokalizacji == Id);
			}
		}

		/// <summary>
		/// Czy obiekt magLokalizacja o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(long id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 100));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(SymbolProperty, 10));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(OpisProperty, 400));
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

		private void DataPortal_Fetch(SingleCriteria<magLokalizacja, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.magLokalizacjas.Where(p => p.IdLokalizacji == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.magLokalizacjas.Where(p => p.IdLokalizacji == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.magLokalizacja data)
		{
			LoadProperty<long>(IdLokalizacjiProperty, data.IdLokalizacji);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(SymbolProperty, data.Symbol);
			LoadProperty<System.Nullable<long>>(IdNadlokalizacjiProperty, data.IdNadlokalizacji);
			LoadProperty<string>(SciezkaDrzewkaProperty, data.SciezkaDrzewka);
			LoadProperty<System.Nullable<int>>(IdStatusuProperty, data.IdStatusu);
			LoadProperty<System.Nullable<long>>(IdAdresuProperty, data.IdAdresu);
			LoadProperty<string>(OpisProperty, data.Opis);
			LoadProperty<byte[]>(WersjaRekorduProperty, DalBinary.Bytes(data.WersjaRekordu));
			LoadProperty<string>(IdSProperty, data.IdS);
			LoadProperty<System.Nullable<System.Guid>>(IdSesjiProperty, data.IdSesji);
			LoadProperty<System.Nullable<long>>(IdLokalizacjiHandlowejProperty, data.IdLokalizacjiHandlowej);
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
			System.Nullable<long> idlokalizacji = null;
			System.Data.Linq.Binary wersjaRekordu = null;
			ctx.addmagLokalizacja(ref idlokalizacji, ReadProperty<string>(NazwaProperty), ReadProperty<string>(SymbolProperty), ReadProperty<System.Nullable<long>>(IdNadlokalizacjiProperty), ReadProperty<string>(SciezkaDrzewkaProperty), ReadProperty<System.Nullable<int>>(IdStatusuProperty), ReadProperty<System.Nullable<long>>(IdAdresuProperty), ReadProperty<string>(OpisProperty), ref wersjaRekordu, ReadProperty<string>(IdSProperty), ReadProperty<System.Nullable<System.Guid>>(IdSesjiProperty), ReadProperty<System.Nullable<long>>(IdLokalizacjiHandlowejProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdLokalizacjiProperty, idlokalizacji.Value);
			LoadProperty<byte[]>(WersjaRekorduProperty, DalBinary.Bytes(wersjaRekordu));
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
				System.Data.Linq.Binary newWersjaRekordu = null;
				ctx.updatemagLokalizacja(ReadProperty<long>(IdLokalizacjiProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(SymbolProperty), ReadProperty<System.Nullable<long>>(IdNadlokalizacjiProperty), ReadProperty<string>(SciezkaDrzewkaProperty), ReadProperty<System.Nullable<int>>(IdStatusuProperty), ReadProperty<System.Nullable<long>>(IdAdresuProperty), ReadProperty<string>(OpisProperty), DalBinary.Bin(ReadProperty<byte[]>(WersjaRekorduProperty)), ReadProperty<string>(IdSProperty), ReadProperty<System.Nullable<System.Guid>>(IdSesjiProperty), ReadProperty<System.Nullable<long>>(IdLokalizacjiHandlowejProperty), ref newWersjaRekordu, Ops.CurrentSession.UserIdInt);
				LoadProperty<byte[]>(WersjaRekorduProperty, DalBinary.Bytes(newWersjaRekordu));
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
			ctx.deletemagLokalizacja(ReadProperty<long>(IdLokalizacjiProperty), DalBinary.Bin(ReadProperty<byte[]>(WersjaRekorduProperty)));
		}

		private void DataPortal_Delete(magLokalizacja item)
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
