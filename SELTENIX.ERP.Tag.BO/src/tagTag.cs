//--------------------------------------------------------------------------
// SELTENIX.ERP.Tag.BO.tagTag
// tagTag
// 
// Kod wygenerowany automatycznie, NIE ZMIENIAĆ !!! (i wykonaj synchronizację solucji)
// NIE DODAWAĆ PÓL - KOD W CZŚCIASTYCH KLASACH
//---------------------------------------------------------------------------
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Csla;
using Csla.Data;
using Csla.Validation;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.ERP.Tag.BO;
using SELTENIX.ERP.Tag.BO.DAL;
using SELTENIX.ERP.Tag.BO.Procedures;
using SELTENIX.ERP.Tag.BO.Properties;
using SELTENIX.ERP.Tag.BO.Schemas;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using Csla.Core.FieldManager;


namespace SELTENIX.ERP.Tag.BO
{
	[Serializable]
	public partial class tagTag : BOBase<tagTag>, ItagTag, SELTENIX.Core.Interfaces.IBusinessElement, SELTENIX.Core.Interfaces.IUid, SELTENIX.Core.Interfaces.IFieldsProvider
	{
		

		/// <summary>
		/// Nazwa w bazie na potrzeby aktualizacji referencji w tekście pola długiego
		/// </summary>
		public string NazwaOryginalna;
		
		#region Ctor

		/// <summary>
		/// Zwraca obiekt jako interfejs ItagTag.
		/// </summary>
		[Browsable(false)]
		public ItagTag IBusiness
		{
			// Returns this same instance typed as ItagTag, so callers can work with the tag
			// through its interface without a cast.
			get {return (ItagTag) this; }
		}

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private tagTag()
		{

		  
		}
		
		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt tagTag.
		/// </summary>
		/// <returns>A reference to the created <see cref="tagTag"/> object.</returns>
		public static tagTag New()
		{
		   
			// Every factory follows the same pattern. If RequireAuthenticationForAllMethods is
			// set, it returns null at once; unlike the Get methods, it does not check whether the
			// user is authenticated. On the server it builds the object directly; elsewhere it
			// goes through the CSLA data portal.
			tagTag obj = null;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  obj = new tagTag();
			  // DataPortal_Create runs ValidationRules.CheckRules. A fresh tag therefore already
			  // reports broken rules, such as the required Nazwa, before anyone edits it.
			  obj.DataPortal_Create();
			}
			else
				  obj = DataPortal.Create<tagTag>();
			// MarkClean clears the dirty flag left by object setup. A new tag counts as unchanged
			// until the user edits it, but it stays new, so Save_Generated will still insert it.
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Used when a caller already holds an open data context and wants this tag to share it
		/// instead of opening its own.
		/// </summary>
		internal static tagTag New(DAL.DaLinqDataContext ctx)
		{
		   
			tagTag obj = null;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  obj = new tagTag();
			  // Ctx is assigned before DataPortal_Create. Any later lazy child load or save on the
			  // server then reuses this context and its transaction rather than creating a new
			  // one.
			  obj.Ctx = ctx;
			  obj.DataPortal_Create();
			}
			else
				  obj = DataPortal.Create<tagTag>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		/// <returns>A reference to the created <see cref="tagTag"/> object.</returns>
		public static tagTag NewChild()
		{
		   
			// Same as New(), except the result is marked as a child. Its parent collection then
			// saves it, so it cannot be saved on its own as a root.
			tagTag obj = null;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  obj = new tagTag();
			  obj.DataPortal_Create();
			}
			else
				  obj = DataPortal.Create<tagTag>();
			// MarkAsChild must run on both server and client paths, because Save_Generated sends
			// child objects through DataPortal.Update instead of base.Save.
			obj.MarkAsChild();
			obj.MarkClean();
			return obj;
		}

