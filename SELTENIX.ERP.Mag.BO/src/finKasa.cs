//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finKasa
// finKasa
//
// Business object over the [dbo].[finKasa] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class finKasa : BOBase<finKasa>, SELTENIX.ERP.Mag.Interfaces.IfinKasaDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private finKasa()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt finKasa.
		/// </summary>
		public static finKasa New()
		{
			finKasa obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new finKasa();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<finKasa>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static finKasa NewChild()
		{
			finKasa obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt finKasa.
		/// </summary>
		public static finKasa Get(long id)
		{
			finKasa obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new finKasa();
				obj.DataPortal_Fetch(new SingleCriteria<finKasa, long>(id));
			}
			else
				obj = DataPortal.Fetch<finKasa>(new SingleCriteria<finKasa, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt finKasa kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static finKasa Get(long id, DAL.DaLinqDataContext ctx)
		{
			finKasa obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new finKasa();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<finKasa, long>(id));
			}
			else
				obj = DataPortal.Fetch<finKasa>(new SingleCriteria<finKasa, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt finKasa jako dziecko.
		/// </summary>
		public static finKasa GetChild(long id)
		{
			finKasa obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt finKasa z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static finKasa Get(DAL.finKasa data)
		{
			finKasa obj = new finKasa();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static finKasa GetChild(DAL.finKasa data)
		{
			finKasa obj = new finKasa();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt finKasa; a child is saved by the data portal itself.
		/// </summary>
		public override finKasa Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<finKasa>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt finKasa z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<finKasa>(this);
		}

		/// <summary>
		/// Usuwa obiekt finKasa.
		/// </summary>
		public static void Delete(finKasa item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<finKasa>(item);
		}

		#endregion

		#region Properties
		public long IdKasy
		{
			get { return GetProperty<long>(IdKasyProperty); }
		}
		public static BusinessPropertyInfo<long> IdKasyProperty = RegisterBusinessProperty<long>(typeof(finKasa), new BusinessPropertyInfo<long>("IdKasy"));
		public System.Nullable<int> IdTypuKasy
		{
			get { return GetProperty<System.Nullable<int>>(IdTypuKasyProperty); }
			set { SetProperty<System.Nullable<int>>(IdTypuKasyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdTypuKasyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(finKasa), new BusinessPropertyInfo<System.Nullable<int>>("IdTypuKasy"));
		public string Symbol
		{
			get { return GetProperty<string>(SymbolProperty); }
			set { SetProperty<string>(SymbolProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolProperty = RegisterBusinessProperty<string>(typeof(finKasa), new BusinessPropertyInfo<string>("Symbol"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(finKasa), new BusinessPropertyInfo<string>("Nazwa"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(finKasa), new BusinessPropertyInfo<string>("Opis"));
		public System.Nullable<long> IdRachunku
		{
			get { return GetProperty<System.Nullable<long>>(IdRachunkuProperty); }
			set { SetProperty<System.Nullable<long>>(IdRachunkuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdRachunkuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(finKasa), new BusinessPropertyInfo<System.Nullable<long>>("IdRachunku"));
		public System.Nullable<int> IdWaluty
		{
			get { return GetProperty<System.Nullable<int>>(IdWalutyProperty); }
			set { SetProperty<System.Nullable<int>>(IdWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdWalutyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(finKasa), new BusinessPropertyInfo<System.Nullable<int>>("IdWaluty"));
		public System.Nullable<long> IdNadkasy
		{
			get { return GetProperty<System.Nullable<long>>(IdNadkasyProperty); }
			set { SetProperty<System.Nullable<long>>(IdNadkasyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdNadkasyProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(finKasa), new BusinessPropertyInfo<System.Nullable<long>>("IdNadkasy"));
		public decimal Wartosc
		{
			get { return GetProperty<decimal>(WartoscProperty); }
			set { SetProperty<decimal>(WartoscProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> WartoscProperty = RegisterBusinessProperty<decimal>(typeof(finKasa), new BusinessPropertyInfo<decimal>("Wartosc"));
		public System.Nullable<decimal> KwotaBO
		{
			get { return GetProperty<System.Nullable<decimal>>(KwotaBOProperty); }
			set { SetProperty<System.Nullable<decimal>>(KwotaBOProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KwotaBOProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(finKasa), new BusinessPropertyInfo<System.Nullable<decimal>>("KwotaBO"));
		public string SciezkaDrzewka
		{
			get { return GetProperty<string>(SciezkaDrzewkaProperty); }
			set { SetProperty<string>(SciezkaDrzewkaProperty, value); }
		}
		public static BusinessPropertyInfo<string> SciezkaDrzewkaProperty = RegisterBusinessProperty<string>(typeof(finKasa), new BusinessPropertyInfo<string>("SciezkaDrzewka"));
		public System.Nullable<bool> CzyUtworzycRozrachunekDlaKontrahenta
		{
			get { return GetProperty<System.Nullable<bool>>(CzyUtworzycRozrachunekDlaKontrahentaProperty); }
			set { SetProperty<System.Nullable<bool>>(CzyUtworzycRozrachunekDlaKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<bool>> CzyUtworzycRozrachunekDlaKontrahentaProperty = RegisterBusinessProperty<System.Nullable<bool>>(typeof(finKasa), new BusinessPropertyInfo<System.Nullable<bool>>("CzyUtworzycRozrachunekDlaKontrahenta"));
		public System.Nullable<long> IdKontrahenta
		{
			get { return GetProperty<System.Nullable<long>>(IdKontrahentaProperty); }
			set { SetProperty<System.Nullable<long>>(IdKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdKontrahentaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(finKasa), new BusinessPropertyInfo<System.Nullable<long>>("IdKontrahenta"));
		public byte[] WersjaRekordu
		{
			get { return GetProperty<byte[]>(WersjaRekorduProperty); }
			set { SetProperty<byte[]>(WersjaRekorduProperty, value); }
		}
		public static BusinessPropertyInfo<byte[]> WersjaRekorduProperty = RegisterBusinessProperty<byte[]>(typeof(finKasa), new BusinessPropertyInfo<byte[]>("WersjaRekordu"));
		public byte MetodaRozchoduWaluty
		{
			get { return GetProperty<byte>(MetodaRozchoduWalutyProperty); }
			set { SetProperty<byte>(MetodaRozchoduWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<byte> MetodaRozchoduWalutyProperty = RegisterBusinessProperty<byte>(typeof(finKasa), new BusinessPropertyInfo<byte>("MetodaRozchoduWaluty"));
		public string MetodaPlatnosci
		{
			get { return GetProperty<string>(MetodaPlatnosciProperty); }
			set { SetProperty<string>(MetodaPlatnosciProperty, value); }
		}
		public static BusinessPropertyInfo<string> MetodaPlatnosciProperty = RegisterBusinessProperty<string>(typeof(finKasa), new BusinessPropertyInfo<string>("MetodaPlatnosci"));
		public System.Nullable<int> TypPlatnosci
		{
			get { return GetProperty<System.Nullable<int>>(TypPlatnosciProperty); }
			set { SetProperty<System.Nullable<int>>(TypPlatnosciProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> TypPlatnosciProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(finKasa), new BusinessPropertyInfo<System.Nullable<int>>("TypPlatnosci"));
		public System.Nullable<long> IdLokalizacjiHandlowej
		{
			get { return GetProperty<System.Nullable<long>>(IdLokalizacjiHandlowejProperty); }
			set { SetProperty<System.Nullable<long>>(IdLokalizacjiHandlowejProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdLokalizacjiHandlowejProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(finKasa), new BusinessPropertyInfo<System.Nullable<long>>("IdLokalizacjiHandlowej"));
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
			return this.IdKasy.ToString();
		}

		protected override object GetIdValue()
		{
			return IdKasy;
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
					Exists = ctx.finKasas.Any(c => c.IdKasy == Id);
			}
		}

		/// <summary>
		/// Czy obiekt finKasa o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(long id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(SymbolProperty, 10));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 100));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(OpisProperty, 500));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(SciezkaDrzewkaProperty, 900));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(MetodaPlatnosciProperty, 100));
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

		private void DataPortal_Fetch(SingleCriteria<finKasa, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.finKasas.Where(p => p.IdKasy == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.finKasas.Where(p => p.IdKasy == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.finKasa data)
		{
			LoadProperty<long>(IdKasyProperty, data.IdKasy);
			LoadProperty<System.Nullable<int>>(IdTypuKasyProperty, data.IdTypuKasy);
			LoadProperty<string>(SymbolProperty, data.Symbol);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(OpisProperty, data.Opis);
			LoadProperty<System.Nullable<long>>(IdRachunkuProperty, data.IdRachunku);
			LoadProperty<System.Nullable<int>>(IdWalutyProperty, data.IdWaluty);
			LoadProperty<System.Nullable<long>>(IdNadkasyProperty, data.IdNadkasy);
			LoadProperty<decimal>(WartoscProperty, data.Wartosc);
			LoadProperty<System.Nullable<decimal>>(KwotaBOProperty, data.KwotaBO);
			LoadProperty<string>(SciezkaDrzewkaProperty, data.SciezkaDrzewka);
			LoadProperty<System.Nullable<bool>>(CzyUtworzycRozrachunekDlaKontrahentaProperty, data.CzyUtworzycRozrachunekDlaKontrahenta);
			LoadProperty<System.Nullable<long>>(IdKontrahentaProperty, data.IdKontrahenta);
			LoadProperty<byte[]>(WersjaRekorduProperty, DalBinary.Bytes(data.WersjaRekordu));
			LoadProperty<byte>(MetodaRozchoduWalutyProperty, data.MetodaRozchoduWaluty);
			LoadProperty<string>(MetodaPlatnosciProperty, data.MetodaPlatnosci);
			LoadProperty<System.Nullable<int>>(TypPlatnosciProperty, data.TypPlatnosci);
			LoadProperty<System.Nullable<long>>(IdLokalizacjiHandlowejProperty, data.IdLokalizacjiHandlowej);
			OnFetched(data);
		}

		partial void OnFetched(DAL.finKasa data);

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
			System.Nullable<long> idkasy = null;
			System.Data.Linq.Binary wersjaRekordu = null;
			ctx.addfinKasa(ref idkasy, ReadProperty<System.Nullable<int>>(IdTypuKasyProperty), ReadProperty<string>(SymbolProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(OpisProperty), ReadProperty<System.Nullable<long>>(IdRachunkuProperty), ReadProperty<System.Nullable<int>>(IdWalutyProperty), ReadProperty<System.Nullable<long>>(IdNadkasyProperty), ReadProperty<decimal>(WartoscProperty), ReadProperty<System.Nullable<decimal>>(KwotaBOProperty), ReadProperty<string>(SciezkaDrzewkaProperty), ReadProperty<System.Nullable<bool>>(CzyUtworzycRozrachunekDlaKontrahentaProperty), ReadProperty<System.Nullable<long>>(IdKontrahentaProperty), ref wersjaRekordu, ReadProperty<byte>(MetodaRozchoduWalutyProperty), ReadProperty<string>(MetodaPlatnosciProperty), ReadProperty<System.Nullable<int>>(TypPlatnosciProperty), ReadProperty<System.Nullable<long>>(IdLokalizacjiHandlowejProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdKasyProperty, idkasy.Value);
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
				ctx.updatefinKasa(ReadProperty<long>(IdKasyProperty), ReadProperty<System.Nullable<int>>(IdTypuKasyProperty), ReadProperty<string>(SymbolProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(OpisProperty), ReadProperty<System.Nullable<long>>(IdRachunkuProperty), ReadProperty<System.Nullable<int>>(IdWalutyProperty), ReadProperty<System.Nullable<long>>(IdNadkasyProperty), ReadProperty<decimal>(WartoscProperty), ReadProperty<System.Nullable<decimal>>(KwotaBOProperty), ReadProperty<string>(SciezkaDrzewkaProperty), ReadProperty<System.Nullable<bool>>(CzyUtworzycRozrachunekDlaKontrahentaProperty), ReadProperty<System.Nullable<long>>(IdKontrahentaProperty), DalBinary.Bin(ReadProperty<byte[]>(WersjaRekorduProperty)), ReadProperty<byte>(MetodaRozchoduWalutyProperty), ReadProperty<string>(MetodaPlatnosciProperty), ReadProperty<System.Nullable<int>>(TypPlatnosciProperty), ReadProperty<System.Nullable<long>>(IdLokalizacjiHandlowejProperty), ref newWersjaRekordu, Ops.CurrentSession.UserIdInt);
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
			ctx.deletefinKasa(ReadProperty<long>(IdKasyProperty), DalBinary.Bin(ReadProperty<byte[]>(WersjaRekorduProperty)));
		}

		private void DataPortal_Delete(finKasa item)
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
