/*
 * Keeps an editable CSLA collection of uprDostepRoli business objects. It is loaded through LINQ
 * to SQL from the [dbo].[uprDostepRoli] table, either whole, filtered on one of five integer key
 * columns, or filtered by a caller-supplied where clause. Each factory either calls the matching
 * DataPortal_Fetch overload in-process when it already runs on the logical server, or sends the
 * request through the data portal, which ends in the same overloads. A fetch opens its own data
 * context and disposes it, unless a context was handed in through a factory; in that case the
 * query runs on that shared context. Criteria are remembered by the collection so that rows added
 * later through AddNewCore are created with them. Saving goes through DataPortal_Update, which
 * runs Child_Update inside a transaction scope.
 */
namespace SELTENIX.ERP.Uprawnienia.BO {
	using System;
	using System.Linq;
	using System.Text;
	using System.Data.Linq;
	using System.Collections.ObjectModel;
	using Csla;
	using Csla.Serialization;
	using Csla.Serialization.Mobile;
	using Csla.Core;
	using Csla.Data;
	using Csla.Reflection;
	using SmartAssembly.Attributes;

	#region uprDostepRolis

	/// <remarks>
	/// The object of this class is a read/write collection.
	/// </remarks>
	[Serializable]
	public class uprDostepRolis : BLBase<uprDostepRolis, uprDostepRoli>, SELTENIX.Core.Interfaces.IChildParentMember, SELTENIX.Core.Interfaces.ISavableExtended
	{
		#region IChildParentMember & IsChildParentMember

		/// <summary>
		/// Exposes the CSLA Parent reference through IChildParentMember, so code holding only the
		/// interface can walk up to the owning object.
		/// </summary>
		public object GetParent()
		{
			return Parent;
		}

		/// <summary>
		/// Re-exposes the base IsChild flag publicly for the interface. It turns true once
		/// MarkAsChild has run, which the child factories below do.
		/// </summary>
		public bool IsChild
		{
			get { return base.IsChild; }
		}

		#endregion


		#region Data Access - Fetch

		/// <summary>
		/// Parameterless fetch that loads every row of the table. It is reached from Get() directly
		/// on the server, or from the data portal when no criteria are given.
		/// </summary>
		[DoNotObfuscate]
		private void DataPortal_Fetch()
		{
			// _Ctx is present when a caller supplied its own data context. The query then runs on
			// it, and the caller keeps ownership, so it is not disposed here.
			if (_Ctx == null)
			{
				// Without a shared context a fresh one is opened, and the using block disposes it
				// once the generated method returns. All rows must therefore be read inside this
				// block.
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_Generated(ctx);
				}
			}
			else
			{
				// is a child collection
				DataPortal_Fetch_Generated(_Ctx);
			}
		}

		/// <summary>
		/// Load a uprDostepRolis collection from the database.
		/// </summary>
		/// <remarks> 
		/// It can be used to download the whole table to the collection. 
		/// </remarks>
		private void DataPortal_Fetch_Generated(SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			{
				// Switching list-change notifications off while adding means bound controls do not
				// receive one ListChanged event per row while the list fills.
				RaiseListChangedEvents = false;
				// Enumerating ctx.uprDostepRolis with no filter reads the whole table. Each row is
				// wrapped by the one-argument uprDostepRoli.GetChild, without the context, unlike
				// the filtered loads below.
				foreach (SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli item in ctx.uprDostepRolis)
					{Add(uprDostepRoli.GetChild(item));}
				// Notifications are switched back on so later edits to the collection are reported
				// to bound views again.
				RaiseListChangedEvents = true;
			}
		}
		//---------------------------------------------------------------
		