		internal static tagTag NewChild(DAL.DaLinqDataContext ctx)
		{
		   
			tagTag obj = null;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  obj = new tagTag();
			  obj.Ctx = ctx;
			  obj.DataPortal_Create();
			}
			else
				  obj = DataPortal.Create<tagTag>();
			obj.MarkAsChild();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		/// <param name="criteria">Critea określające obiekt</param>
		/// <returns>A reference to the created <see cref="tagTag"/> object.</returns>
		internal static tagTag NewChild(CriteriaBase criteria)
		{
		   
			// Used by the parent list when it creates a tag that belongs to a specific list
			// criteria.
			tagTag obj = null;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  obj = new tagTag();
			  obj.DataPortal_Create();
			}
			else
				  obj = DataPortal.Create<tagTag>(criteria);
			obj.MarkAsChild();
			// Keeps the creating criteria on the tag. UstawIdTabeli tests this field for null
			// before copying TableId from the parent tagTags criteria, so tags made here receive
			// their table id on insert and update. Unlike the parameterless NewChild, MarkClean is
			// not called.
			obj.criteria = criteria;
			return obj;
		}

		/// <summary>
		/// Combines the criteria-based child creation with a shared data context; the criteria is
		/// stored after the object is built, as in the overload above.
		/// </summary>
		internal static tagTag NewChild(CriteriaBase criteria, DAL.DaLinqDataContext ctx)
		{
		   
			tagTag obj = null;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  obj = new tagTag();
			  obj.Ctx = ctx;
			  obj.DataPortal_Create();
			}
			else
				  obj = DataPortal.Create<tagTag>(criteria);

			obj.MarkAsChild();
			// Stored after creation on both paths, so client-created children also carry the
			// criteria that UstawIdTabeli checks before saving.
			obj.criteria = criteria;
			return obj;
		}

		/// <summary>
		/// Tworzy asynchronicznie nowy obiekt tagTag.
		/// </summary>
		/// <param name="handlercompleted">The completion callback method.</param>
		public static void BeginNew(EventHandler<DataPortalResult<tagTag>> handlercompleted)
		{
		  
			// The asynchronous creators wire their handlers before starting the portal call. Their
			// own handler is subscribed first, so it runs before the caller's handler sees the
			// object.
			DataPortal<tagTag> dp = new DataPortal<tagTag>();
			dp.CreateCompleted += (o, e) =>
			{
			  if (e.Object == null)
				  return;

			  // Mirrors the MarkClean in New(): a freshly created tag reaches the caller as not
			  // dirty.
			  e.Object.MarkClean();

			};
			dp.CreateCompleted += handlercompleted;
			#pragma warning disable 162
			// When authentication is required, the method returns before BeginCreate, so
			// handlercompleted is never invoked.
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods)
				return;

			dp.BeginCreate();
		}

		/// <summary>
		/// Tworzy asynchronicznie nowy obiekt tagTag.
		/// </summary>
		/// <param name="handlercompleted">The completion callback method.</param>
		public static void BeginNewChild(EventHandler<DataPortalResult<tagTag>> handlercompleted)
		{
		  
			DataPortal<tagTag> dp = new DataPortal<tagTag>();
			dp.CreateCompleted += (o, e) =>
			{
			  if (e.Object == null)
				  return;

			  // Marks the asynchronously created object as a child before the caller's handler
			  // runs. Unlike BeginNew, MarkClean is not called here.
			  e.Object.MarkAsChild();

			};
			dp.CreateCompleted += handlercompleted;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods)
				return;

			dp.BeginCreate();
		}

		/// <summary>
		/// Tworzy asynchronicznie nowy obiekt tagTag.
		/// </summary>
		/// <param name="handlercompleted">The completion callback method.</param>
		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<tagTag>> handlercompleted)
		{
		  
			DataPortal<tagTag> dp = new DataPortal<tagTag>();
			dp.CreateCompleted += (o, e) =>
			{
			  if (e.Object == null)
				  return;

			  e.Object.MarkAsChild();

			};
			dp.CreateCompleted += handlercompleted;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods)
				return;

			// The criteria goes to the portal create call, but it is not stored on the resulting
			// object here, unlike the synchronous NewChild(CriteriaBase).
			dp.BeginCreate(criteria);
		}

		#endregion

		#region Get

		/// <summary>
		/// Pobiera obiekt tagTag.
		/// </summary>
		/// <param name="criteria">Kryteria pobieranego obiektu tagTag.</param>
		/// <returns>A reference to the fetched <see cref="tagTag"/> object.</returns>
		internal static tagTag Get(CriteriaBase criteria)
		{
			tagTag obj = null;
			#pragma warning disable 162
			// Fetch methods refuse to return an object only when authentication is required and
			// the current CSLA user is not authenticated; in that case they return null.
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  obj = new tagTag();
			  // Reflection picks the private DataPortal_Fetch overload that matches the runtime
			  // type of criteria, for example SingleCriteria<tagTag, long>.
			  Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
			}
			else
			  obj = DataPortal.Fetch<tagTag>(criteria);

			// Storing criteria here lets UstawIdTabeli later take TableId from the parent list
			// when this fetched tag is saved.
			obj.criteria = criteria;
			// MarkOld clears IsNew and the dirty state, so a later Save takes the update branch in
			// Save_Generated instead of inserting a duplicate row.
			obj.MarkOld();
			return obj;
		}

		internal static tagTag Get(CriteriaBase criteria, DAL.DaLinqDataContext ctx)
		{
			tagTag obj = null;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  obj = new tagTag();
			  // With Ctx set, DataPortal_Fetch_Generated uses this shared context instead of
			  // creating and disposing its own.
			  obj.Ctx = ctx;
			  Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
			}
			else
			  obj = DataPortal.Fetch<tagTag>(criteria);

			obj.criteria = criteria;
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt tagTag.
		/// </summary>
		/// <param name="criteria">Kryteria pobieranego obiektu tagTag.</param>
		/// <returns>A reference to the fetched <see cref="tagTag"/> object.</returns>
		internal static tagTag GetChild(CriteriaBase criteria)
		{
			tagTag obj = null;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  obj = new tagTag();
			  Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
			}
			else
			  obj = DataPortal.Fetch<tagTag>(criteria);

			// Child fetches mark the object as a child before MarkOld, so the parent collection
			// owns saving and deleting it.
			obj.MarkAsChild();
			obj.criteria = criteria;
			obj.MarkOld();
			return obj;
		}

		internal static tagTag GetChild(CriteriaBase criteria, DAL.DaLinqDataContext ctx)
		{
			tagTag obj = null;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  obj = new tagTag();
			  obj.Ctx = ctx;
			  Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
			}
			else
			  obj = DataPortal.Fetch<tagTag>(criteria);

			obj.MarkAsChild();
			obj.criteria = criteria;
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt tagTag.
		/// </summary>
		/// <param name="criteria">Kryteria zapytania SQL pobieranego obiektu tagTag.</param>
		/// <returns>A reference to the fetched <see cref="tagTag"/> object.</returns>
		public static tagTag Get(SqlQueryCriteria criteria)
		{
			tagTag obj = null;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  obj = new tagTag();
			  // This overload calls DataPortal_Fetch(SqlQueryCriteria) directly. That path always
			  // opens its own context, so the context assigned in the ctx overload below is not
			  // used for the read itself.
			  obj.DataPortal_Fetch(criteria);
			}
			else
			  obj = DataPortal.Fetch<tagTag>(criteria);

			obj.criteria = criteria;
			obj.MarkOld();
			return obj;
		}

		internal static tagTag Get(SqlQueryCriteria criteria, DAL.DaLinqDataContext ctx)
		{
			tagTag obj = null;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  obj = new tagTag();
			  obj.Ctx = ctx;
			  obj.DataPortal_Fetch(criteria);
			}
			else
			  obj = DataPortal.Fetch<tagTag>(criteria);

			obj.criteria = criteria;
			obj.MarkOld();
			return obj;
		}

		#endregion

		#region Delete

		/// <summary>
		/// Usuwa obiekt tagTag.
		/// </summary>
		/// <param name="item">Usuwany obiekt tagTag.</param>
		public static void Delete(tagTag item)
		{
			#pragma warning disable 162
			// The static delete variants silently return when authentication is required and the
			// user is not authenticated; no exception is raised.
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
				return;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{

				// On the server this enters DataPortal_DeleteSelf. OnDataPortal_DeleteSelfBefore
				// then opens a fresh context, runs the delete inside a Required TransactionScope
				// and sets omit. The reference cleanup in OnDataPortalDeleteBefore always runs
				// before the tagTag row is removed.
				item.DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<tagTag>(item);
		}

		internal static void Delete(tagTag item, DAL.DaLinqDataContext ctx)
		{
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
				return;

			#pragma warning disable 162
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				// Ctx is set on the item, but the custom delete path in
				// OnDataPortal_DeleteSelfBeforeCustom creates its own data context for the actual
				// statements.
				item.Ctx = ctx;
				item.DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<tagTag>(item);
		}

		internal static void Delete(CriteriaBase criteria)
		{
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
				return;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				// This instance only hosts the reflective call. DataPortal_Delete(SingleCriteria)
				// fetches the real tag by id and deletes it, so the text cleanup still runs.
				tagTag obj = new tagTag();
				Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Delete", criteria);
			}
			else
				DataPortal.Delete<tagTag>(criteria);
		}


		internal static void Delete(CriteriaBase criteria, DAL.DaLinqDataContext ctx)
		{
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
				return;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  tagTag itemPlaceholder = new tagTag();
			  itemPlaceholder.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(itemPlaceholder, "DataPortal_Delete", criteria);
			}
			else
				DataPortal.Delete<tagTag>(criteria);
		}




		/// <summary>
		/// Zapisuje aktualny obiekt tagTag.
		/// </summary>
		public override tagTag Save()
		{
			tagTag rtn = null;
			#pragma warning disable 162
			// Save only proceeds when authentication is not required or the user is authenticated;
			// otherwise rtn stays null.
			if (!ConstantsBusinessEntities.RequireAuthenticationForAllMethods || Csla.ApplicationContext.User.IsAuthenticated)
				rtn = Save_Generated();
			//Odśwież poniższej zmienne
			this.Fetch(rtn);
			return rtn;
		}

		public tagTag Save_Generated()
		{
			// On the server the choice between insert and update follows IsNew. The update path
			// goes through DataPortal_Update, which wraps the generated update in a ReadCommitted
			// TransactionScope with a 600-second timeout.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				// DataPortal_ commands will call child DataPortal_ methods
				 if (this.IsNew) DataPortal_Insert(); else DataPortal_Update();
				return this;
			}
			else
			{
				tagTag rtn = null;
				if (!IsChild)
				{
					// A root object is saved through CSLA's BusinessBase.Save, which rejects child
					// objects. Children therefore take the DataPortal.Update branch below.
					rtn = base.Save();
				}
				else
				{
					rtn = DataPortal.Update<tagTag>(this);
				}
				return rtn;
			}
		}
		
		#endregion

		#region Delete

		/// <summary>
		/// Usuwa aktualny obiekt tagTag.
		/// </summary>
		public override void Delete()
		{
			#pragma warning disable 162
			// The instance delete is a no-op without authentication when authentication is
			// required; callers get no signal that nothing happened.
			if (!ConstantsBusinessEntities.RequireAuthenticationForAllMethods || Csla.ApplicationContext.User.IsAuthenticated)
			  Delete_Generated();
		}

		public void Delete_Generated()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				// The server path deletes immediately through DataPortal_DeleteSelf, the same
				// route as the static Delete(tagTag).
				this.DataPortal_DeleteSelf();
			}
			else
			  DataPortal.Delete<tagTag>(this);
		}
		
		#endregion


		#region Wywoływanie Get unikalnych

		/// <summary>
		/// Pobiera obiekt tagTag.
		/// </summary>
		/// <param name="id">The Id parameter of the tagTag to fetch.</param>
		/// <returns>A reference to the fetched <see cref="tagTag"/> object.</returns>
		public static tagTag Get(long id)
		{
			tagTag obj = null;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  obj = new tagTag();
			  // Fetching by id does not store any criteria on the object. A tag loaded this way
			  // has a null criteria field, so UstawIdTabeli leaves TableId unchanged for
			  // non-global tags.
			  obj.DataPortal_Fetch(new SingleCriteria<tagTag, long>(id));
			}
			else
			  obj = DataPortal.Fetch<tagTag>(new SingleCriteria<tagTag, long>(id));

			// MarkOld makes the loaded tag an existing record, so Save updates it by IdTagu.
			obj.MarkOld();
			return obj;
		}

		internal static tagTag Get(long id, DAL.DaLinqDataContext ctx)
		{
			tagTag obj = null;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  obj = new tagTag();
			  obj.Ctx = ctx;
			  obj.DataPortal_Fetch(new SingleCriteria<tagTag, long>(id));
			}
			else
			  obj = DataPortal.Fetch<tagTag>(new SingleCriteria<tagTag, long>(id));

			obj.MarkOld();
			return obj;
		}


		/// <summary>
		/// Pobiera obiekt tagTag.
		/// </summary>
		/// <param name="id">The Id parameter of the tagTag to fetch.</param>
		/// <returns>A reference to the fetched <see cref="tagTag"/> object.</returns>
		public static tagTag GetChild(long id)
		{
			tagTag obj = null;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  obj = new tagTag();
			  obj.DataPortal_Fetch(new SingleCriteria<tagTag, long>(id));
			}
			else
			  obj = DataPortal.Fetch<tagTag>(new SingleCriteria<tagTag, long>(id));

			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		internal static tagTag GetChild(long id, DAL.DaLinqDataContext ctx)
		{
			tagTag obj = null;
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
				return obj;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			  obj = new tagTag();
			  obj.Ctx = ctx;
			  obj.DataPortal_Fetch(new SingleCriteria<tagTag, long>(id));
			}
			else
			  obj = DataPortal.Fetch<tagTag>(new SingleCriteria<tagTag, long>(id));

			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}



		public void Fetch()
		{
			// Reloads the current row by IdTagu through the criteria-based Get. Fetch then copies
			// only the fields that differ into this instance.
			tagTag toFetch = tagTag.Get(new SingleCriteria<tagTag, long>(IdTagu));
			Fetch(toFetch);
		}

		
		#endregion

		#region Wywoływanie Get formy read only

		/// <summary>
		/// Builds a tag from a row already read by a data context, without going through the data
		/// portal and without the authentication check. DataPortal_Fetch(data) also records
		/// NazwaOryginalna.
		/// </summary>
		internal static tagTag Get(DAL.tagTag data)
		{
			tagTag obj = new tagTag();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static tagTag Get(DAL.tagTag data, DAL.DaLinqDataContext ctx)
		{
			tagTag obj = new tagTag();
			obj.Ctx = ctx;
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}


		internal static tagTag GetChild(DAL.tagTag data)
		{
			tagTag obj = new tagTag();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		internal static tagTag GetChild(DAL.tagTag data, DAL.DaLinqDataContext ctx)
		{
			tagTag obj = new tagTag();
			obj.Ctx = ctx;
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}





		/// <summary>
		/// Gdy to pole jest true, trwa asynchroniczne pobieranie tagInterWertykalnys.
		/// </summary>
		public bool BeginGettagInterWertykalnysIsRunning = false;

		/// <summary>
		/// Zapisuje asynchronicznie obiekt tagTag.
		/// </summary>
		/// <param name="handlercompleted">Metoda do wykonania po zakończeniu zapisu obiektu.</param>
		public void BeginSave(EventHandler<DataPortalResult<tagTag>> handlercompleted)
		{
		  #pragma warning disable 162
			// When authentication is required, BeginSave returns without ever calling
			// handlercompleted.
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods)
				return;

			// A tag with no changes is reported back synchronously as itself, with no error, and
			// no portal call is made.
			if (!IsDirty)
				handlercompleted(this, new DataPortalResult<tagTag>(this, null, null));
			else
			{
				// The save stops here when Validate returns false.
				if (!Validate(handlercompleted))
					return;

				DataPortal<tagTag> dp = new DataPortal<tagTag>();
				// Subscribed before the caller's handler, so this instance is refreshed from the
				// saved copy before the caller is notified.
				dp.UpdateCompleted += (o, result) =>
				{
					if(result.Object == null)
						return;
					Fetch(result.Object);
				};
				dp.UpdateCompleted += handlercompleted;
				dp.BeginUpdate(this);
			}
		}

		/// <summary>
		/// Metoda asynchronicznie pobiera obiekt tagTag.
		/// </summary>
		/// <param name="criteria">Kryteria pobieranego obiektu tagTag.</param>
		/// <param name="handlercompleted">Metoda wykonywana po zakończeniu pobierania obiektu.</param>
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<tagTag>> handlercompleted)
		{
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
			{
				// Authentication failures in the asynchronous getters are reported through the
				// handler as a SecurityException with a null object and null sender; no portal
				// call is made.
				handlercompleted(null, new DataPortalResult<tagTag>(null, new System.Security.SecurityException(Resources.UserNotAuthenticatedException), null));
				return;
			}

			DataPortal<tagTag> dp = new DataPortal<tagTag>();
			dp.FetchCompleted += (o, result) =>
			{
				if(result.Object == null)
					return;
				// Fetched objects are marked old before the caller's handler runs, so a following
				// save becomes an update.
				result.Object.MarkOld();
			};
			dp.FetchCompleted += handlercompleted;
	   		dp.BeginFetch(criteria);
		}

		/// <summary>
		/// Metoda asynchronicznie pobiera obiekt tagTag.
		/// </summary>
		/// <param name="criteria">Kryteria zapytania SQL pobieranego obiektu tagTag.</param>
		/// <param name="handlercompleted">Metoda wykonywana po zakończeniu pobierania obiektu.</param>
		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<tagTag>> handlercompleted)
		{
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
			{
				handlercompleted(null, new DataPortalResult<tagTag>(null, new System.Security.SecurityException(Resources.UserNotAuthenticatedException), null));
				return;
			}

			DataPortal<tagTag> dp = new DataPortal<tagTag>();
			dp.FetchCompleted += (o, result) =>
			{
				if(result.Object == null)
					return;
				result.Object.MarkOld();
			};
			dp.FetchCompleted += handlercompleted;
	   		dp.BeginFetch(criteria);
		}

		/// <summary>
		/// Usuwa asynchronicznie obiekt tagTag.
		/// </summary>
		/// <param name="item">Usuwany obiekt tagTag.</param>
		public static void BeginDelete(tagTag item, EventHandler<DataPortalResult<tagTag>> handlercompleted)
		{
			// Delegates straight to the data portal with no authentication check, unlike the
			// delete-by-id overload below.
			DataPortal.BeginDelete<tagTag>(item, handlercompleted);
		}
		
		/// <summary>
		/// Usuwa asynchronicznie obiekt tagTag.
		/// </summary>
		/// <param name="id">The Id of the tagTag to delete.</param>
		public static void BeginDelete(long id, EventHandler<DataPortalResult<tagTag>> handlercompleted)
		{
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
			{
				handlercompleted(null, new DataPortalResult<tagTag>(null, new System.Security.SecurityException(Resources.UserNotAuthenticatedException), null));
				return;
			}

			DataPortal<tagTag> dp = new DataPortal<tagTag>();
			dp.DeleteCompleted += handlercompleted;
			// On the server, delete-by-id reaches DataPortal_Delete(SingleCriteria). That method
			// fetches the tag and calls Delete on it, so the dependent text and link cleanup runs
			// as for an instance delete.
			dp.BeginDelete( new SingleCriteria<tagTag, long>(id));
		}


		/// <summary>
		/// Metoda asynchronicznie pobiera obiekt tagTag.
		/// </summary>
		/// <param name="criteria">Kryteria pobieranego obiektu tagTag.</param>
		/// <param name="handlercompleted">Metoda wykonywana po zakończeniu pobierania obiektu.</param>
		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<tagTag>> handlercompleted)
		{
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
			{
				handlercompleted(null, new DataPortalResult<tagTag>(null, new System.Security.SecurityException(Resources.UserNotAuthenticatedException), null));
				return;
			}

			DataPortal<tagTag> dp = new DataPortal<tagTag>();
			dp.FetchCompleted += (o, result) =>
			{
				if(result.Object == null)
					return;
				result.Object.MarkOld();
			};
			dp.FetchCompleted += handlercompleted;
	   		dp.BeginFetch(criteria);
		}

		/// <summary>
		/// Metoda asynchronicznie pobiera obiekt tagTag.
		/// </summary>
		/// <param name="id">The Id parameter of the tagTag to fetch.</param>
		/// <param name="handlercompleted">Metoda wykonywana po zakończeniu pobierania obiektu.</param>
		public static void BeginGet(long id, EventHandler<DataPortalResult<tagTag>> handlercompleted)
		{
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
			{
				handlercompleted(null, new DataPortalResult<tagTag>(null, new System.Security.SecurityException(Resources.UserNotAuthenticatedException), null));
				return;
			}

			DataPortal<tagTag> dp = new DataPortal<tagTag>();
			dp.FetchCompleted += (o, result) =>
			{
				if(result.Object == null)
					return;
				result.Object.MarkOld();
			};
			dp.FetchCompleted += handlercompleted;
	   		dp.BeginFetch(new SingleCriteria<tagTag, long>(id));
		}
		
		/// <summary>
		/// Pobiera w trybie asynchronicznym obiekt tagTag.
		/// </summary>
		/// <param name="id">The Id parameter of the tagTag to fetch.</param>
		public static void BeginGetChild(long id, EventHandler<DataPortalResult<tagTag>> handlercompleted)
		{
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
			{
				handlercompleted(null, new DataPortalResult<tagTag>(null, new System.Security.SecurityException(Resources.UserNotAuthenticatedException), null));
				return;
			}

			DataPortal<tagTag> dp = new DataPortal<tagTag>();
			dp.FetchCompleted += (o, result) =>
			{
				if(result.Object == null)
					return;
				// The fetched tag is marked as a child and then as old, matching the synchronous
				// GetChild(long).
				result.Object.MarkAsChild();
				result.Object.MarkOld();
			};
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(new SingleCriteria<tagTag, long>(id));
		}

		/// <summary>
		/// Pobiera asynchronicznie ponownie dane bieżącego obiektu tagTag.
		/// </summary>
		/// <param name="handlercompleted">Metoda wykonywana po zakończeniu pobierania obiektu.</param>
		public void BeginFetch(EventHandler<DataPortalResult<tagTag>> handlercompleted)
		{
			DataPortal<tagTag> dp = new DataPortal<tagTag>();
			dp.FetchCompleted += (o, result) =>
			{
				if(result.Object == null)
					return;
				// Copies the freshly fetched values into this existing instance instead of handing
				// back a separate object for the caller to swap in.
				Fetch(result.Object);
			};
			dp.FetchCompleted += handlercompleted;
	   		dp.BeginFetch(new SingleCriteria<tagTag, long>(IdTagu));
		}

		/// <summary>
		/// Pobiera asynchronicznie obiekt zależny tagInterWertykalnys.
		/// </summary>
		/// <param name="handlercompleted">Metoda wykonywana po zakończeniu pobierania obiektu.</param>
		public void BeginGettagInterWertykalnys(EventHandler<DataPortalResult<tagInterWertykalnys>> handlercompleted)
		{
			// The flag stays true from the request until the callback runs. It is cleared after
			// the child list is loaded, even when e.Object is null because of an error.
			BeginGettagInterWertykalnysIsRunning = true;
			tagInterWertykalnys.BeginGetChild(new tagInterWertykalnys.tagTagCriteria(IdTagu), (o, e) =>
			{
				// LoadProperty stores the loaded list without marking the tag dirty or running its
				// rules.
				LoadProperty<tagInterWertykalnys>(tagInterWertykalnysProperty, e.Object);
				BeginGettagInterWertykalnysIsRunning = false;
				if (handlercompleted != null)
					handlercompleted(this, e);
			});
		}

		#endregion






		#region Properties
		
				/// <summary>
		/// Pole: IdTagu- Klucz główny tagTag. 
		/// </summary>
		public long IdTagu 
		{
			// IdTagu has no setter. It is filled by LoadProperty from the row when fetched, or
			// from the stored procedure's output parameter after an insert.
			get {return GetProperty<long>(IdTaguProperty);}
		}
		/// <summary>
		/// Metadane pola IdTagu
		/// </summary>
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<long> IdTaguProperty = RegisterBusinessProperty<long>(typeof(tagTag), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<long>("IdTagu"));
		
		/// <summary>
		/// Pole: Nazwa-  
		/// </summary>
		public string Nazwa 
		{
			// Nazwa has four rules: it is required, at most 100 characters long, may not contain a
			// comma, and must be unique within the parent tagTags list. Comma-free names matter
			// because tags are joined with ", " in tagInterHoryzontalny.Tagi.
			get {return GetProperty<string>(NazwaProperty);}
			set {SetProperty<string>(NazwaProperty, value);}
		}
		/// <summary>
		/// Metadane pola Nazwa
		/// </summary>
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(tagTag), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("Nazwa"));
		
		/// <summary>
		/// Pole: TableId- Id tabeli w rejestrze tabel systemu. 
		/// </summary>
		public System.Nullable<long> TableId 
		{
			// Null means a global tag: UstawIdTabeli sets TableId to null before insert or update
			// whenever CzyGlobalny is true.
			get {return GetProperty<System.Nullable<long>>(TableIdProperty);}
			set {SetProperty<System.Nullable<long>>(TableIdProperty, value);}
		}
		/// <summary>
		/// Metadane pola TableId
		/// </summary>
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.Nullable<long>> TableIdProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(tagTag), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.Nullable<long>>("TableId"));
		
		/// <summary>
		/// Pole: CzySystemowy- Czy jest systemowy i nie wolno go wykasować. 
		/// </summary>
		public byte CzySystemowy 
		{
			get {return GetProperty<byte>(CzySystemowyProperty);}
			set {SetProperty<byte>(CzySystemowyProperty, value);}
		}
		/// <summary>
		/// Metadane pola CzySystemowy
		/// </summary>
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<byte> CzySystemowyProperty = RegisterBusinessProperty<byte>(typeof(tagTag), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<byte>("CzySystemowy"));
		
		/// <summary>
		/// Pole: tagInterWertykalnys- Zwraca obiekt zależny tagTag.
		/// </summary>
		public tagInterWertykalnys tagInterWertykalnys
		{
			get
			{
				#pragma warning disable 162
				// The child list loads lazily and only on the server, when nothing is loaded yet.
				// On the client it stays null until BeginGettagInterWertykalnys or a fetch fills
				// it.
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty<tagInterWertykalnys>(tagInterWertykalnysProperty) == null)

				{
					// An existing tag loads its links by IdTagu. A new tag gets an empty child
					// list built with the same criteria, because it has no rows yet.
					if (!this.IsNew) LoadProperty<tagInterWertykalnys>(tagInterWertykalnysProperty, tagInterWertykalnys.GetChild(new tagInterWertykalnys.tagTagCriteria(this.IdTagu), this.Ctx));
					else LoadProperty<tagInterWertykalnys>(tagInterWertykalnysProperty, tagInterWertykalnys.NewChild(new tagInterWertykalnys.tagTagCriteria(this.IdTagu), this.Ctx));
				}
				return GetProperty<tagInterWertykalnys>(tagInterWertykalnysProperty);
			}
			set { SetProperty<tagInterWertykalnys>(tagInterWertykalnysProperty, value); }
		}
		/// <summary>
		/// Metadane pola tagInterWertykalnys
		/// </summary>
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<tagInterWertykalnys> tagInterWertykalnysProperty = RegisterBusinessProperty<tagInterWertykalnys>(typeof(tagTag), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<tagInterWertykalnys>("tagInterWertykalnys"));

		/// <summary>
		/// Rejestruje metadane pola obiektu biznesowego.
		/// </summary>
		protected static SELTENIX.Core.Interfaces.BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, SELTENIX.Core.Interfaces.BusinessPropertyInfo<P> info)
		{
			// CSLA registers the property and returns the info object it was given, so casting
			// back to BusinessPropertyInfo<P> keeps the project-specific metadata type.
			return (SELTENIX.Core.Interfaces.BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		/// <summary>
		/// Nazwy pól obiektu tagTag.
		/// </summary>
		public static class PropertyNames
		{
			/// <summary>
			/// String constants for the field names, matching the names passed to
			/// RegisterBusinessProperty and those checked in FetchAsNew_Generated.
			/// </summary>
			public const string IdTagu = "IdTagu";
			public const string Nazwa = "Nazwa";
			public const string TableId = "TableId";
			public const string CzySystemowy = "CzySystemowy";
			public const string tagInterWertykalnys = "tagInterWertykalnys";
		}
		#endregion
		
		#region Wartości lokalizowane


		/// <summary>
		/// Customowy komunikat błędu walidacji adnotacyjnej dla warunku: Pole: Nazwa - wymagane.
		/// </summary>
		public static SELTENIX.Core.Interfaces.LocalizationKey lkNazwaWymagana = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Tag") {PurposeEnum = LocalizationPurposeEnum.Exceptions, Key = "tagTag.Nazwa.Wymagana", PL="Nazwa etykiety jest wymagana"};
		/// <summary>
		/// Customowy komunikat reguły biznesowej dla warunku: Pole: Nazwa - Musi byc unikatowa.
		/// </summary>
		public static SELTENIX.Core.Interfaces.LocalizationKey lkNazwaMusiBycUnikalna = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Tag") {PurposeEnum = LocalizationPurposeEnum.Exceptions, Key = "tagTag.Nazwa.MusiBycUnikalna", PL="Etykieta o takej nazwie jest na liście"};



		#endregion
		
		#region Exists

		/// <summary>
		/// A CSLA command object: the data portal carries IdTagu to the server, runs
		/// DataPortal_Execute there, and returns the command with Exists filled in.
		/// </summary>
		[Serializable()]
		public class ExistsCommand : CommandBase
		{
			public bool Exists;
			public long IdTagu;

			public ExistsCommand(long IdTagu)
			{
				this.IdTagu = IdTagu;
			}

			protected override void DataPortal_Execute()
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					var data = ctx.tagTags.Where(c => c.IdTagu == this.IdTagu);
					// Exists is true when at least one tagTag row has this IdTagu.
					this.Exists = data.Count() > 0;
				}
			}
		}

		public static bool Exists(long IdTagu)
		{
			var cmd = new ExistsCommand(IdTagu);
			cmd = Csla.DataPortal.Execute<ExistsCommand>(cmd);
			return cmd.Exists;
		}
		#endregion

		/// <summary>
		/// To jest ID obiektu.
		/// </summary>
		/// <returns>Id</returns>
		public override string ToString()
		{
				// Returns the key, not the name, so an unsaved tag, whose IdTagu has not been
				// loaded yet, prints 0.
				return this.IdTagu.ToString();
		}

		protected override object GetIdValue()
		{
			return IdTagu;
		}

		public object GetId()
		{
			return GetIdValue();
		}
		
		#region BusinessRules

		/// <summary>
		/// One static scheduler is shared by every tagTag instance. The asynchronous
		/// CzyNazwaUnikalna overload passes its database checks through it.
		/// </summary>
		private static SELTENIX.Core.Interfaces.ValidationScheduler validationScheduler = new SELTENIX.Core.Interfaces.ValidationScheduler();


		protected override void AddBusinessRules()
		{
			// The generated rules run first: maximum length 100 and required.
			// OnAddBusinessRulesAfter then adds the comma check and the in-list uniqueness check
			// on the same property.
			base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 100));
			base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringRequired, NazwaProperty);


			//Custom method OnAddBusinessRulesAfter
			OnAddBusinessRulesAfter();


		}
		
		#endregion

		#region IBusinessElement

		public FieldDataManager GetFields()
		{
			return FieldManager;
		}

		/// <summary>
		/// A public wrapper so code outside the class hierarchy, such as the static factories, can
		/// mark a tag as a child.
		/// </summary>
		public new void MarkAsChild()
		{
			base.MarkAsChild();
		}

		[Browsable(false)]
		public new bool IsChild
		{
			get { return base.IsChild; }
		}

		[Browsable(false)]
		public object Uid
		{
			// Uid is the boxed IdTagu, the same value that GetIdValue returns for CSLA identity.
			get { return GetIdValue(); }
		}

		/// <summary>
		/// Nazwa serves as the display text when the tag appears in lookups.
		/// </summary>
		public string LookupText
		{
			get { return Nazwa; }
		}

		public void DeleteEntity()
		{
			// Goes through the static Delete(tagTag), including its authentication check and its
			// server or portal routing.
			Delete(this);
		}

		public SELTENIX.Core.Interfaces.IBusinessElement SaveEntity()
		{
			// Save also refreshes this instance from the result, so the returned element and this
			// object carry the same values.
			return Save();
		}

		public SELTENIX.Core.Interfaces.IBusinessElement CloneEntity()
		{
			return base.Clone();
		}

		public void ReFetchEntity()
		{
			Fetch();
		}

		public bool IsEntityValid()
		{
			return IsValid;
		}

		public bool IsEntitySavable()
		{
			// Always reports true, whatever IsValid or IsDirty say.
			return true;
		}

		public bool IsEntityDirty()
		{
			return IsDirty;
		}

		public void BeginSave(EventHandler<DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
		{
			// Adapts the typed callback to the generic IBusinessElement one, passing on the same
			// object, error and user state.
			BeginSave(new EventHandler<DataPortalResult<tagTag>>((o, r) =>
				handler(o, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState))));
		}

		public void BeginReFetchEntity(EventHandler<DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
		{
			BeginFetch(new EventHandler<DataPortalResult<tagTag>>((o, r) =>
				handler(o, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState))));
		}

		#endregion

		#region DataPortal_xyz
		public void Fetch_Generated_DataPortal(tagTag data)
		{
			// SetProperty raises change notifications and runs the rules for each field. The final
			// MarkOld then clears the new and dirty state those setters leave behind.
			SetProperty<long>(IdTaguProperty, data.IdTagu);
			SetProperty<string>(NazwaProperty, data.Nazwa);
			SetProperty<System.Nullable<long>>(TableIdProperty, data.TableId);
			SetProperty<byte>(CzySystemowyProperty, data.CzySystemowy);
			this.MarkOld();
		}

		public void FetchThreadSafe_Generated(tagTag data)
		{
			// A quieter variant of the copy: LoadProperty skips rules and dirty tracking, and
			// MarkOld marks the result as an existing record.
			LoadProperty<long>(IdTaguProperty, data.IdTagu);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<System.Nullable<long>>(TableIdProperty, data.TableId);
			LoadProperty<byte>(CzySystemowyProperty, data.CzySystemowy);
			this.MarkOld();
		}

		public void FetchAsNew(tagTag data, string[] properties)
		{
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
				return;

			FetchAsNew_Generated(data, properties);
		}
		
		public void FetchAsNew_Generated(tagTag data, string[] properties)
		{
			// A null array copies every listed field. For example, {"Nazwa"} copies only the name.
			// IdTagu is never copied, so the target stays a new record and is inserted on save.
			if (properties == null || properties.Contains("Nazwa"))
				SetProperty<string>(NazwaProperty, data.Nazwa);
			if (properties == null || properties.Contains("TableId"))
				SetProperty<System.Nullable<long>>(TableIdProperty, data.TableId);
			if (properties == null || properties.Contains("CzySystemowy"))
				SetProperty<byte>(CzySystemowyProperty, data.CzySystemowy);
		}

		public override void Fetch(tagTag data)
		{
			#pragma warning disable 162
			if (ConstantsBusinessEntities.RequireAuthenticationForAllMethods && !Csla.ApplicationContext.User.IsAuthenticated)
				return;

			Fetch_Generated(data);
			// After copying, the tag is marked old, so values pulled from a saved copy do not
			// leave it dirty.
			this.MarkOld();
		}

		public void Fetch_Generated(tagTag data)
		{
			// Each field is set only when it differs, so unchanged fields raise no change
			// notifications and run no rules.
			if (!(IdTagu == data.IdTagu))
				SetProperty<long>(IdTaguProperty, data.IdTagu);
			if (!(Nazwa == data.Nazwa))
				SetProperty<string>(NazwaProperty, data.Nazwa);
			if (!(TableId == data.TableId))
				SetProperty<System.Nullable<long>>(TableIdProperty, data.TableId);
			if (!(CzySystemowy == data.CzySystemowy))
				SetProperty<byte>(CzySystemowyProperty, data.CzySystemowy);
			#pragma warning disable 162
			// On the client the copy ends with the scalar fields; the tagInterWertykalnys list is
			// taken over only on the server.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
				return;

			if (data.tagInterWertykalnys != null)
			{
				tagInterWertykalnys = data.tagInterWertykalnys;
			}

		}

		protected override void DataPortal_Create()
		{
			// Running every rule at creation marks the empty Nazwa as broken immediately, so a new
			// tag starts invalid until it is named.
			ValidationRules.CheckRules();
		}

		private void DataPortal_Create(CriteriaBase criteria)
		{
		}

		private void DataPortal_Fetch(SingleCriteria<tagTag, long> criteria)
		{
			// OnDataPortalFetchAfter sets NazwaOryginalna to the loaded name.
			// OnDataPortalUpdateAfter compares against it to detect a rename, and
			// OnDataPortalDeleteBefore uses it to strip the name from tag texts.
			DataPortal_Fetch_Generated(criteria);
			OnDataPortalFetchAfter();
		}

		internal void DataPortal_Fetch_Generated(SingleCriteria<tagTag, long> criteria)
		{
			// Without a shared context, a private one is created and disposed around the read. A
			// shared _Ctx stays open and is owned by whoever supplied it.
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_Generated(criteria, ctx);
				}
			}
			else
				DataPortal_Fetch_Generated(criteria, _Ctx);
		}

		private void DataPortal_Fetch_Generated(SingleCriteria<tagTag, long> criteria, DAL.DaLinqDataContext ctx)
		{
			// Single throws when no row has this id, so fetching a missing tag fails with an
			// exception instead of returning an empty object.
			DAL.tagTag data = ctx.tagTags.Where(p => p.IdTagu == criteria.Value).Single();
			LoadProperty<long>(IdTaguProperty, data.IdTagu);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<System.Nullable<long>>(TableIdProperty, data.TableId);
			LoadProperty<byte>(CzySystemowyProperty, data.CzySystemowy);
		}

		/// <summary>
		/// When the CSLA data portal invokes this method, the attribute wraps it in a
		/// TransactionScope.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			DataPortal_Insert_Generated();
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Insert_Generated()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Insert_Generated(ctx);
				}
			}
			else
				DataPortal_Insert_Generated(_Ctx);
		}

		internal void DataPortal_Insert_Generated(DAL.DaLinqDataContext ctx)
		{
			// UstawIdTabeli must run before the properties are read for addtagTag; otherwise a
			// global tag would be inserted with the table id it had before.
			OnDataPortalInsertBefore(ctx);
			System.Nullable<long> idTagu = null;
			// The stored procedure returns the new key through the ref parameter, which is then
			// loaded as IdTagu.
			ctx.addtagTag(ref idTagu, ReadProperty<string>(NazwaProperty), ReadProperty<System.Nullable<long>>(TableIdProperty), ReadProperty<byte>(CzySystemowyProperty));
			LoadProperty<long>(IdTaguProperty, idTagu.Value);
			// Children are saved after the parent row exists and share the same context, so the
			// new IdTagu is already in the database when they are written.
			if (ReadProperty<tagInterWertykalnys>(tagInterWertykalnysProperty) != null)
				ReadProperty<tagInterWertykalnys>(tagInterWertykalnysProperty).Save(ctx);
		}

		protected override void DataPortal_Update()
		{
			// OnDataPortal_UpdateBefore always sets omit and runs DataPortal_Update_Custom, which
			// calls DataPortal_Update_Generated inside a ReadCommitted scope with a 600-second
			// timeout. The fallback call below therefore does not run.
			bool omit = false;
			OnDataPortal_UpdateBefore(ref omit);
			if (!omit)
				DataPortal_Update_Generated();
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Update_Generated()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Update_Generated(ctx);
				}
			}
			else
				DataPortal_Update_Generated(_Ctx);
		}

		internal void DataPortal_Update_Generated(DAL.DaLinqDataContext ctx)
		{
			// The order is: set TableId, save the child links, update the row only if this tag
			// itself changed, then rewrite texts on rename. For example, renaming A to B turns
			// Tagi "X, A" into ", X, A," then ", X, B," and finally "X, B".
			OnDataPortalUpdateBefore(ctx);
			if (ReadProperty<tagInterWertykalnys>(tagInterWertykalnysProperty) != null)
				ReadProperty<tagInterWertykalnys>(tagInterWertykalnysProperty).Save(ctx);
			if (IsSelfDirty)
				ctx.updatetagTag(ReadProperty<long>(IdTaguProperty), ReadProperty<string>(NazwaProperty), ReadProperty<System.Nullable<long>>(TableIdProperty), ReadProperty<byte>(CzySystemowyProperty));
			OnDataPortalUpdateAfter(ctx);
		}

		protected override void DataPortal_DeleteSelf()
		{
			bool omit = false;
			// The same omit pattern as update: OnDataPortal_DeleteSelfBefore performs the delete
			// itself, in a fresh context and TransactionScope, before setting omit.
			OnDataPortal_DeleteSelfBefore(ref omit);
			if (!omit)
				DataPortal_DeleteSelf_Generated();
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_DeleteSelf_Generated()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_DeleteSelf_Generated(ctx);
				}
			}
			else
				DataPortal_DeleteSelf_Generated(_Ctx);
		}

		internal void DataPortal_DeleteSelf_Generated(DAL.DaLinqDataContext ctx)
		{
			// The cleanup runs before deletetagTag. For example, removing A from Tagi "A" yields
			// ","; trimming leaves an empty string, and that row is deleted. The
			// tagInterWertykalny links go next, and only then the tag row itself.
			OnDataPortalDeleteBefore(ctx);
			ctx.deletetagTag(ReadProperty<long>(IdTaguProperty));
			OnDataPortalDeleteAfter(ctx);
		}

		private void DataPortal_Delete(SingleCriteria<tagTag, long> uniqueIdentifier)
		{
			// Deleting by id loads the full tag first, so NazwaOryginalna is known and the
			// instance delete can remove the name from the dependent texts.
			tagTag item = Get(uniqueIdentifier.Value);
			item.Delete();
		}

		private void DataPortal_Delete(tagTag item)
		{
			item.DataPortal_DeleteSelf();
		}

		private void DataPortal_Fetch(DAL.tagTag data)
		{
			LoadProperty<long>(IdTaguProperty, data.IdTagu);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<System.Nullable<long>>(TableIdProperty, data.TableId);
			LoadProperty<byte>(CzySystemowyProperty, data.CzySystemowy);
			// Rows handed in from an existing query record the name baseline here as well, so
			// renames of list-loaded tags are detected on update.
			OnDataPortalFetchAfter();
		}

		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			DataPortal_Fetch_SqlQueryCriteria_Generated(value);
		}

		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
			// The criteria is kept on the object. The query always runs on a new, privately owned
			// context, and Single requires exactly one matching row.
			criteria = value;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DAL.tagTag data = ctx.ExecuteQuery<DAL.tagTag>("select * from [dbo].[tagTag] where " + value.SqlQuery).Single();
				LoadProperty<long>(IdTaguProperty, data.IdTagu);
				LoadProperty<string>(NazwaProperty, data.Nazwa);
				LoadProperty<System.Nullable<long>>(TableIdProperty, data.TableId);
				LoadProperty<byte>(CzySystemowyProperty, data.CzySystemowy);
			}
			OnDataPortalFetchAfter();
		}

		/// <summary>
		/// CSLA child data portal calls reuse the root-level methods, so children go through the
		/// same omit, transaction and cleanup logic.
		/// </summary>
		private void Child_Fetch(DAL.tagTag data)
		{
			DataPortal_Fetch(data);
		}

		private void Child_Insert()
		{
			// Insert for a child goes through DataPortal_Insert and so through UstawIdTabeli and
			// the child-list save.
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
		
		
		//Schema table definition
		/// <summary>
		/// Metoda zwraca schemat tablei definicję pól o stałych atrybutach w wersji read only
		/// </summary>
		/// <returns>Schemat tablei definicję pól o stałych atrybutach</returns>
		static public SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
		{
			// The table schema comes from a dictionary keyed by type in the project's Schema
			// class.
			return SELTENIX.ERP.Tag.BO.Schemas.Schema.Types[typeof(SELTENIX.ERP.Tag.BO.tagTag)];
		}
	}
}
