//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finWaluta
// finWaluta
//
// Business object over the [dbo].[finWaluta] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class finWaluta : BOBase<finWaluta>, SELTENIX.ERP.Mag.Interfaces.IfinWalutaDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private finWaluta()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt finWaluta.
		/// </summary>
		public static finWaluta New()
		{
			finWaluta obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new finWaluta();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<finWaluta>();
			// Marks the object clean right after creation, so a fresh object whose defaults came
			// from OnCreate is not dirty until a property is changed.
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static finWaluta NewChild()
		{
			finWaluta obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt finWaluta.
		/// </summary>
		public static finWaluta Get(int id)
		{
			finWaluta obj = null;
			// On the server the object is built and fetched in-process, with no data portal round
			// trip; elsewhere the same fetch runs through DataPortal.Fetch.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new finWaluta();
				obj.DataPortal_Fetch(new SingleCriteria<finWaluta, int>(id));
			}
			else
				obj = DataPortal.Fetch<finWaluta>(new SingleCriteria<finWaluta, int>(id));
			// MarkOld flags the object as already in the database, so a later Save runs the update
			// path instead of the insert path.
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt finWaluta kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static finWaluta Get(int id, DAL.DaLinqDataContext ctx)
		{
			finWaluta obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new finWaluta();
				// Ctx is set before the fetch so that DataPortal_Fetch reads through the caller's
				// context instead of opening its own. Off the server the ctx argument is not used
				// and the data portal fetches normally.
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<finWaluta, int>(id));
			}
			else
				obj = DataPortal.Fetch<finWaluta>(new SingleCriteria<finWaluta, int>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt finWaluta jako dziecko.
		/// </summary>
		public static finWaluta GetChild(int id)
		{
			finWaluta obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt finWaluta z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static finWaluta Get(DAL.finWaluta data)
		{
			// Builds the object from an entity row that is already loaded, with no query and no
			// data portal, whatever the execution location.
			finWaluta obj = new finWaluta();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Same as Get(DAL.finWaluta) but also marks the object as a child, for use by a parent
		/// that loads its rows itself.
		/// </summary>
		internal static finWaluta GetChild(DAL.finWaluta data)
		{
			finWaluta obj = new finWaluta();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt finWaluta; a child is saved by the data portal itself.
		/// </summary>
		public override finWaluta Save()
		{
			// On the server the save runs in-process, choosing insert or update from IsNew, and
			// then marks the object old so a second Save updates the new row. The same instance is
			// returned.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<finWaluta>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt finWaluta z bazy.
		/// </summary>
		public override void Delete()
		{
			// On the server the row is deleted in-process; otherwise the data portal passes this
			// object to DataPortal_Delete.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<finWaluta>(this);
		}

		/// <summary>
		/// Usuwa obiekt finWaluta.
		/// </summary>
		public static void Delete(finWaluta item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<finWaluta>(item);
		}

		#endregion

		#region Properties
		/// <summary>
		/// Has no setter; the key is filled only by LoadProperty, either from a fetched row or from
		/// the id returned by the insert call.
		/// </summary>
		public int IdWaluty
		{
			get { return GetProperty<int>(IdWalutyProperty); }
		}
		public static BusinessPropertyInfo<int> IdWalutyProperty = RegisterBusinessProperty<int>(typeof(finWaluta), new BusinessPropertyInfo<int>("IdWaluty"));
		public string Symbol
		{
			get { return GetProperty<string>(SymbolProperty); }
			set { SetProperty<string>(SymbolProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolProperty = RegisterBusinessProperty<string>(typeof(finWaluta), new BusinessPropertyInfo<string>("Symbol"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(finWaluta), new BusinessPropertyInfo<string>("Nazwa"));
		public string Kraj
		{
			get { return GetProperty<string>(KrajProperty); }
			set { SetProperty<string>(KrajProperty, value); }
		}
		public static BusinessPropertyInfo<string> KrajProperty = RegisterBusinessProperty<string>(typeof(finWaluta), new BusinessPropertyInfo<string>("Kraj"));
		/// <summary>
		/// Sent to the update and delete calls, and replaced after an insert or update by the value
		/// the stored procedure returns.
		/// </summary>
		public byte[] WersjaRekordu
		{
			get { return GetProperty<byte[]>(WersjaRekorduProperty); }
			set { SetProperty<byte[]>(WersjaRekorduProperty, value); }
		}
		public static BusinessPropertyInfo<byte[]> WersjaRekorduProperty = RegisterBusinessProperty<byte[]>(typeof(finWaluta), new BusinessPropertyInfo<byte[]>("WersjaRekordu"));
		public System.Nullable<decimal> Przelicznik
		{
			get { return GetProperty<System.Nullable<decimal>>(PrzelicznikProperty); }
			set { SetProperty<System.Nullable<decimal>>(PrzelicznikProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> PrzelicznikProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(finWaluta), new BusinessPropertyInfo<System.Nullable<decimal>>("Przelicznik"));
		public bool CzyWalutaBazowa
		{
			get { return GetProperty<bool>(CzyWalutaBazowaProperty); }
			set { SetProperty<bool>(CzyWalutaBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyWalutaBazowaProperty = RegisterBusinessProperty<bool>(typeof(finWaluta), new BusinessPropertyInfo<bool>("CzyWalutaBazowa"));
		/// <summary>
		/// Rejestruje metadane pola obiektu biznesowego.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			// The CSLA registration result is cast back to the caller's BusinessPropertyInfo type,
			// so each static field keeps its typed metadata.
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		public override string ToString()
		{
			// Returns the key only, so a new object that has not been inserted yet prints its
			// default key value.
			return this.IdWaluty.ToString();
		}

		protected override object GetIdValue()
		{
			return IdWaluty;
		}

		#region Exists

		[Serializable]
		public partial class ExistsCommand : CommandBase
		{
			/// <summary>
			/// Exists is filled by DataPortal_Execute wherever the command runs and is read by the
			/// caller from the returned copy.
			/// </summary>
			public bool Exists;
			public int Id;

			public ExistsCommand(int id)
			{
				Id = id;
			}

			protected override void DataPortal_Execute()
			{
				// Uses its own short-lived context, even when the caller already has one, and runs
				// a single Any query on the key.
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					Exists = ctx.finWalutas.Any(c => c.IdWaluty == Id);
			}
		}

		/// <summary>
		/// Czy obiekt finWaluta o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(int id)
		{
			// Always goes through DataPortal.Execute, unlike the factories above, which skip the
			// portal on the server.
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			// Limits Symbol to 3, Nazwa to 50 and Kraj to 100 characters. OnAddBusinessRules lets
			// another part of the partial class add rules; if no part implements it, the call is
			// removed by the compiler.
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(SymbolProperty, 3));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KrajProperty, 100));
			OnAddBusinessRules();
		}

		partial void OnAddBusinessRules();

		#endregion

		#region DataPortal_xyz

		protected override void DataPortal_Create()
		{
			// OnCreate runs before CheckRules, so defaults set by the hook are validated and
			// broken rules are known right after creation.
			OnCreate();
			ValidationRules.CheckRules();
		}

		partial void OnCreate();

		private void DataPortal_Fetch(SingleCriteria<finWaluta, int> criteria)
		{
			// If no context was supplied, a new one is opened and disposed after the read. Single
			// throws when no row, or more than one row, matches the id.
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.finWalutas.Where(p => p.IdWaluty == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.finWalutas.Where(p => p.IdWaluty == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.finWaluta data)
		{
			// LoadProperty fills values without running rules or marking the object dirty. The row
			// version is converted from the LINQ Binary to a byte array.
			LoadProperty<int>(IdWalutyProperty, data.IdWaluty);
			LoadProperty<string>(SymbolProperty, data.Symbol);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(KrajProperty, data.Kraj);
			LoadProperty<byte[]>(WersjaRekorduProperty, DalBinary.Bytes(data.WersjaRekordu));
			LoadProperty<System.Nullable<decimal>>(PrzelicznikProperty, data.Przelicznik);
			LoadProperty<bool>(CzyWalutaBazowaProperty, data.CzyWalutaBazowa);
		}

		protected override void DataPortal_Insert()
		{
			// Uses the shared _Ctx when one is set, so the insert can share the caller's context;
			// otherwise a context exists only for this insert.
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
			// The key and row version start as null and are filled through ref by the add
			// procedure. The current session's user id is passed along with the values.
			// idwaluty.Value throws if the procedure leaves the key null.
			OnSaving(ctx);
			System.Nullable<int> idwaluty = null;
			System.Data.Linq.Binary wersjaRekordu = null;
			ctx.addfinWaluta(ref idwaluty, ReadProperty<string>(SymbolProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(KrajProperty), ref wersjaRekordu, ReadProperty<System.Nullable<decimal>>(PrzelicznikProperty), ReadProperty<bool>(CzyWalutaBazowaProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<int>(IdWalutyProperty, idwaluty.Value);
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
			// OnSaving and OnUpdated run even when the object itself is unchanged; only the update
			// procedure call is skipped when IsSelfDirty is false.
			OnSaving(ctx);
			if (IsSelfDirty)
			{
				System.Data.Linq.Binary newWersjaRekordu = null;
				// The row version as last read is sent with the new values, and the version that
				// comes back through ref replaces it, so the next update or delete sends the
				// current one.
				ctx.updatefinWaluta(ReadProperty<int>(IdWalutyProperty), ReadProperty<string>(SymbolProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(KrajProperty), DalBinary.Bin(ReadProperty<byte[]>(WersjaRekorduProperty)), ReadProperty<System.Nullable<decimal>>(PrzelicznikProperty), ReadProperty<bool>(CzyWalutaBazowaProperty), ref newWersjaRekordu, Ops.CurrentSession.UserIdInt);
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
			// Passes the key and the last-read row version; the object's own state is not changed
			// here.
			ctx.deletefinWaluta(ReadProperty<int>(IdWalutyProperty), DalBinary.Bin(ReadProperty<byte[]>(WersjaRekorduProperty)));
		}

		/// <summary>
		/// Called by the data portal with the object given to DataPortal.Delete, and deletes that
		/// object's row.
		/// </summary>
		private void DataPortal_Delete(finWaluta item)
		{
			item.DataPortal_DeleteSelf();
		}

		/// <summary>
		/// Child_Insert, Child_Update and Child_DeleteSelf reuse the root data-portal methods, so a
		/// child also uses _Ctx when one has been set.
		/// </summary>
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