		[DoNotObfuscate]
		private void DataPortal_Fetch(AkcjaCriteria value)
		{
			// Entry point for AkcjaCriteria, reached from Get/GetChild(AkcjaCriteria) or through
			// the dispatch in DataPortal_Fetch(object). A supplied context is reused; otherwise a
			// private one is opened and disposed.
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_AkcjaCriteria_Generated(value, ctx);
				}
			}
			else
			{
				// is a child collection
				DataPortal_Fetch_AkcjaCriteria_Generated(value, _Ctx);
			}
		}

		/// <summary>
		/// Load a uprDostepRolis collection from the database, based on given criteria.
		/// </summary>
		/// <param name="value">The AkcjaCriteria value.</param>
		private void DataPortal_Fetch_AkcjaCriteria_Generated(AkcjaCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			// The criteria is kept on the collection so that AddNewCore_Generated passes it to
			// uprDostepRoli.NewChild for rows added later.
			criteria = value;
			IQueryable<SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli> query;
			{
				RaiseListChangedEvents = false;
				// The query is deferred and LINQ to SQL turns the comparison into a where clause
				// on IdAkcji, so only matching rows are read. Example: IdAkcji 7 loads the rows
				// whose IdAkcji column is 7; if none match, the collection stays empty.
				query=
					from item in ctx.uprDostepRolis
					where item.IdAkcji == value.IdAkcji
					select item;
				// Enumeration runs the query. Each row is wrapped together with the current
				// context, so every child receives the same context this collection used.
				foreach (SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli item in query)
					{Add(uprDostepRoli.GetChild(item, ctx));}
				RaiseListChangedEvents = true;
			}
		}
		//---------------------------------------------------------------
		

		[DoNotObfuscate]
		private void DataPortal_Fetch(KontekstCriteria value)
		{
			// Entry point for KontekstCriteria; it follows the same context rule: reuse _Ctx when
			// set, otherwise open and dispose a private context.
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_KontekstCriteria_Generated(value, ctx);
				}
			}
			else
			{
				// is a child collection
				DataPortal_Fetch_KontekstCriteria_Generated(value, _Ctx);
			}
		}

		/// <summary>
		/// Load a uprDostepRolis collection from the database, based on given criteria.
		/// </summary>
		/// <param name="value">The KontekstCriteria value.</param>
		private void DataPortal_Fetch_KontekstCriteria_Generated(KontekstCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			// Remembered so that new rows created by AddNewCore_Generated receive the same
			// KontekstCriteria.
			criteria = value;
			IQueryable<SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli> query;
			{
				RaiseListChangedEvents = false;
				// Filters on IdKontekstu in the database. For IdKontekstu 3 only rows whose
				// IdKontekstu is 3 are returned.
				query=
					from item in ctx.uprDostepRolis
					where item.IdKontekstu == value.IdKontekstu
					select item;
				// Each matching row becomes a child item built with the shared context; no matches
				// leave the list empty.
				foreach (SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli item in query)
					{Add(uprDostepRoli.GetChild(item, ctx));}
				RaiseListChangedEvents = true;
			}
		}
		//---------------------------------------------------------------
		

		[DoNotObfuscate]
		private void DataPortal_Fetch(RolaCriteria value)
		{
			// Entry point for RolaCriteria, with the same choice between the caller's context and
			// a private one.
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_RolaCriteria_Generated(value, ctx);
				}
			}
			else
			{
				// is a child collection
				DataPortal_Fetch_RolaCriteria_Generated(value, _Ctx);
			}
		}

		/// <summary>
		/// Load a uprDostepRolis collection from the database, based on given criteria.
		/// </summary>
		/// <param name="value">The RolaCriteria value.</param>
		private void DataPortal_Fetch_RolaCriteria_Generated(RolaCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			// Remembered so that new rows created by AddNewCore_Generated receive the same
			// RolaCriteria.
			criteria = value;
			IQueryable<SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli> query;
			{
				RaiseListChangedEvents = false;
				// Translated to a where clause on IdRoli, so only rows of the given IdRoli are
				// read from the table.
				query=
					from item in ctx.uprDostepRolis
					where item.IdRoli == value.IdRoli
					select item;
				foreach (SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli item in query)
					{Add(uprDostepRoli.GetChild(item, ctx));}
				RaiseListChangedEvents = true;
			}
		}
		//---------------------------------------------------------------
		

		[DoNotObfuscate]
		private void DataPortal_Fetch(UprawnienieCriteria value)
		{
			// Entry point for UprawnienieCriteria; a supplied context is reused, otherwise a
			// private one lives only for this call.
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_UprawnienieCriteria_Generated(value, ctx);
				}
			}
			else
			{
				// is a child collection
				DataPortal_Fetch_UprawnienieCriteria_Generated(value, _Ctx);
			}
		}

		/// <summary>
		/// Load a uprDostepRolis collection from the database, based on given criteria.
		/// </summary>
		/// <param name="value">The UprawnienieCriteria value.</param>
		private void DataPortal_Fetch_UprawnienieCriteria_Generated(UprawnienieCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			// Remembered so that new rows created by AddNewCore_Generated receive the same
			// UprawnienieCriteria.
			criteria = value;
			IQueryable<SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli> query;
			{
				RaiseListChangedEvents = false;
				// Translated to a where clause on IdUprawnienia; an IdUprawnienia with no rows
				// gives an empty collection.
				query=
					from item in ctx.uprDostepRolis
					where item.IdUprawnienia == value.IdUprawnienia
					select item;
				foreach (SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli item in query)
					{Add(uprDostepRoli.GetChild(item, ctx));}
				RaiseListChangedEvents = true;
			}
		}
		//---------------------------------------------------------------
		

		[DoNotObfuscate]
		private void DataPortal_Fetch(uprWlasciwoscKontekstuCriteria value)
		{
			// Entry point for uprWlasciwoscKontekstuCriteria, with the same context rule as the
			// other typed fetches.
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_uprWlasciwoscKontekstuCriteria_Generated(value, ctx);
				}
			}
			else
			{
				// is a child collection
				DataPortal_Fetch_uprWlasciwoscKontekstuCriteria_Generated(value, _Ctx);
			}
		}

		/// <summary>
		/// Load a uprDostepRolis collection from the database, based on given criteria.
		/// </summary>
		/// <param name="value">The uprWlasciwoscKontekstuCriteria value.</param>
		private void DataPortal_Fetch_uprWlasciwoscKontekstuCriteria_Generated(uprWlasciwoscKontekstuCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			// Remembered so that new rows created by AddNewCore_Generated receive the same
			// uprWlasciwoscKontekstuCriteria.
			criteria = value;
			IQueryable<SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli> query;
			{
				RaiseListChangedEvents = false;
				// Translated to a where clause on IdWlasciwosci, so only rows with the given
				// IdWlasciwosci are read.
				query=
					from item in ctx.uprDostepRolis
					where item.IdWlasciwosci == value.IdWlasciwosci
					select item;
				foreach (SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli item in query)
					{Add(uprDostepRoli.GetChild(item, ctx));}
				RaiseListChangedEvents = true;
			}
		}
		//---------------------------------------------------------------
		

		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			// Entry point for SqlQueryCriteria. DataPortal_Fetch(object) has no branch for this
			// type, so it is reached by direct calls from the SqlQueryCriteria factories.
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
				}
			}
			else
			{
				// is a child collection
				DataPortal_Fetch_SqlQueryCriteria_Generated(value, _Ctx);
			}
		}

		/// <summary>
		/// Load one uprDostepRolis collection from the database, based on given criteria.
		/// </summary>
		/// <param name="value">The SqlQueryCriteria value.</param>
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			// Remembered on the collection like the typed criteria, so AddNewCore_Generated passes
			// it to new rows.
			criteria = value;
			RaiseListChangedEvents = false;
			// The SqlQuery text is appended directly after the word where, so it must be a
			// complete SQL Server condition. For example, IdRoli = 3 gives select * from
			// [dbo].[uprDostepRoli] where IdRoli = 3. ExecuteQuery maps the returned columns to
			// entity properties by name.
			var items = ctx.ExecuteQuery<SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli>("select * from [dbo].[uprDostepRoli] where "+value.SqlQuery);
			// The results are read as this loop enumerates them, so it must finish while the
			// context is still open. Rows are wrapped with the one-argument GetChild.
			foreach (SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli item in items)
				{Add(uprDostepRoli.GetChild(item));}
			RaiseListChangedEvents = true;
		}
		//---------------------------------------------------------------
		
		#endregion
		#region Data Access - Update

		/// <summary>
		/// update a uprDostepRolis collection to the database, using LINQ.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope), DoNotObfuscate]
		protected override void DataPortal_Update()
		{
			// The Transactional attribute makes the data portal run this call inside a
			// TransactionScope, so all row changes are committed or rolled back together.
			// Notifications stay off while items are written.
			RaiseListChangedEvents = false;
			// Child_Update is the base list routine that saves the removed, new and changed items
			// of the collection.
			Child_Update();
			RaiseListChangedEvents = true;
		}

		#endregion
		#region Data Access - Child_Fetch

		/// <summary>
		/// Load a uprDostepRolis collection from a list of uprDostepRoli, using LINQ.
		/// </summary>
		/// <param name="values">A uprDostepRoli value.</param>
		[DoNotObfuscate]
		private void Child_Fetch(SELTENIX.ERP.Uprawnienia.Interfaces.IuprDostepRoliDal[] values)
		{
			// Builds the list from rows already in memory, without a query. Get and GetChild pass
			// arrays of the entity type, which the compiler accepts for this interface-typed array
			// through array covariance. An empty array gives an empty list, and a null array
			// throws in the foreach.
			RaiseListChangedEvents = false;
			foreach (var item in values) {
			{Add(uprDostepRoli.GetChild(item));}
			}
			RaiseListChangedEvents = true;
		}
		//---------------------------------------------------------------
		
		#endregion
		#region Factory Methods

		/// <summary>
		/// Factory method. Creates a new <see cref="uprDostepRolis"/> collection.
		/// </summary>
		/// <returns>A reference to the created <see cref="uprDostepRolis"/> collection.</returns>
		public static uprDostepRolis New()
		{
			// Creates a root collection in the caller's process. DataPortal_Create is called
			// directly rather than through the data portal, and the collection is not marked as
			// child.
			uprDostepRolis returnValue = null;

			returnValue = new uprDostepRolis();
			returnValue.DataPortal_Create();
			return returnValue;
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="uprDostepRolis"/> collection.
		/// </summary>
		/// <returns>A reference to the created <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis New(SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;

			returnValue = new uprDostepRolis();
			// Ctx is assigned before DataPortal_Create, so the context is already in place when
			// creation runs.
			returnValue.Ctx = ctx;
			returnValue.DataPortal_Create();
			return returnValue;
		}

		//---------------------------------------------------------------
		

		/// <summary>
		/// Factory method. Creates a new <see cref="uprDostepRolis"/> collection as a child object.
		/// </summary>
		/// <returns>A reference to the created <see cref="uprDostepRolis"/> collection.</returns>
        public static uprDostepRolis NewChild()
		{
			uprDostepRolis returnValue = null;

			// Same as New(), but MarkAsChild afterwards makes the collection save through its
			// parent instead of on its own.
			returnValue = new uprDostepRolis();
			returnValue.DataPortal_Create();
            returnValue.MarkAsChild();
			return returnValue;
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="uprDostepRolis"/> collection as a child object.
		/// </summary>
		/// <returns>A reference to the created <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis NewChild(SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;

			returnValue = new uprDostepRolis();
			// The given context is assigned before creation, and the list is marked child
			// afterwards, in that order.
			returnValue.Ctx = ctx;
			returnValue.DataPortal_Create();
            returnValue.MarkAsChild();
			return returnValue;
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="uprDostepRolis"/> collection as a child object.
		/// </summary>
		/// <returns>A reference to the created <see cref="uprDostepRolis"/> collection.</returns>
		public static uprDostepRolis NewChild(CriteriaBase criteria)
		{
			uprDostepRolis returnValue = null;

			// Created in-process. The loop reaches only items that DataPortal_Create may have
			// added, and the collection's own criteria is set so that later AddNew calls pass it
			// to new rows.
			returnValue = new uprDostepRolis();
			returnValue.DataPortal_Create();
			foreach (var item in returnValue) { item.criteria = criteria; }
			returnValue.criteria = criteria;
			returnValue.MarkAsChild();
			return returnValue;
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="uprDostepRolis"/> collection as a child object.
		/// </summary>
		/// <returns>A reference to the created <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis NewChild(CriteriaBase criteria, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;

			returnValue = new uprDostepRolis();
			returnValue.Ctx = ctx;
			// MethodCaller picks a DataPortal_Create overload by reflection from the run-time type
			// of criteria. NewChild(CriteriaBase) without a context calls the parameterless
			// DataPortal_Create instead.
			MethodCaller.CallMethod(returnValue, "DataPortal_Create", criteria);
			foreach (var item in returnValue) { item.criteria = criteria; }
			returnValue.criteria = criteria;
			returnValue.MarkAsChild();
			return returnValue;
		}

		/// <summary>
		/// Loads a <see cref="uprDostepRolis"/> collection from a list of uprDostepRoli.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis Get(SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli[] values)
		{
			// Wraps in-memory rows as a root collection; no database access and no data portal
			// call take place.
			uprDostepRolis returnValue = new uprDostepRolis();
			returnValue.Child_Fetch(values);
			return returnValue;
		}

		internal static uprDostepRolis GetChild(SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli[] values)
		{
			// Same as Get(values), but marked child, so it is saved only through its parent.
			uprDostepRolis returnValue = new uprDostepRolis();
			returnValue.Child_Fetch(values);
			returnValue.MarkAsChild();
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		public static uprDostepRolis Get()
		{
			uprDostepRolis returnValue = null;

			// When the code already runs on the logical server, the fetch is called in-process.
			// Elsewhere DataPortal.Fetch sends the request to the configured portal, which ends in
			// the parameterless DataPortal_Fetch on the server side.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				returnValue = new uprDostepRolis();
				returnValue.DataPortal_Fetch();
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>();
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis Get(SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;

			// The context is used only in the server branch. On the data portal path the
			// collection is built elsewhere, and ctx is not assigned to it.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				returnValue = new uprDostepRolis();
				returnValue.Ctx = ctx;
				returnValue.DataPortal_Fetch();
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>();
			return returnValue;
		}

		//---------------------------------------------------------------
		

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis Get(CriteriaBase criteria)
		{
			uprDostepRolis returnValue = null;

			// The criteria arrives typed as CriteriaBase, so the fetch overload is chosen from its
			// run-time type by reflection.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				returnValue = new uprDostepRolis();
                // MethodCaller finds the DataPortal_Fetch overload whose parameter matches the
                // actual criteria class, for example DataPortal_Fetch(RolaCriteria) for a
                // RolaCriteria.
                MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(criteria);
			// Every loaded child is tagged with the criteria. The typed fetch overloads have
			// already stored it on the collection itself.
			foreach (var item in returnValue) { item.criteria = criteria; }
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis Get(CriteriaBase criteria, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				returnValue = new uprDostepRolis();
				returnValue.Ctx = ctx;
                // Same reflective dispatch as Get(CriteriaBase), but the given context is assigned
                // first, so the typed fetch runs on it and does not dispose it.
                MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(criteria);
			foreach (var item in returnValue) { item.criteria = criteria; }
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="criteria">The criteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		public static uprDostepRolis GetChild(CriteriaBase criteria)
		{
			uprDostepRolis returnValue = null;

			// Loads through the same two paths as Get(CriteriaBase); afterwards the criteria is
			// stored and the list marked child, whichever path ran.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				returnValue = new uprDostepRolis();
                MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(criteria);
			foreach (var item in returnValue) { item.criteria = criteria; }

			// Set here as well as in the typed fetch, because a list returned by the data portal
			// path is assigned again on this side.
			returnValue.criteria = criteria;
			// Marking as child after loading means the collection is saved through its parent
			// rather than on its own.
			returnValue.MarkAsChild();
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="criteria">The criteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis GetChild(CriteriaBase criteria, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;

			// Context-sharing variant of GetChild(CriteriaBase). The context only reaches the
			// in-process server branch.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
                returnValue = new uprDostepRolis();
                returnValue.Ctx = ctx;
                MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(criteria);
			foreach (var item in returnValue) { item.criteria = criteria; }

			returnValue.criteria = criteria;
			returnValue.MarkAsChild();
			return returnValue;
		}
		                               
		//---------------------------------------------------------------
		#endregion
		#region Factory Methods - Asynchronous


		/// <summary>
		/// Factory method. Asynchronously loads a <see cref="uprDostepRolis"/> collection.
		/// </summary>
		/// <param name="handlercompleted">The method to call when the object has been loaded.</param>
		public static void BeginGet(EventHandler<DataPortalResult<uprDostepRolis>> handlercompleted)
		{
			// Asynchronous load with no criteria. handlercompleted receives a DataPortalResult
			// holding either the collection or the error.
			var dp = new DataPortal<uprDostepRolis>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch();
		}

		/// <summary>
		/// Factory method. Asynchronously loads a <see cref="uprDostepRolis"/> collection.
		/// </summary>
		/// <param name="handlercompleted">The method to call when the object has been loaded.</param>
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<uprDostepRolis>> handlercompleted)
		{
			// Sends the criteria through the data portal, which selects the fetch overload for it;
			// handlercompleted is called when the fetch completes.
			var dp = new DataPortal<uprDostepRolis>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}

		/// <summary>
		/// Factory method. Asynchronously loads a <see cref="uprDostepRolis"/> collection.
		/// </summary>
		/// <param name="criteria">The criteria value.</param>
		/// <param name="handlercompleted">The method to call when the object has been loaded.</param>
		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<uprDostepRolis>> handlercompleted)
		{
			var dp = new DataPortal<uprDostepRolis>();
			// This lambda is attached before handlercompleted, and event handlers run in the order
			// they were added. The caller's handler therefore already sees the collection marked
			// child and carrying the criteria.
			dp.FetchCompleted += (o, result) =>
			{
				// When the fetch failed, Object is null and the lambda does nothing;
				// handlercompleted still runs and can read the error.
				if (result.Object == null) return;
				var item = result.Object;
				// The collection is cast to Collection of uprDostepRoli only to enumerate its
				// items and give each one the criteria.
				foreach (var val in ((Collection<uprDostepRoli>) item)) { val.criteria = criteria; }
				item.criteria = criteria;
				item.MarkAsChild();
			};
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}

		/// <summary>
		/// Factory method. Asynchronously create a <see cref="uprDostepRolis"/> object.
		/// </summary>
		/// <param name="criteria">The criteria value.</param>
		/// <param name="handlercompleted">The method to call when the object has been created.</param>
		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<uprDostepRolis>> handlercompleted)
		{
			var dp = new DataPortal<uprDostepRolis>();

			// Same ordering rule as BeginGetChild: this lambda prepares the created collection
			// before handlercompleted sees it.
			dp.CreateCompleted += (o, result) =>
			{
				if (result.Object == null) return;
				var item = result.Object;
				foreach (var val in ((Collection<uprDostepRoli>) item)) { val.criteria = criteria; }
				item.criteria = criteria;
				item.MarkAsChild();
			};
			dp.CreateCompleted += handlercompleted;
			// BeginCreate is called without the criteria, so creation does not see it; the
			// criteria is applied only afterwards, in the lambda.
			dp.BeginCreate();
		}
		//---------------------------------------------------------------
		#endregion
		#region Parent lazy load

		#region GetParentAkcja();

		/// <summary>
		/// Get the Parent uprAkcja object.
		/// </summary>
		/// <returns>A reference to the parent uprAkcja object.</returns>
		public uprAkcja GetParentAkcja()
		{
			// The as cast returns null when the owner is not a uprAkcja, so callers get null both
			// when there is no parent and when the parent is of another type.
			if (Parent == null) return null;
			return Parent as uprAkcja;
		}

        #endregion

        #region GetParentKontekst();

		/// <summary>
		/// Get the Parent uprKontekst object.
		/// </summary>
		/// <returns>A reference to the parent uprKontekst object.</returns>
		public uprKontekst GetParentKontekst()
		{
			// Gives null unless the owning object is a uprKontekst.
			if (Parent == null) return null;
			return Parent as uprKontekst;
		}

        #endregion

        #region GetParentRola();

		/// <summary>
		/// Get the Parent uprRola object.
		/// </summary>
		/// <returns>A reference to the parent uprRola object.</returns>
		public uprRola GetParentRola()
		{
			// Gives null unless the owning object is a uprRola.
			if (Parent == null) return null;
			return Parent as uprRola;
		}

        #endregion

        #region GetParentUprawnienie();

		/// <summary>
		/// Get the Parent uprUprawnienie object.
		/// </summary>
		/// <returns>A reference to the parent uprUprawnienie object.</returns>
		public uprUprawnienie GetParentUprawnienie()
		{
			// Gives null unless the owning object is a uprUprawnienie.
			if (Parent == null) return null;
			return Parent as uprUprawnienie;
		}

        #endregion

        #region GetParentuprWlasciwoscKontekstu();

		/// <summary>
		/// Get the Parent uprWlasciwoscKontekstu object.
		/// </summary>
		/// <returns>A reference to the parent uprWlasciwoscKontekstu object.</returns>
		public uprWlasciwoscKontekstu GetParentuprWlasciwoscKontekstu()
		{
			// Gives null unless the owning object is a uprWlasciwoscKontekstu.
			if (Parent == null) return null;
			return Parent as uprWlasciwoscKontekstu;
		}

        #endregion

		#endregion
		#region Find in uprDostepRolis

		#region Find in uprDostepRolis by One column - IdAkcji

		#region object GetChild(...);

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The AkcjaCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		public static uprDostepRolis GetChild(AkcjaCriteria value)
		{
			uprDostepRolis returnValue = null;
			// On the logical server the fetch runs in-process and the list is marked child.
			// Elsewhere the request goes to DataPortal.FetchChild rather than DataPortal.Fetch.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
	            returnValue.DataPortal_Fetch(value);
				returnValue.MarkAsChild();
			}
			else returnValue = DataPortal.FetchChild<uprDostepRolis>(value);
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The AkcjaCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis GetChild(AkcjaCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;
			// Context-sharing variant. Ctx is assigned before the fetch, so the query runs on the
			// caller's context, which stays open afterwards.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.Ctx = ctx;
	            returnValue.DataPortal_Fetch(value);
				returnValue.MarkAsChild();
			}
			else returnValue = DataPortal.FetchChild<uprDostepRolis>(value);
			return returnValue;
		}

        #endregion

        #region object Get(...);

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The AkcjaCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		public static uprDostepRolis Get(AkcjaCriteria value)
		{
			uprDostepRolis returnValue = null;
			// Root variant: the collection is not marked child, so it can be saved on its own.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.DataPortal_Fetch(value);
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(value);
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The AkcjaCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis Get(AkcjaCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;
			// Root variant with a shared context. The context only reaches the in-process branch.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.Ctx = ctx;
	            returnValue.DataPortal_Fetch(value);
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(value);
			return returnValue;
		}

        #endregion

        #endregion
        #region Find in uprDostepRolis by One column - IdKontekstu

        #region object GetChild(...);

        /// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The KontekstCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		public static uprDostepRolis GetChild(KontekstCriteria value)
		{
			uprDostepRolis returnValue = null;
			// Same two-way split as the other GetChild overloads, keyed on IdKontekstu.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
	            returnValue.DataPortal_Fetch(value);
				returnValue.MarkAsChild();
			}
			else returnValue = DataPortal.FetchChild<uprDostepRolis>(value);
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The KontekstCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis GetChild(KontekstCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;
			// The caller's context is assigned before fetching, so it is reused rather than opened
			// and disposed here.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.Ctx = ctx;
	            returnValue.DataPortal_Fetch(value);
				returnValue.MarkAsChild();
			}
			else returnValue = DataPortal.FetchChild<uprDostepRolis>(value);
			return returnValue;
		}

        #endregion

        #region object Get(...);

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The KontekstCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		public static uprDostepRolis Get(KontekstCriteria value)
		{
			uprDostepRolis returnValue = null;
			// Root load by IdKontekstu through the data portal when not on the server.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.DataPortal_Fetch(value);
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(value);
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The KontekstCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis Get(KontekstCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;
			// Root load by IdKontekstu on the given context when on the server.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.Ctx = ctx;
	            returnValue.DataPortal_Fetch(value);
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(value);
			return returnValue;
		}

        #endregion

        #endregion
        #region Find in uprDostepRolis by One column - IdRoli

        #region object GetChild(...);

        /// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The RolaCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		public static uprDostepRolis GetChild(RolaCriteria value)
		{
			uprDostepRolis returnValue = null;
			// Child load by IdRoli: in-process fetch and MarkAsChild on the server,
			// DataPortal.FetchChild elsewhere.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
	            returnValue.DataPortal_Fetch(value);
				returnValue.MarkAsChild();
			}
			else returnValue = DataPortal.FetchChild<uprDostepRolis>(value);
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The RolaCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis GetChild(RolaCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;
			// Child load by IdRoli reusing the caller's context in the server branch.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.Ctx = ctx;
	            returnValue.DataPortal_Fetch(value);
				returnValue.MarkAsChild();
			}
			else returnValue = DataPortal.FetchChild<uprDostepRolis>(value);
			return returnValue;
		}

        #endregion

        #region object Get(...);

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The RolaCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		public static uprDostepRolis Get(RolaCriteria value)
		{
			uprDostepRolis returnValue = null;
			// Root load by IdRoli; the collection is left unmarked.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.DataPortal_Fetch(value);
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(value);
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The RolaCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis Get(RolaCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;
			// Root load by IdRoli with a shared context in the server branch.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.Ctx = ctx;
	            returnValue.DataPortal_Fetch(value);
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(value);
			return returnValue;
		}

        #endregion

        #endregion
        #region Find in uprDostepRolis by One column - IdUprawnienia

        #region object GetChild(...);

        /// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The UprawnienieCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		public static uprDostepRolis GetChild(UprawnienieCriteria value)
		{
			uprDostepRolis returnValue = null;
			// Child load by IdUprawnienia, following the same server/portal split as the other
			// child loads.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
	            returnValue.DataPortal_Fetch(value);
				returnValue.MarkAsChild();
			}
			else returnValue = DataPortal.FetchChild<uprDostepRolis>(value);
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The UprawnienieCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis GetChild(UprawnienieCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;
			// Child load by IdUprawnienia reusing the caller's context in the server branch.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.Ctx = ctx;
	            returnValue.DataPortal_Fetch(value);
				returnValue.MarkAsChild();
			}
			else returnValue = DataPortal.FetchChild<uprDostepRolis>(value);
			return returnValue;
		}

        #endregion

        #region object Get(...);

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The UprawnienieCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		public static uprDostepRolis Get(UprawnienieCriteria value)
		{
			uprDostepRolis returnValue = null;
			// Root load by IdUprawnienia; the collection is left unmarked.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.DataPortal_Fetch(value);
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(value);
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The UprawnienieCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis Get(UprawnienieCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;
			// Root load by IdUprawnienia with a shared context in the server branch.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.Ctx = ctx;
	            returnValue.DataPortal_Fetch(value);
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(value);
			return returnValue;
		}

        #endregion

        #endregion
        #region Find in uprDostepRolis by One column - IdWlasciwosci

        #region object GetChild(...);

        /// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The uprWlasciwoscKontekstuCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		public static uprDostepRolis GetChild(uprWlasciwoscKontekstuCriteria value)
		{
			uprDostepRolis returnValue = null;
			// Child load by IdWlasciwosci, following the same server/portal split.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
	            returnValue.DataPortal_Fetch(value);
				returnValue.MarkAsChild();
			}
			else returnValue = DataPortal.FetchChild<uprDostepRolis>(value);
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The uprWlasciwoscKontekstuCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis GetChild(uprWlasciwoscKontekstuCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;
			// Child load by IdWlasciwosci reusing the caller's context in the server branch.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.Ctx = ctx;
	            returnValue.DataPortal_Fetch(value);
				returnValue.MarkAsChild();
			}
			else returnValue = DataPortal.FetchChild<uprDostepRolis>(value);
			return returnValue;
		}

        #endregion

        #region object Get(...);

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The uprWlasciwoscKontekstuCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		public static uprDostepRolis Get(uprWlasciwoscKontekstuCriteria value)
		{
			uprDostepRolis returnValue = null;
			// Root load by IdWlasciwosci; the collection is left unmarked.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.DataPortal_Fetch(value);
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(value);
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The uprWlasciwoscKontekstuCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis Get(uprWlasciwoscKontekstuCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;
			// Root load by IdWlasciwosci with a shared context in the server branch.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.Ctx = ctx;
	            returnValue.DataPortal_Fetch(value);
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(value);
			return returnValue;
		}

        #endregion

        #endregion

		#region Find in SELTENIX.ERP.Uprawnienia.BO.uprDostepRolis by SqlQueryCriteria

		#region object GetChild(...);

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The SqlQueryCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		public static uprDostepRolis GetChild(SqlQueryCriteria value)
		{
			uprDostepRolis returnValue = null;
			// The portal branch uses DataPortal.Fetch, which returns an unmarked collection. The
			// MarkAsChild after the if/else therefore makes the result child on both paths.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
	            returnValue.DataPortal_Fetch(value);
				returnValue.MarkAsChild();
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(value);
			returnValue.MarkAsChild();
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The SqlQueryCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis GetChild(SqlQueryCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;
			// Same as GetChild(SqlQueryCriteria), with the caller's context assigned before the
			// in-process fetch.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.Ctx = ctx;
	            returnValue.DataPortal_Fetch(value);
				returnValue.MarkAsChild();
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(value);
			returnValue.MarkAsChild();
			return returnValue;
		}

		#endregion

		#region object Get(...);

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The SqlQueryCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		public static uprDostepRolis Get(SqlQueryCriteria value)
		{
			uprDostepRolis returnValue = null;
			// Root load by a where clause. On the server it runs in-process; otherwise it goes
			// through DataPortal.Fetch.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.DataPortal_Fetch(value);
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(value);
			return returnValue;
		}

		/// <summary>
		/// Factory method. Loads a <see cref="uprDostepRolis"/> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The SqlQueryCriteria value.</param>
		/// <returns>A reference to the fetched <see cref="uprDostepRolis"/> collection.</returns>
		internal static uprDostepRolis Get(SqlQueryCriteria value, SELTENIX.ERP.Uprawnienia.BO.DAL.DaLinqDataContext ctx)
		{
			uprDostepRolis returnValue = null;
			// Root load by a where clause on a shared context in the server branch.
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
	            returnValue = new uprDostepRolis();
				returnValue.Ctx = ctx;
	            returnValue.DataPortal_Fetch(value);
			}
			else returnValue = DataPortal.Fetch<uprDostepRolis>(value);
			return returnValue;
		}

		#endregion

		#endregion
		#endregion
		#region Inner classes used to define criteria of collection

		/// <summary>
		/// Criteria holding one IdAkcji value. Its class alone decides which fetch overload runs,
		/// and for ICacheDependency it supplies a command that reads RowVersion of the matching
		/// rows.
		/// </summary>
		[Serializable]
		public class AkcjaCriteria : CriteriaBase, ICacheDependency
		{
			private Int32 fldIdAkcji;
			/// <summary>
			/// The private parameterless constructor gives the serializer a way to create an empty
			/// instance; callers use the public constructor.
			/// </summary>
			private AkcjaCriteria() : base(typeof(AkcjaCriteria)) { }
			public Int32 IdAkcji
			{
				get { return fldIdAkcji; } set{ fldIdAkcji = value; }
			}

			public AkcjaCriteria(Int32 idakcji) : base(typeof(AkcjaCriteria))
			{
				IdAkcji = idakcji;
			}

			/// <summary>
			/// Concatenates the number's text into the command. For IdAkcji 12 the result is select
			/// [RowVersion] from [dbo].[uprDostepRoli] where  IdAkcji=12, with two spaces before
			/// the column name, which SQL ignores.
			/// </summary>
			public string GetCacheDepedencyCommand()
			{
				var sb = new StringBuilder();
				sb.Append("select [RowVersion] from [dbo].[uprDostepRoli] where ");
				sb.Append(" IdAkcji="+IdAkcji.ToString());
				return sb.ToString();
			}

			/// <summary>
			/// Writes IdAkcji under the key IdAkcji for CSLA mobile serialization, then lets the
			/// base write its own state. OnSetState must read back the same key.
			/// </summary>
			protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				info.AddValue("IdAkcji", IdAkcji);
				base.OnGetState(info, mode);
			}

			protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				// The stored value is unboxed with an Int32 cast, so a value of another type makes
				// deserialization throw.
				IdAkcji = (Int32)info.Values["IdAkcji"].Value;
				base.OnSetState(info, mode);
			}

		}
		/// <summary>
		/// Criteria holding one IdKontekstu value. It selects the IdKontekstu fetch and supplies a
		/// RowVersion command for ICacheDependency.
		/// </summary>
		[Serializable]
		public class KontekstCriteria : CriteriaBase, ICacheDependency
		{
			private Int32 fldIdKontekstu;
			private KontekstCriteria() : base(typeof(KontekstCriteria)) { }
			public Int32 IdKontekstu
			{
				get { return fldIdKontekstu; } set{ fldIdKontekstu = value; }
			}

			public KontekstCriteria(Int32 idkontekstu) : base(typeof(KontekstCriteria))
			{
				IdKontekstu = idkontekstu;
			}

			/// <summary>
			/// For IdKontekstu 4 this yields select [RowVersion] from [dbo].[uprDostepRoli] where
			/// IdKontekstu=4.
			/// </summary>
			public string GetCacheDepedencyCommand()
			{
				var sb = new StringBuilder();
				sb.Append("select [RowVersion] from [dbo].[uprDostepRoli] where ");
				sb.Append(" IdKontekstu="+IdKontekstu.ToString());
				return sb.ToString();
			}

			/// <summary>
			/// The key name written here must match the one read in OnSetState, or the value is
			/// lost on the round trip.
			/// </summary>
			protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				info.AddValue("IdKontekstu", IdKontekstu);
				base.OnGetState(info, mode);
			}

			protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				IdKontekstu = (Int32)info.Values["IdKontekstu"].Value;
				base.OnSetState(info, mode);
			}

		}
		/// <summary>
		/// Criteria holding one IdRoli value. It selects the IdRoli fetch and supplies a RowVersion
		/// command for ICacheDependency.
		/// </summary>
		[Serializable]
		public class RolaCriteria : CriteriaBase, ICacheDependency
		{
			private Int32 fldIdRoli;
			private RolaCriteria() : base(typeof(RolaCriteria)) { }
			public Int32 IdRoli
			{
				get { return fldIdRoli; } set{ fldIdRoli = value; }
			}

			public RolaCriteria(Int32 idroli) : base(typeof(RolaCriteria))
			{
				IdRoli = idroli;
			}

			/// <summary>
			/// For IdRoli 9 this yields select [RowVersion] from [dbo].[uprDostepRoli] where
			/// IdRoli=9.
			/// </summary>
			public string GetCacheDepedencyCommand()
			{
				var sb = new StringBuilder();
				sb.Append("select [RowVersion] from [dbo].[uprDostepRoli] where ");
				sb.Append(" IdRoli="+IdRoli.ToString());
				return sb.ToString();
			}

			protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				info.AddValue("IdRoli", IdRoli);
				base.OnGetState(info, mode);
			}

			protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				// Restores IdRoli by unboxing the stored value before the base restores its own
				// state.
				IdRoli = (Int32)info.Values["IdRoli"].Value;
				base.OnSetState(info, mode);
			}

		}
		/// <summary>
		/// Criteria holding one IdUprawnienia value. It selects the IdUprawnienia fetch and
		/// supplies a RowVersion command for ICacheDependency.
		/// </summary>
		[Serializable]
		public class UprawnienieCriteria : CriteriaBase, ICacheDependency
		{
			private Int32 fldIdUprawnienia;
			private UprawnienieCriteria() : base(typeof(UprawnienieCriteria)) { }
			public Int32 IdUprawnienia
			{
				get { return fldIdUprawnienia; } set{ fldIdUprawnienia = value; }
			}

			public UprawnienieCriteria(Int32 iduprawnienia) : base(typeof(UprawnienieCriteria))
			{
				IdUprawnienia = iduprawnienia;
			}

			/// <summary>
			/// For IdUprawnienia 15 this yields select [RowVersion] from [dbo].[uprDostepRoli]
			/// where  IdUprawnienia=15.
			/// </summary>
			public string GetCacheDepedencyCommand()
			{
				var sb = new StringBuilder();
				sb.Append("select [RowVersion] from [dbo].[uprDostepRoli] where ");
				sb.Append(" IdUprawnienia="+IdUprawnienia.ToString());
				return sb.ToString();
			}

			protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				info.AddValue("IdUprawnienia", IdUprawnienia);
				base.OnGetState(info, mode);
			}

			protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				// Restores IdUprawnienia by unboxing the stored value before the base restores its
				// own state.
				IdUprawnienia = (Int32)info.Values["IdUprawnienia"].Value;
				base.OnSetState(info, mode);
			}

		}
		/// <summary>
		/// Criteria holding one IdWlasciwosci value. It selects the IdWlasciwosci fetch and
		/// supplies a RowVersion command for ICacheDependency.
		/// </summary>
		[Serializable]
		public class uprWlasciwoscKontekstuCriteria : CriteriaBase, ICacheDependency
		{
			private Int32 fldIdWlasciwosci;
			private uprWlasciwoscKontekstuCriteria() : base(typeof(uprWlasciwoscKontekstuCriteria)) { }
			public Int32 IdWlasciwosci
			{
				get { return fldIdWlasciwosci; } set{ fldIdWlasciwosci = value; }
			}

			public uprWlasciwoscKontekstuCriteria(Int32 idwlasciwosci) : base(typeof(uprWlasciwoscKontekstuCriteria))
			{
				IdWlasciwosci = idwlasciwosci;
			}

			/// <summary>
			/// For IdWlasciwosci 2 this yields select [RowVersion] from [dbo].[uprDostepRoli] where
			/// IdWlasciwosci=2.
			/// </summary>
			public string GetCacheDepedencyCommand()
			{
				var sb = new StringBuilder();
				sb.Append("select [RowVersion] from [dbo].[uprDostepRoli] where ");
				sb.Append(" IdWlasciwosci="+IdWlasciwosci.ToString());
				return sb.ToString();
			}

			protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				info.AddValue("IdWlasciwosci", IdWlasciwosci);
				base.OnGetState(info, mode);
			}

			protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				// Restores IdWlasciwosci by unboxing the stored value before the base restores its
				// own state.
				IdWlasciwosci = (Int32)info.Values["IdWlasciwosci"].Value;
				base.OnSetState(info, mode);
			}

		}

		#endregion

        #region ExecuteParentDataPortalMethod

        /// <summary>
        /// Routes untyped criteria to the typed fetch overloads. The test is an exact type match,
        /// so a subclass of a criteria class is not recognised. Such objects, SqlQueryCriteria and
        /// any other type fall through to the base implementation.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Fetch(object criteria)
        {
            // Calling GetType on a null criteria throws NullReferenceException before any branch
            // is taken.
            if (criteria.GetType() == typeof(AkcjaCriteria))
            {
                AkcjaCriteria crt = (AkcjaCriteria)criteria;
                DataPortal_Fetch(crt);
            }
            else if (criteria.GetType() == typeof(KontekstCriteria))
            {
                KontekstCriteria crt = (KontekstCriteria)criteria;
                DataPortal_Fetch(crt);
            }
            else if (criteria.GetType() == typeof(RolaCriteria))
            {
                RolaCriteria crt = (RolaCriteria)criteria;
                DataPortal_Fetch(crt);
            }
            else if (criteria.GetType() == typeof(UprawnienieCriteria))
            {
                UprawnienieCriteria crt = (UprawnienieCriteria)criteria;
                DataPortal_Fetch(crt);
            }
            else if (criteria.GetType() == typeof(uprWlasciwoscKontekstuCriteria))
            {
                uprWlasciwoscKontekstuCriteria crt = (uprWlasciwoscKontekstuCriteria)criteria;
                DataPortal_Fetch(crt);
            }
            else base.DataPortal_Fetch(criteria);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Private, so instances come only from the factories here or from the data portal.
        /// AllowNew lets bound controls call AddNew, which ends in AddNewCore.
        /// </summary>
        private uprDostepRolis()
        {
            AllowNew = true;
        }

        #endregion

        #region AddNewCore

        /// <summary>
        /// Called by the binding list's AddNew. It returns an item that is already part of the
        /// collection.
        /// </summary>
        protected override object AddNewCore()
		{
			object returnValue = AddNewCore_Generated();
			return returnValue;
		}
		private object AddNewCore_Generated()
		{
			uprDostepRoli item;
			// When the collection was loaded or created with criteria, the new row is created with
			// the same criteria; otherwise a plain child row is made.
			if(criteria!=null) item=uprDostepRoli.NewChild(criteria); else item=uprDostepRoli.NewChild();
			// The item is added before it is returned, so the caller receives an item the list
			// already holds.
			Add(item);
			return item;
		}

        #endregion

        #region ISavableExtended Members

        /// <summary>
        /// Explicit interface implementation that passes the completion callback to the base
        /// BeginSave unchanged.
        /// </summary>
        void SELTENIX.Core.Interfaces.ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> e)
        {
            base.BeginSave(e);
        }

		#endregion
	}

	#endregion


}
