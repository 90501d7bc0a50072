/*
 * Represents one rapModul record, made of an IdModulu key and a Nazwa text of at most 150
 * characters, as a CSLA business object that can be created, loaded, saved and deleted. Most entry
 * points check ApplicationContext.LogicalExecutionLocation. On the server they call the
 * DataPortal_* methods in-process and reuse a supplied DaLinqDataContext when one is set;
 * elsewhere they go through DataPortal, either synchronously or as Begin* calls with a completion
 * handler. Writes use stored procedures or LINQ to SQL entities depending on
 * ConstantsBusinessEntities.CRUDbyProcedures, and the child rapRaports collection is saved in the
 * same context as the module row. Objects returned by the portal are copied back into the calling
 * instance through Fetch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Linq;
using System.Transactions;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Validation;
using Csla.Reflection;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.Interfaces;

using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Report.BO.DAL;
using SELTENIX.ERP.Report.BO.Schemas;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.CslaExtensions.Validation;

using Csla.Serialization;


using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Report.BO
{
	/// <summary>
	/// rapModul (editable root business object).
	/// </summary>
	/// <remarks>
	/// This is a generated <see cref="rapModul"/> business object.
	/// This class is an editable child object.
	/// </remarks>
	[Serializable]
	public class rapModul : BOBase<rapModul>, IBusinessElement, IUid, IFieldsProvider, IrapModul, IrapModulDal
	{

		#region FieldManager
		/// <summary>
		/// Exposes the CSLA field manager so code working through IFieldsProvider can read the
		/// stored property values without knowing this type.
		/// </summary>
		public Csla.Core.FieldManager.FieldDataManager GetFields()
		{
			return FieldManager;
		}
		#endregion

		#region Constants
		/// <summary>
		/// Counts the columns in FieldListSqlFormated, so a reader that holds several objects side
		/// by side can step its start index by this amount.
		/// </summary>
		public const int FieldCount				 = 2;
		/// <summary>
		/// The placeholder takes a table alias; with "m" it yields "m.IdModulu m_IdModulu ,m.Nazwa
		/// m_Nazwa". The column order matches the reader fetch, which reads IdModulu at startindex
		/// and Nazwa at startindex + 1.
		/// </summary>
		public const string FieldListSqlFormated = @"
{0}.IdModulu {0}_IdModulu
,{0}.Nazwa {0}_Nazwa";

		#endregion

		#region Attributes
		/// <summary>
		/// Localized message key whose text AddBusinessRules attaches to the 150-character limit on
		/// Nazwa.
		/// </summary>
		public static LocalizationKey lkNazwaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Report") {PurposeEnum = LocalizationPurposeEnum.Validation , Key = "rapModul.Nazwa.NieMozePrzekraczac150Znakow", PL = "Długość pola Nazwa nie może przekraczać 150 znaków"};

		public static BusinessPropertyInfo<long> IdModuluProperty						= RegisterBusinessProperty<long>(typeof(rapModul), new BusinessPropertyInfo<long>("IdModulu"));
		public static BusinessPropertyInfo<string> NazwaProperty						= RegisterBusinessProperty<string>(typeof(rapModul), new BusinessPropertyInfo<string>("Nazwa"));
		/// <summary>
		/// Holds the child report list; its getter loads it lazily on the server, and
		/// BeginGetrapRaports loads it on the client.
		/// </summary>
		public static BusinessPropertyInfo<rapRaports> rapRaportsProperty			= RegisterBusinessProperty<rapRaports>(typeof(rapModul), new BusinessPropertyInfo<rapRaports>("rapRaports"));
		
		/// <summary>
		/// Public flag that stays true from the start of BeginGetrapRaports until its completion
		/// callback runs, so callers can tell a child load is in progress.
		/// </summary>
		public bool BeginGetrapRaportsIsRunning = false;

		/// <summary>
		/// Wraps CSLA RegisterProperty and casts the result back, so each static property field
		/// keeps its BusinessPropertyInfo type.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Read-only, because the key is set only by LoadProperty during fetch or after an insert.
		/// </summary>
		public long IdModulu
		{
			get { return GetProperty(IdModuluProperty); }
		}

		public string Nazwa
		{
			get { return GetProperty(NazwaProperty); }
			set { SetProperty(NazwaProperty, value); }
		}

		public rapRaports rapRaports
		{
			get
			{
				// Loads the child list only on the server and only while it is still null, so it
				// is loaded once. On a client the getter returns whatever was loaded before, which
				// may be null.
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty(rapRaportsProperty) == null)
				{
					// An object that already exists fetches its reports by IdModulu. A new object
					// gets an empty child list built with the same criteria type.
					if (!IsNew)
						LoadProperty(rapRaportsProperty, SELTENIX.ERP.Report.BO.rapRaports.GetChild(new SELTENIX.ERP.Report.BO.rapRaports.rapModulCriteria(IdModulu), Ctx));
					else
						LoadProperty(rapRaportsProperty, SELTENIX.ERP.Report.BO.rapRaports.NewChild((CriteriaBase)new SELTENIX.ERP.Report.BO.rapRaports.rapModulCriteria(IdModulu), Ctx));
				}
				return GetProperty(rapRaportsProperty);
			}
			set { SetProperty(rapRaportsProperty, value); }
		}

		/// <summary>
		/// Explicit interface view of the child list. The setter's class cast throws
		/// InvalidCastException when given any IList that is not a rapRaports.
		/// </summary>
		IList<IrapRaport> IrapModul.rapRaports
		{
			get { return (IList<IrapRaport>)this.rapRaports; }
			set { this.rapRaports = (rapRaports)value; }
		}

		[Browsable(false)]
		public IrapModul IBusiness
		{
			get { return this; }
		}

		/// <summary>
		/// Re-exposes the protected CSLA child flag and marker publicly, so parent collections and
		/// factory code outside this class can mark and test child instances.
		/// </summary>
		[Browsable(false)]
		new public bool IsChild
		{
			get { return base.IsChild; }
		}

		new public void MarkAsChild()
		{
			base.MarkAsChild();
		}
		#endregion

		#region Constructors
        /// <summary>
        /// Private so that instances are built only by the static factory methods and the data
        /// portal.
        /// </summary>
        private rapModul()
		{
			// require use of factory method
		}
		#endregion
  		#region Validation
		#endregion

		#region Saving

		/// <summary>
		/// Save an object to the database.
		/// </summary>
		/// 
		public void BeginSave(EventHandler<DataPortalResult<rapModul>> handlercompleted)
		{
			
			
			// An unchanged object completes at once: the handler is invoked synchronously with
			// this instance and no error, and no portal call is made.
			if (!IsDirty)
			{
				handlercompleted(this,new DataPortalResult<rapModul>(this,null,null));
				return;
			}

			// Validate receives the handler; when it returns false the method stops here without
			// saving.
			if (!Validate(handlercompleted))
				return;

			DataPortal<rapModul> dp = new DataPortal<rapModul>();
			// This handler is subscribed before the caller's, and multicast handlers run in
			// subscription order. The saved object's values are therefore copied into this
			// instance before the caller's handler runs.
			dp.UpdateCompleted += (sender, result) =>
				{
					if (result.Object == null)
						return;
					Fetch(result.Object);
				};
			dp.UpdateCompleted += handlercompleted;
			dp.BeginUpdate(this);
		}
		#endregion

		#region Data Access

		/// <summary>
		/// MarkClean after creation keeps a freshly created object from reporting itself dirty
		/// until the user edits it.
		/// </summary>
		public static void BeginNew(EventHandler<DataPortalResult<rapModul>> handlercompleted)
		{
			DataPortal<rapModul> dp = new DataPortal<rapModul>();
			dp.CreateCompleted += (sender, result) =>
				{
					if (result.Object != null)
					{
						result.Object.MarkClean();
					}
					handlercompleted(sender, result);
				};
			
			dp.BeginCreate();
		}

		/// <summary>
		/// Same as BeginNew, but the created object is also marked as a child so that it is saved
		/// through its parent.
		/// </summary>
		public static void BeginNewChild(EventHandler<DataPortalResult<rapModul>> handlercompleted)
		{
			DataPortal<rapModul> dp = new DataPortal<rapModul>();
			dp.CreateCompleted += (sender, result) =>
				{
					if (result.Object != null)
					{
						result.Object.MarkAsChild();
						result.Object.MarkClean();
					}

					handlercompleted(sender, result);
				};


			dp.BeginCreate();
		}

		/// <summary>
		/// Passes the criteria to BeginCreate, so the portal creates the object with that criteria.
		/// </summary>
		public static void BeginNewChild(CriteriaBase criteria,EventHandler<DataPortalResult<rapModul>> handlercompleted)
		{
			DataPortal<rapModul> dp = new DataPortal<rapModul>();
			
			dp.CreateCompleted += (sender, result) =>
				{
					if (result.Object != null)
					{
						result.Object.MarkAsChild();
						result.Object.MarkClean();
					}

					handlercompleted(sender, result);
				};

			
			dp.BeginCreate(criteria);
		}

		/// <summary>
		/// On the server, MethodCaller calls the private DataPortal_Fetch overload that matches the
		/// criteria's runtime type; anywhere else, the data portal performs the fetch. The criteria
		/// are kept on the object, and MarkOld flags it as an existing record.
		/// </summary>
		internal static rapModul Get(CriteriaBase criteria)
		{
			rapModul s;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				s = new rapModul();
				MethodCaller.CallMethod(s, "DataPortal_Fetch", criteria);
			}
			else
				s = DataPortal.Fetch<rapModul>(criteria);
			s.criteria = criteria;
			s.MarkOld();
			return s;
		}


		/// <summary>
		/// Same as Get(criteria), except that on the server the supplied context is attached first,
		/// so the fetch reuses its connection instead of opening a new one.
		/// </summary>
		internal static rapModul Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			rapModul s;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				s = new rapModul();
				s.Ctx = ctx;
				MethodCaller.CallMethod(s, "DataPortal_Fetch", criteria);
			}
			else
				s = DataPortal.Fetch<rapModul>(criteria);
			s.criteria = criteria;
			s.MarkOld();
			return s;
		}

		/// <summary>
		/// Child variants additionally call MarkAsChild before MarkOld, so the object is saved as
		/// part of its parent.
		/// </summary>
		internal static rapModul GetChild(CriteriaBase criteria)
		{
			rapModul s;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				s = new rapModul();
				MethodCaller.CallMethod(s, "DataPortal_Fetch", criteria);
			}
			else
				s = DataPortal.Fetch<rapModul>(criteria);
			s.MarkAsChild();
			s.criteria = criteria;
			s.MarkOld();
			return s;
		}

		internal static rapModul GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			rapModul s;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				s = new rapModul();
				s.Ctx = ctx;
				MethodCaller.CallMethod(s, "DataPortal_Fetch", criteria);
			}
			else
				s = DataPortal.Fetch<rapModul>(criteria);
			s.MarkAsChild();
			s.criteria = criteria;
			s.MarkOld();
			return s;
		}


		/// <summary>
		/// Calls the SqlQueryCriteria fetch overload directly rather than through reflection,
		/// because the criteria type is known here.
		/// </summary>
		public static rapModul Get(SqlQueryCriteria criteria)
		{
			rapModul s;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				s = new rapModul();
				s.DataPortal_Fetch(criteria); 
			}
			else
				s = DataPortal.Fetch<rapModul>(criteria);
			s.criteria = criteria;
			s.MarkOld();
			return s;
		}

		internal static rapModul Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
		{
			rapModul s;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				s = new rapModul();
				s.Ctx = ctx;
				s.DataPortal_Fetch(criteria); 
			}
			else
				s = DataPortal.Fetch<rapModul>(criteria);
			s.criteria = criteria;
			s.MarkOld();
			return s;
		}


		/// <summary>
		/// The completion wrapper calls MarkOld on a successful result before handing it to the
		/// caller; on failure result.Object is null and is passed on unchanged.
		/// </summary>
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<rapModul>> handlercompleted)
		{
			DataPortal<rapModul> dp = new DataPortal<rapModul>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}

				handlercompleted(sender, result);
			};
			dp.BeginFetch(criteria);
		}


		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<rapModul>> handlercompleted)
		{
			DataPortal<rapModul> dp = new DataPortal<rapModul>();
			dp.FetchCompleted += (sender, result) =>
				{
					if (result.Object != null)
					{
						result.Object.MarkOld();
					}

					handlercompleted(sender, result);
				};
			dp.BeginFetch(criteria);
		}



		/// <summary>
		/// Sends the whole object to the portal for deletion, which reaches
		/// DataPortal_Delete(rapModul item).
		/// </summary>
		public static void BeginDelete(rapModul item,EventHandler<DataPortalResult<rapModul>> handlercompleted)
		{
			DataPortal.BeginDelete(item,handlercompleted);
		}

		/// <summary>
		/// Deletes by key without loading the object on the client; the portal receives a
		/// SingleCriteria that wraps the id.
		/// </summary>
		public static void BeginDelete(long  id, EventHandler<DataPortalResult<rapModul>> handlercompleted)
		{
			DataPortal<rapModul> dp = new DataPortal<rapModul>();
			dp.DeleteCompleted += handlercompleted;
			dp.BeginDelete(new SingleCriteria<rapModul,long>(id));
		}

		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<rapModul>> handlercompleted)
		{
			DataPortal<rapModul> dp = new DataPortal<rapModul>();
			dp.FetchCompleted += (sender, result) =>
				{
					if (result.Object != null)
					{
						result.Object.MarkOld();
					}

					handlercompleted(sender, result);
				};


			dp.BeginFetch(criteria);
		}
		
		
		
		public static void BeginGet(long  id, EventHandler<DataPortalResult<rapModul>> handlercompleted)
		{
			DataPortal<rapModul> dp = new DataPortal<rapModul>();
			dp.FetchCompleted += (sender, result) =>
				{
					if (result.Object != null)
					{
						result.Object.MarkOld();
					}

					handlercompleted(sender, result);
				};
			dp.BeginFetch(new SingleCriteria<rapModul,long>(id));
		}

		/// <summary>
		/// Marks the result both as a child and as old, so it can be placed in a parent collection
		/// straight away.
		/// </summary>
		public static void BeginGetChild(long  id, EventHandler<DataPortalResult<rapModul>> handlercompleted)
		{
			DataPortal<rapModul> dp = new DataPortal<rapModul>();
			dp.FetchCompleted += (sender, result) =>
				{
					if (result.Object != null)
					{
						result.Object.MarkAsChild();
						result.Object.MarkOld();
					}

					handlercompleted(sender, result);
				};


			dp.BeginFetch(new SingleCriteria<rapModul,long>(id));
		}

		/// <summary>
		/// Reloads this instance from storage by its own IdModulu. On success the fetched values
		/// are copied in through Fetch before the handler runs, so the handler sees the refreshed
		/// object.
		/// </summary>
		public void BeginFetch(EventHandler<DataPortalResult<rapModul>> handlercompleted)
		{
			DataPortal<rapModul> dp = new DataPortal<rapModul>();
			dp.FetchCompleted += (sender, result) =>
				{
					if (result.Object != null)
					{
						Fetch(result.Object);
					}

					handlercompleted(sender, result);
				};

			
			dp.BeginFetch(new SingleCriteria<rapModul,long>(this.IdModulu));

		}

		#endregion

        #region Factory Contructors
		/// <summary>
		/// Display text used for lookups, which is just Nazwa; a null Nazwa gives a null lookup
		/// text.
		/// </summary>
		public string LookupText
		{
		    get
		    {
		        string luValue = Nazwa;
		        return luValue;
		    }
		}
  

		#region Factory Methods


		/// <summary>
		/// Factory method. Creates a new <see cref="rapModul"/> object, which is saved to the database.
		/// </summary>
		new public static rapModul New()
		{
		    // While WorkaroundSmartAssemblySilverlightFail is set, each factory in this block
		    // skips construction and returns null.
		    rapModul s = null;
			if (WorkaroundSmartAssemblySilverlightFail){}
		    else
		    {
				s = new rapModul();
				// Runs DataPortal_Create in-process, which evaluates the validation rules, and
				// then clears the dirty state.
				s.DataPortal_Create();
				
				s.MarkClean();
			}
			return s;
		    
		}

		/// <summary>
		/// Attaches the caller's context before creation, so later data access by this instance
		/// uses that context.
		/// </summary>
		internal static rapModul New(DaLinqDataContext ctx)
		{
			rapModul s = null;
			if (WorkaroundSmartAssemblySilverlightFail){}
		    else
		    {
				s = new rapModul();
				s.Ctx = ctx;
				s.DataPortal_Create();
				
				s.MarkClean();
			}
			return s;
		    
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="rapModul"/> object as child of its parent broject
		/// </summary>
		new public static rapModul NewChild()
		{
		    rapModul s = null;
			if (WorkaroundSmartAssemblySilverlightFail){}
		    else
		    {
				s = new rapModul();
				s.DataPortal_Create();
				s.MarkAsChild();
				s.MarkClean();
		    }
			return s;
		    
		}
  
		internal static rapModul NewChild(DaLinqDataContext ctx)
		{
		    rapModul s = null;
			if (WorkaroundSmartAssemblySilverlightFail){}
		    else
		    {
				s = new rapModul();
				s.Ctx = ctx;
				s.DataPortal_Create();
				
				s.MarkAsChild();
				s.MarkClean();
		    }
			return s;
		    
		}

		/// <summary>
		/// MethodCaller routes this to DataPortal_Create(CriteriaBase), which sets nothing. Unlike
		/// the overloads without criteria, this one does not call MarkClean, and it stores the
		/// criteria on the object.
		/// </summary>
		internal static rapModul NewChild(CriteriaBase criteria)
		{
		    rapModul s = null;
			if (WorkaroundSmartAssemblySilverlightFail){}
		    else
		    {
				s = new rapModul();
				MethodCaller.CallMethod(s, "DataPortal_Create", criteria);
				s.MarkAsChild();
				s.criteria = criteria;
		    }
			return s;
		    
		}
  
		internal static rapModul NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
		    rapModul s = null;
			if (WorkaroundSmartAssemblySilverlightFail){}
		    else
		    {
				s = new rapModul();
				s.Ctx = ctx;
				MethodCaller.CallMethod(s, "DataPortal_Create",criteria);
				s.MarkAsChild();
				s.criteria = criteria;
		    }
			return s;
		    
		}

		#endregion
		#endregion

		#region Factory Methods

		/// <summary>
		/// Factory method. Loads a <see cref="rapModul"/> object, based on given parameters.
		/// </summary>
		/// <param name="id">The IdModulu parameter of the rapModul to fetch.</param>
		new public static rapModul Get(long id)
		{
		    rapModul s = null;
			if (WorkaroundSmartAssemblySilverlightFail){}
		    else
		    {
				// On a client the instance created here is replaced by the portal's result; it is
				// filled directly only on the server.
				s = new rapModul();
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					s.DataPortal_Fetch(new SingleCriteria<rapModul,long>(id)); 
				}
				else
					s = DataPortal.Fetch<rapModul>(new SingleCriteria<rapModul,long>(id));
				s.MarkOld();	
			}
			return s;
		    
		}

		/// <summary>
		/// On the server this overload sets the context and fetches through MethodCaller with a
		/// SingleCriteria built from the id; off the server it behaves like Get(id).
		/// </summary>
		public static rapModul Get(long id, DaLinqDataContext ctx)
		{
		    rapModul s = null;
			if (WorkaroundSmartAssemblySilverlightFail){}
		    else
		    {
				s = new rapModul();
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					s.Ctx = ctx;
					SingleCriteria<rapModul,long> criteria = new SingleCriteria<rapModul,long>(id);
					MethodCaller.CallMethod(s, "DataPortal_Fetch", criteria);
				}
				else
					s = DataPortal.Fetch<rapModul>(new SingleCriteria<rapModul,long>(id));
				s.MarkOld();
			}
			return s;
		    
		}

		public static rapModul GetChild(long id)
		{
		    rapModul s = null;
			if (WorkaroundSmartAssemblySilverlightFail){}
		    else
		    {
				s = new rapModul();
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					SingleCriteria<rapModul,long> criteria = new SingleCriteria<rapModul,long>(id);	
					MethodCaller.CallMethod(s, "DataPortal_Fetch", criteria);
				}
				else
					s = DataPortal.Fetch<rapModul>(new SingleCriteria<rapModul,long>(id));
				s.MarkAsChild();
				s.MarkOld();	
			}
			return s;
		    
		}

		internal static rapModul GetChild(long id, DaLinqDataContext ctx)
		{
		    rapModul s = null;
			if (WorkaroundSmartAssemblySilverlightFail){}
		    else
		    {
				s = new rapModul();
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					s.Ctx = ctx;
					SingleCriteria<rapModul,long> criteria = new SingleCriteria<rapModul,long>(id);	
					MethodCaller.CallMethod(s, "DataPortal_Fetch", criteria);
				}
				else
					s = DataPortal.Fetch<rapModul>(new SingleCriteria<rapModul,long>(id));
				s.MarkAsChild();
				s.MarkOld();
			}
			return s;
		    
		}

		/// <summary>
		/// Factory method. Reloads a <see cref="rapModul"/> object, based on the same object
		/// </summary>
		new public void Fetch()
		{
		    
		    // Builds a fresh copy by key and copies its values into this instance, so references
		    // held elsewhere see the reloaded data.
		    rapModul s = Get(new SingleCriteria<rapModul,long>(IdModulu));
		    Fetch(s);
		    
		}

		/// <summary>
		/// Builds an object from a DAL row that has already been read, with no database call, and
		/// marks it as an existing record.
		/// </summary>
		internal static rapModul Get(IrapModulDal data)
		{
		    rapModul s = new rapModul();
		    s.DataPortal_Fetch(data);
			s.MarkOld();
			return s;
		    
		}

		internal static rapModul Get(IrapModulDal data, DaLinqDataContext ctx)
		{
		    rapModul s = new rapModul();
			s.Ctx = ctx;
		    s.DataPortal_Fetch(data);
			s.MarkOld();
			return s;
		    
		}

		internal static rapModul GetChild(IrapModulDal data)
		{
		    rapModul s = new rapModul();
		    s.DataPortal_Fetch(data);
			s.MarkAsChild();
			s.MarkOld();
			return s;
		    
		}

		internal static rapModul GetChild(IrapModulDal data, DaLinqDataContext ctx)
		{
		    rapModul s = new rapModul();
			s.Ctx = ctx;
		    s.DataPortal_Fetch(data);
			s.MarkAsChild();
			s.MarkOld();
			return s;
		    
		}
		#endregion

		#region Uid

		/// <summary>
		/// Gives the key, boxed, as a generic identifier for IUid consumers.
		/// </summary>
		[Browsable(false)]
		public object Uid
		{
			get { return GetIdValue(); }
		}
		#endregion


		/// <summary>
		/// Returns a <see cref="String" /> that represents the current <see cref="Object" />.
		/// </summary>
		/// <returns>
		/// A <see cref="String" /> that represents the current <see cref="Object" />.
		/// </returns>
		public override string ToString()
		{
			// The text form is the key alone, e.g. IdModulu 42 gives "42".
			return IdModulu.ToString();
		}
  
		/// <summary>
		/// CSLA uses this value for identity; GetId and Uid return the same boxed IdModulu.
		/// </summary>
		protected override object GetIdValue()
		{
			return IdModulu;
		}
	    

		public object GetId()
		{
			return GetIdValue();
		}
        
		
		
		
		#region Prywatne struktury dla budowania zapytań criteria


		#endregion
		
		/// <summary>
		/// Runs the existence check through the data portal and reads the flag back from the
		/// command object the portal returns.
		/// </summary>
		public static bool Exists(long IdModulu)
		{
			ExistsCommand command = new ExistsCommand(IdModulu);
			command = DataPortal.Execute(command);
			return command.Exists;
		}
		
		/// <summary>
		/// Serializable command that carries the key to the data portal and brings the Exists
		/// result back.
		/// </summary>
		[Serializable()]
		public class ExistsCommand : CommandBase
		{
			public bool Exists;
			public long IdModulu;

			public ExistsCommand(long IdModulu)
			{
				this.IdModulu		= IdModulu;
			}

			[DoNotObfuscate]
			protected override void DataPortal_Execute()
			{
				// Opens its own context for this check and disposes it afterwards; the result is
				// true when at least one row has that key.
				using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					var query = ctx.rapModuls.Where(c => c.IdModulu == IdModulu);
					Exists = (query.Count() > 0);
				}
			}
		}
		#region Validation
		/// <summary>
		/// Nazwa longer than 150 characters breaks a rule whose message is the localized key text.
		/// </summary>
		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaProperty, 150, lkNazwaStringMaxLengthRuleKey.Localize())); 

		}
		#endregion

		#region Fetch

		/// <summary>
		/// Sets both values through SetProperty, so the normal property-change handling applies,
		/// then marks the object as existing.
		/// </summary>
		public void Fetch_Generated_DataPortal(rapModul data)
		{
			SetProperty(IdModuluProperty, data.IdModulu);
			SetProperty(NazwaProperty, data.Nazwa);
			MarkOld();
		}

		/// <summary>
		/// Uses LoadProperty, which in CSLA bypasses rule checks and change notification, then
		/// marks the object as existing.
		/// </summary>
		public void FetchThreadSafe_Generated(rapModul data)
		{
			LoadProperty(IdModuluProperty, data.IdModulu);
			LoadProperty(NazwaProperty, data.Nazwa);
			MarkOld();
		}


		/// <summary>
		/// Copies values from another object into this one without touching IdModulu, so the target
		/// keeps its own identity.
		/// </summary>
		public void FetchAsNew(rapModul data,string[] properties)
		{
			if (WorkaroundSmartAssemblySilverlightFail){}
			else
				this.FetchAsNew_Generated(data,properties);
		}


		/// <summary>
		/// A null list copies every supported property, which here is only Nazwa. With a list such
		/// as {"IdModulu"} nothing is copied, because only PropertyNames.Nazwa is tested.
		/// </summary>
		public void FetchAsNew_Generated(rapModul data, string[] properties)
		{
			if (properties == null || properties.Contains(PropertyNames.Nazwa))
			SetProperty(NazwaProperty,data.Nazwa);
		}

 
		/// <summary>
		/// After the values are copied, the object is marked as existing and takes over the
		/// source's WasNew flag, so a later update knows whether it came from an insert.
		/// </summary>
		public override void Fetch(rapModul data)
		{
            if (WorkaroundSmartAssemblySilverlightFail) { }
            else
                this.Fetch_Generated(data);
            MarkOld();
            WasNew = data.WasNew;
		}
	  
		public void Fetch_Generated(rapModul data)
		{
			// Only values that differ are set, which avoids property changes for equal values.
			if (IdModulu != data.IdModulu)
				SetProperty(IdModuluProperty,data.IdModulu);
			if (Nazwa != data.Nazwa)
				SetProperty(NazwaProperty,data.Nazwa);
			
			// On the server the child list is not copied, so the server-side lazy load stays in
			// charge of it.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				return;

			// A null child list in the source leaves the current list in place rather than
			// clearing it.
			if (data.rapRaports != null)
			{
			this.rapRaports = data.rapRaports;
			}
		}
		#endregion


		#region Schema/Table Definition

		/// <summary>
		/// Looks the table description up in the shared Schema registry by this type.
		/// </summary>
		public static ITable SchemaTableDefinition()
		{
			return Schema.Types[typeof(rapModul)];
		}
		#endregion



		#region LazyLoad childrens
		/// <summary>
		/// Loads the child report list asynchronously for this module's IdModulu.
		/// </summary>
		public void BeginGetrapRaports(EventHandler<DataPortalResult<rapRaports>> handlercompleted)
		{
			BeginGetrapRaportsIsRunning = true;
			rapRaports.BeginGetChild(new rapRaports.rapModulCriteria(IdModulu), (o, e) =>
			{
				// The result is stored with LoadProperty, so the object is not marked dirty. On an
				// error e.Object may be null, and the property is then set to null. The flag is
				// cleared before the handler is called.
				LoadProperty(rapModul.rapRaportsProperty, e.Object);
				BeginGetrapRaportsIsRunning = false;
				if (handlercompleted != null)
				handlercompleted(this, e);
			});
		}
		#endregion


		
		#region Data Access

		/// <summary>
		/// Loads default values for the <see cref="rapModul"/> object properties.
		/// </summary>
		[DoNotObfuscate]
		protected override void DataPortal_Create()
		{
			// Evaluates the rules at creation, so broken rules are known before any value is
			// entered.
			if (WorkaroundSmartAssemblySilverlightFail){}
		    else
		    {
				ValidationRules.CheckRules();

			}
			
		}
		#region Load Properties
		/// <summary>
		/// Builds a new, clean object from DAL data. Only Nazwa is taken over and IdModulu stays at
		/// its default, so the result is inserted as a new row when saved.
		/// </summary>
		public static rapModul New(IrapModulDal data)
		{
			rapModul s = new rapModul();
			s.LoadProperties(data);
			s.MarkClean();//zostawiam to, zeby w przypadku uzywania metody LoadProperties by działo sie dokladnie to samo
			return s;
		}

		/// <summary>
		/// Only Nazwa is loaded; the key is left untouched, so this can fill an existing object
		/// without changing its identity.
		/// </summary>
		public void LoadProperties(IrapModulDal data)
		{
			
			NazwaProperty.Load(this, data.Nazwa);
		}

		/// <summary>
		/// Rules are checked only when asked for, which lets callers load several values and
		/// validate once at the end.
		/// </summary>
		public void LoadProperties(IrapModulDal data, bool checkRules)
		{
			LoadProperties(data);
			if (checkRules)
				ValidationRules.CheckRules();
		}
		#endregion
		
		/// <summary>
		/// Loads a <see cref="rapModul"/> object from the database, based on given IdModulu.
		/// </summary>
		/// <param name="criteria">The IdModulu of the rapModul to fetch.</param>
		[DoNotObfuscate]
		private void DataPortal_Fetch(SingleCriteria<rapModul, long> criteria)
		{
			if (WorkaroundSmartAssemblySilverlightFail){}
		    else
				DataPortal_Fetch_Generated(criteria);
		}
		
		internal void DataPortal_Fetch_Generated(SingleCriteria<rapModul, long> criteria)
		{
		    // Without a shared context, this method opens one for this read only and closes the
		    // connection in the finally block, even when the fetch throws. With a shared context
		    // it reuses that context's connection.
		    if (this._Ctx == null)
		    {
		        using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
		        {
		            try
		            {
		                DataPortal_Fetch_Generated(criteria, ctx);
		            }
		            finally
		            {
		                if (ctx.Connection.State == ConnectionState.Open)
		                    ctx.Connection.Close();
		            }
		        }
		    }
		    else
		    {
		        DataPortal_Fetch_Generated(criteria, _Ctx);
		    }
		}


	    /// <summary>
	    /// A missing row raises LocalizationKeyException with lkElementNotFound rather than
	    /// returning an empty object.
	    /// </summary>
	    void DataPortal_Fetch_Generated(SingleCriteria<rapModul, long> criteria, DaLinqDataContext ctx)
		{
			//[dbo].[rapModul]
			DAL.rapModul dane = ctx.rapModuls.
				Where(p => p.IdModulu == criteria.Value)
				.FirstOrDefault();
            if (dane == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

			LoadProperty(IdModuluProperty, dane.IdModulu);
			LoadProperty(NazwaProperty, dane.Nazwa);
		}

		/// <summary>
		/// Insert an instance of <see cref="rapModul"/> object.
		/// </summary>
		[DoNotObfuscate]
		protected override void DataPortal_Insert()
		{
			if (WorkaroundSmartAssemblySilverlightFail){}
		    else
				DataPortal_Insert_Generated();
		}

		protected void DataPortal_Insert_Generated()
		{
		    // Without a caller's context the insert runs in its own transaction scope and context.
		    // The object's _Ctx points to that context only for the duration of the call and is
		    // reset in the finally block, so the object never keeps a disposed context.
		    if (this._Ctx == null)
		    {
		        using (var transaction = TransactionScopeNew(BoOperationEnum.Insert))
		        {
		            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
		            {
		                _Ctx = ctx;
		                try
		                {
		                    DataPortal_Insert_Generated(ctx);
		                }
		                finally
		                {
		                    _Ctx = null;
		                    if (ctx.Connection.State == ConnectionState.Open)
		                        ctx.Connection.Close();
		                }
		            }
                    // The permission check runs after the write but before Complete; if it throws,
                    // the scope is disposed without Complete and the insert is rolled back.
                    BoServerPermissions.CheckOne(this, "Create");
		           
					transaction.Complete();
		        }
		    }
		    else
		    {
		        // With a shared context, the permission check follows the write, and the caller's
		        // transaction decides whether the write is kept.
		        DataPortal_Insert_Generated(_Ctx);
                BoServerPermissions.CheckOne(this, "Create");
		    }
            // WasNew tells the permission check in a later update to test "Create" rather than
            // "Update".
            WasNew = true;
		}

	    internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
	    {
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Insert_Procedure_Generated(ctx);
			else
				DataPortal_Insert_Entity_Generated(ctx);
	    }

		internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
		{
			
			// The procedure returns the new key through the ref argument. If it leaves the value
			// null, IdModulu.Value throws InvalidOperationException.
			long? IdModulu = default(long?);
			// The current user's id is passed as an int; int.Parse throws FormatException if
			// UserId is not numeric.
			ctx.addrapModul(ref IdModulu, ReadProperty(NazwaProperty), int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
			LoadProperty(IdModuluProperty,IdModulu.Value);

			// The module row is written and its key loaded before the child reports are saved, in
			// the same context.
			if (ReadProperty(rapRaportsProperty) != null)
			ReadProperty(rapRaportsProperty).Save(ctx);
			
		}

		internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
		{
			// Change tracking is switched on so that InsertOnSubmit and SubmitChanges can work
			// with this context.
			ctx.ObjectTrackingEnabled = true;
			DAL.rapModul tmpCountry = new DAL.rapModul();
			tmpCountry.IdModulu = ReadProperty(IdModuluProperty);
			tmpCountry.Nazwa = ReadProperty(NazwaProperty);
			
			ctx.rapModuls.InsertOnSubmit(tmpCountry);
			ctx.SubmitChanges();
			// Copies IdModulu from the entity after SubmitChanges, so any value that SubmitChanges
			// wrote back into the entity replaces the one sent.
			LoadProperty(IdModuluProperty,tmpCountry.IdModulu);
			
			if (ReadProperty(rapRaportsProperty) != null)
			ReadProperty(rapRaportsProperty).Save(ctx);
			
		}
		/// <summary>
		/// Updates in the database all changes made to the <see cref="rapModul"/> object.
		/// </summary>
		[DoNotObfuscate]
		protected override void DataPortal_Update()
		{
			if (WorkaroundSmartAssemblySilverlightFail){}
		    else
				DataPortal_Update_Generated();
		}

		/// <summary>
		/// Uses the same transaction and context handling as the insert. The permission checked
		/// afterwards is "Create" when WasNew is set and "Update" otherwise.
		/// </summary>
		protected void DataPortal_Update_Generated()
		{
		    if (this._Ctx == null)
		    {
		        using (var transaction = TransactionScopeNew(BoOperationEnum.Update))
		        {
		            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
		            {
		                _Ctx = ctx;
		                try
		                {
		                    DataPortal_Update_Generated(ctx);
		                }
		                finally
		                {
		                    _Ctx = null;
		                    if (ctx.Connection.State == ConnectionState.Open)
		                        ctx.Connection.Close();
		                }
		            }
					if (WasNew)
					{
						BoServerPermissions.CheckOne(this, "Create");
					}
					else
					{
						BoServerPermissions.CheckOne(this, "Update");
					}
					transaction.Complete();
		        }
		    }
		    else
		    {
		        DataPortal_Update_Generated(_Ctx);
				if (WasNew)
				{
					BoServerPermissions.CheckOne(this, "Create");
				}
				else
				{
					BoServerPermissions.CheckOne(this, "Update");
				}
		    }
            
		}
	    internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
	    {
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Update_Procedure_Generated(ctx);
			else
				DataPortal_Update_Entity_Generated(ctx);
            
	    }

		internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
		{
			// Unlike insert, the child reports are saved first. The module row is written only
			// when the module's own fields changed, so a change in the children alone does not
			// update this row.
			if (ReadProperty(rapRaportsProperty) != null)
			ReadProperty(rapRaportsProperty).Save(ctx);

			if (this.IsSelfDirty)
			{
				ctx.updaterapModul(
				ReadProperty(IdModuluProperty),
				ReadProperty(NazwaProperty), int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
			}
		}

		internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
		{
			if (ReadProperty(rapRaportsProperty) != null)
			ReadProperty(rapRaportsProperty).Save(ctx);
			

			if (this.IsSelfDirty)
			{
				ctx.ObjectTrackingEnabled=true;
				// Single throws when the key matches no row, or more than one row, which aborts
				// the update.
				DAL.rapModul tmpCountry = (from o in ctx.rapModuls
				where o.IdModulu == IdModulu
				select o).Single();
					tmpCountry.IdModulu = ReadProperty(IdModuluProperty);
				tmpCountry.Nazwa = ReadProperty(NazwaProperty);
				ctx.SubmitChanges();
				LoadProperty(IdModuluProperty,tmpCountry.IdModulu);
			}
		}
		/// <summary>
		/// Self deletes the <see cref="rapModul"/> object from database.
		/// </summary>
		[DoNotObfuscate]
		protected override void DataPortal_DeleteSelf()
		{
			if (WorkaroundSmartAssemblySilverlightFail){}
		    else
				DataPortal_DeleteSelf_Generated();
		}


		protected void DataPortal_DeleteSelf_Generated()
		{
			// Permission is checked before anything is deleted, so a denied delete never touches
			// the database.
			BoServerPermissions.CheckOne(this, "Delete");
		    if (this._Ctx == null)
		    {
		        // Uses the same own-context, transaction and _Ctx handling as insert and update;
		        // the delete is committed only if no exception escapes.
		        using (var transaction = TransactionScopeNew(BoOperationEnum.Delete))
		        {
		            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
		            {
		                _Ctx = ctx;
		                try
		                {
		                    DataPortal_DeleteSelf_Generated(ctx);
		                }
		                finally
		                {
		                    _Ctx = null;
		                    if (ctx.Connection.State == ConnectionState.Open)
		                        ctx.Connection.Close();
		                }
		            }
		            
		            transaction.Complete();
		        }
		    }
		    else
		    {
		        DataPortal_DeleteSelf_Generated(_Ctx);
		    }
		}

		internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
		{
			// A non-editable object refuses deletion with a BussinesException whose text lists
			// each entry of __messages on its own line.
			if (!IsEditable)
			{
				StringBuilder strb = new StringBuilder();
				foreach (IGinaMessage m in __messages)
				{
					strb.AppendLine(m.Message);
				}

				throw new BussinesException(strb.ToString());
			}
			
			// Calls DataPortal_SkasujPowiazaneZalaczniki for this key before the module row itself
			// is removed with deleterapModul.
			DataPortal_SkasujPowiazaneZalaczniki(ctx, IdModulu);
			ctx.deleterapModul(ReadProperty(IdModuluProperty));
		}
		#endregion

		#region Old Style Fetch I Insert
		[DoNotObfuscate]
		private void DataPortal_Delete(SingleCriteria<rapModul, long> uniqueIdentifier)
		{
			// Deletion by key loads the object first, so the delete path with its editability and
			// permission checks runs on a fully loaded instance.
			rapModul tmp = rapModul.Get(uniqueIdentifier.Value);
			tmp.Delete();
		}

		[DoNotObfuscate]
		private void DataPortal_Delete(rapModul item)
		{
			item.DataPortal_DeleteSelf();
		}


        /// <summary>
        /// Loads both the key and Nazwa from a DAL row, unlike LoadProperties, which takes only
        /// Nazwa.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(IrapModulDal data)
        {
            LoadProperty(rapModul.IdModuluProperty, data.IdModulu);
            LoadProperty(rapModul.NazwaProperty, data.Nazwa);
			
        }


		#endregion
		#region Old Style Fetch

		/// <summary>
		/// Reads a row at startindex and startindex + 1, so several objects can share one reader
		/// row. For example, startindex 2 reads columns 2 and 3.
		/// </summary>
		public static rapModul Get(SqlDataReader datareader, int startindex)
		{
			rapModul s = new rapModul();
			s.DataPortal_Fetch(datareader, startindex);
			s.MarkOld();
			return s;
		}

		public static rapModul GetChild(SqlDataReader datareader, int startindex)
		{
			rapModul s = new rapModul();
			s.DataPortal_Fetch(datareader, startindex);
			s.MarkAsChild();
			s.MarkOld();
			return s;
		}

		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
		{
				LoadProperty(rapModul.IdModuluProperty, (long) datareader[startindex + 0]);
			// A database NULL in the Nazwa column becomes a null string; the key column is cast
			// directly to long and must not be NULL.
			LoadProperty(rapModul.NazwaProperty, datareader[startindex + 1] == DBNull.Value ? null : (string) datareader[startindex + 1]);
		}

		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			if (WorkaroundSmartAssemblySilverlightFail){}
		    else
				DataPortal_Fetch_SqlQueryCriteria_Generated(value);
		}


        /// <summary>
        /// Stores the criteria and reads the first row that the SqlQuery condition matches; no
        /// match throws lkElementNotFound.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
            criteria = value;
			using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DAL.rapModul dane = ctx.ExecuteQuery<DAL.rapModul>("select * from [dbo].[rapModul] where " + value.SqlQuery).FirstOrDefault();
                if (dane == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

                LoadProperty(rapModul.IdModuluProperty, dane.IdModulu);
				LoadProperty(rapModul.NazwaProperty, dane.Nazwa);
			}
		}
		#endregion


        #region Old Style FetchChild InsertChild

        /// <summary>
        /// The Child_* methods let the CSLA child portal reuse the same fetch, insert, update and
        /// delete paths as root objects.
        /// </summary>
        private void Child_Fetch(IrapModulDal data)
        {
            DataPortal_Fetch(data);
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



        
		/// <summary>
		/// Receives the criteria-based NewChild calls through MethodCaller; it sets no values, so
		/// those objects keep their defaults.
		/// </summary>
		[DoNotObfuscate]
		private void DataPortal_Create(CriteriaBase criteria)
		{

		}
	



        #region Save via Bo
        /// <summary>
        /// After saving, the returned object's values are copied into this instance, so callers
        /// holding this reference see the stored key.
        /// </summary>
        public override rapModul Save()
        {
            rapModul result = null;
			if (WorkaroundSmartAssemblySilverlightFail){}
			else
				result = Save_Generated();
            Fetch(result);
            return result;
        }
        
        #endregion
        #region Save
        public rapModul Save_Generated()
        {
            // On the server the save runs in-process: IsNew selects insert or update, and the same
            // instance is returned.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                if (IsNew)
                    DataPortal_Insert();
                else
                    DataPortal_Update();

                return this;
            }

            rapModul savedResult = null;
            // A root goes through the CSLA base Save; a child is sent straight to
            // DataPortal.Update, because the base Save refuses child objects.
            if (!IsChild)
            {
                savedResult = base.Save();
            }
            else
            {
                savedResult = DataPortal.Update<rapModul>(this);
            }

            return savedResult;
        }
        #endregion

        #region Delete
        /// <summary>
        /// On the server the object deletes itself in-process; elsewhere the portal receives the
        /// object.
        /// </summary>
        public static void Delete(rapModul item)
        {
            if (WorkaroundSmartAssemblySilverlightFail) return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.DataPortal_DeleteSelf();
            }
            else
                DataPortal.Delete<rapModul>(item);
        }

        /// <summary>
        /// Attaches the caller's context to the item, so the delete joins that context instead of
        /// opening its own transaction.
        /// </summary>
        internal static void Delete(rapModul item, DaLinqDataContext ctx)
        {
            if (WorkaroundSmartAssemblySilverlightFail) return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else
                DataPortal.Delete<rapModul>(item);
        }

        internal static void Delete(CriteriaBase criteria)
        {
            if (WorkaroundSmartAssemblySilverlightFail) return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                rapModul s = new rapModul();
                // The cast to object binds the call to a DataPortal_Delete overload that takes
                // object, not to either typed overload in this class.
                s.DataPortal_Delete((object)criteria);
            }
            else
                DataPortal.Delete<rapModul>(criteria);
        }

        internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            if (WorkaroundSmartAssemblySilverlightFail) return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                rapModul s = new rapModul();
                s.Ctx = ctx;
                // MethodCaller picks the DataPortal_Delete overload by the runtime type of the
                // criteria, for example the SingleCriteria overload for a key.
                MethodCaller.CallMethod(s, "DataPortal_Delete", criteria);
            }
            else
                DataPortal.Delete<rapModul>(criteria);
        }

        public override void Delete()
        {
            if (WorkaroundSmartAssemblySilverlightFail){}
		    else
				Delete_Generated();
        }

        /// <summary>
        /// Runs the deletion immediately, whether in-process or through the portal; it does not
        /// only mark the object as deleted.
        /// </summary>
        public void Delete_Generated()
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                DataPortal_DeleteSelf();
                return;
            }
            DataPortal.Delete<rapModul>(this);

        }
		#endregion


        #region ExtendedIBusinessElement

        public bool IsEntityValid()
        {
            var result = IsValid;
            return result;
        }
        public SELTENIX.Core.Interfaces.IBusinessElement SaveEntity()
        {
            var result = this.Save();
            return result;
        }
        /// <summary>
        /// Always reports the object as savable; validity is checked separately by IsEntityValid.
        /// </summary>
        public bool IsEntitySavable()
        {
            var result = true;
            return result;
        }
        public bool IsEntityDirty()
        {
            return IsDirty;
        }

        #region BeginSave IBusinessElement
        /// <summary>
        /// Adapts the typed BeginSave for IBusinessElement callers by rewrapping the object, error
        /// and user state in a result of the interface type.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
        {
             BeginSave((object o, DataPortalResult<rapModul> r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }
        #endregion
        #region Delete IBusinessElement
        public void DeleteEntity()
        {
            Delete(this);
        }
        #endregion

        #region Factory
        /// <summary>
        /// Creates a copy of this <see cref="rapModul"/> object.
        /// </summary>
        public SELTENIX.Core.Interfaces.IBusinessElement CloneEntity()
        {
            // Returns a copy made by the CSLA base Clone.
            var result = base.Clone();
            return result;
        }
        #endregion

        #region ReFetchEntity IBusinessElement

        /// <summary>
        /// Reloads this instance synchronously by its key.
        /// </summary>
        public void ReFetchEntity()
        {
            Fetch();
        }
  
        /// <summary>
        /// Asynchronous reload; the typed result is rewrapped for IBusinessElement handlers.
        /// </summary>
        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            BeginFetch((o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        #endregion

        #endregion

        /// <summary>
        /// Property name constants; FetchAsNew_Generated compares the requested names with these.
        /// </summary>
        public static class PropertyNames
        {
            public const string IdModulu = "IdModulu";
            public const string Nazwa = "Nazwa";
            public const string rapRaports = "rapRaports";
        }

    }
}
