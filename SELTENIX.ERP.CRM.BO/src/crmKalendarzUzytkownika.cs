/*
 * CSLA business object for one row keyed by IdKalendarza and IdUzytkownika, holding Nazwa, a
 * nullable Kolor, a CzyZaznaczony flag, a crmKalendarz lookup and a Uzytkownik login that is
 * loaded but never stored. Static factories either call the private DataPortal_ methods directly
 * when code already runs on the server, or go through the CSLA DataPortal. They then set the
 * object state with MarkOld, MarkAsChild or MarkClean. Writes use a DaLinqDataContext that is
 * either shared through _Ctx or opened per call inside a TransactionScope. After a save or
 * refresh, the returned copy is poured back into the caller's instance through Fetch(data).
 */
namespace SELTENIX.ERP.CRM.BO
{
  #region << Using >>
  using System;
	using System.ComponentModel;
	using System.Linq;
	using Csla;
	using Csla.Serialization;
	using Csla.Serialization.Mobile;
	using Csla.Core;
	using Csla.Core.FieldManager;
	using Csla.Security;
	using Csla.Validation;
	using Csla.Data;
	using Csla.Reflection;
	using SELTENIX.ERP.CslaExtensions.Validation;
	using SELTENIX.Core.Interfaces;
	using SELTENIX.Core.Interfaces.Schema;
	using static SELTENIX.Core.Interfaces.Ops;
  using System.Data.Linq;
  using System.Data.Linq.Mapping;
	using SELTENIX.ERP.CRM.Interfaces;
  using SELTENIX.ERP.CRM.BO.DAL;
  using SELTENIX.ERP.CRM.BO;
  using SELTENIX.ERP.CRM.BO.Schemas;
  using SELTENIX.ERP.CRM.BO.Simple;
  using System.Data;
  using System.Data.SqlClient;
  using System.Transactions;
  using SmartAssembly.Attributes;
	using SELTENIX.ERP.CslaExtensions;
  using SELTENIX.ERP.Biblioteka.Interfaces;

	#endregion

  /// <summary>
	/// GENERATED AUTOMATICALLY. 
	/// Represents business object <see cref="crmKalendarzUzytkownika">crmKalendarzUzytkownika</see> which extends business base <see cref="BOBase{crmKalendarzUzytkownika}"/> <br />
	/// Note that methods marked as thread-safe are thread safe only against one instance of that business object.
	/// That means that two threads cannot operate on one instance at the same time but can operate on different instances.
	/// </summary>
  [Serializable]
	public class crmKalendarzUzytkownika : BOBase<crmKalendarzUzytkownika>, IBusinessElement, IUid, IFieldsProvider, IcrmKalendarzUzytkownika, IcrmKalendarzUzytkownikaDal, ISimpleObjectProvider{

    #region << Constants >>

    /// <summary>
    /// Represents count of not-inherited persistent fields. Used in queries as expected result columns number.
    /// </summary>
    public const int FieldCount = 5;

    /// <summary>
    /// Represents part of SQL query with SELECT keyword. Containing all <see cref="BOInfoField.DbRelation"/> defined fields. Use this only if you want to override query string.<br/>
    /// This query is formated to be used with two parameters: {0} - Table name; {1} - Schema name.
    /// </summary>
    public const string FieldListSqlFormated =
@"
{0}.IdKalendarza {0}_IdKalendarza
,{0}.IdUzytkownika {0}_IdUzytkownika
,{0}.Nazwa {0}_Nazwa
,{0}.Kolor {0}_Kolor
,{0}.CzyZaznaczony {0}_CzyZaznaczony";

    #endregion

    #region DataAnnotations -> VMProperty


    #endregion

    #region IFieldsProvider interface methods

    /// <summary>
    /// Exposes <see cref="FieldDataManager"/> object that stores all fields data. Note that exposed object is automatically disposed after execution of data portal methods and cannot be referenced elsewhere - consistently with other fields in BO.
    /// </summary>
    public Csla.Core.FieldManager.FieldDataManager GetFields()
    {
      // Returns this instance's own CSLA FieldManager, which holds the values behind every
      // registered property, including Uzytkownik and the crmKalendarz lookup.
      return FieldManager;
    }

    #endregion

    #region IBusinessElement interface methods

  /// <summary>
  /// Represent object as child. Child IBusinessElement does not paticipate in persistence operations, for example Entity will not be saved if you call SaveEntity() on it. <br/>Experimental and use with care.
  /// </summary>
  public new void MarkAsChild()
  {
    // Hides the protected CSLA method behind a public one, so code outside the class can flag an
    // instance as a child. Save_Generated then sends such an instance through DataPortal.Update
    // instead of base.Save.
    base.MarkAsChild();
  }

  /// <summary>
  /// Marks object as not dirty.
  /// </summary>
  public new void MarkClean()
  {
    // Public wrapper over the protected CSLA MarkClean. The New factories call it last, so a
    // freshly created object whose rules were just checked does not start out dirty.
    base.MarkClean();
  }

    /// <summary>
    /// Property that returns True if current instance was created by GetChild() or NewChild() method, otherwise returns False.
    /// </summary>
    [Browsable(false)]
    public new bool IsChild
    {
      // Reads the CSLA child flag. Save_Generated branches on it to choose DataPortal.Update for
      // children and base.Save for roots.
      get { return base.IsChild; }
    }

    /// <summary>
    /// Returns type and value of id property.
    /// </summary>
    [Browsable(false)]
    public object Uid
    {
      get
      {
        // Returns a new PrimaryKeysCriteria built from both key values on every read, not a cached
        // value.
        return this.GetIdValue();
      }
    }
    
    /// <summary>
    /// Returns string representation of business object. Useful for displaying particular object as a string such as in GridView. May be overrided.
    /// </summary>
    public string LookupText
    {
      get
      {
        // Uses Nazwa as the display text, so an entry without a name yields null here, while
        // ToString shows IdKalendarza instead.
        string result = this.Nazwa;
        #region << after toString >>
		
		        #endregion
		return result;
      }
    }

    /// <summary>
    /// Deletes object on server. Requires Remove permissions.
    /// </summary>
    public void DeleteEntity()
    {
      #region << Before Remove >>
		
		        #endregion
		// Calls the static Delete factory, which removes the row at once: directly on the server,
		// through DataPortal.Delete elsewhere. It does not only mark the object deleted until the
		// next save.
		Delete(this);
      #region << After Remove >>

      #endregion
    }
    
    /// <summary>
    /// Saves business object to database when object is valid. Depends on object state tracking it may <b>Insert</b>, <b>Update</b> or <b>DeleteSelf</b>. Requires additionally <b>Create</b> or <b>Edit</b> permissions.
    /// </summary>
    public IBusinessElement SaveEntity()
    {
			#region << Before Save >>
		
		        #endregion		
      // Goes through the overridden Save below. Besides returning the saved object, that also
      // refreshes this instance from it through Fetch(data).
      var result = Save();
      #region << After Save >>

      #endregion
      return result;
    }

    /// <summary>
    /// Creates clone of BO including state. This is the same as ICloneable.Clone method.
    /// </summary>
    public IBusinessElement CloneEntity()
    {
      #region << Before Clone >>
		
		        #endregion
		

      // Uses CSLA Clone, which copies the object graph with its field values and state flags, so
      // the copy can be edited and saved on its own.
      var result = Clone();
      #region << After Clone >>
		
		        #endregion
		return result;
    }

    /// <summary>
    /// Refetches data from database by current object primary keys.
    /// </summary>
    public void ReFetchEntity()
     {
      #region << Before ReFetch >>
		
		        #endregion
		// Re-reads the row by the current key values and copies it into this instance. It throws
		// the element-not-found exception when no row has those keys.
		Fetch();
      #region << After ReFetch >>

      #endregion
    }

    /// <summary> 
    /// Return <value>true</value> if business object passed all validation rules, otherwise returns <value>false</value>. 
    /// </summary>
    /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
    public bool IsEntityValid()
    {
      // Reflects the broken rules registered in AddBusinessRules, including the per-calendar
      // uniqueness rule on IdUzytkownika.
      return IsValid;
    }

    /// <summary> 
    /// Return <value>true</value> if business object is saveable - passed all validation rules and user have sufficency permissions, otherwise returns <value>false</value>. 
    /// </summary>
    /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
    public bool IsEntitySavable()
    {
			#region << Before CanSave >>
		
		        #endregion		
      // The flag starts true and nothing in this method changes it. The result therefore does not
      // depend on IsValid or permissions; permissions are enforced later by BoServerPermissions
      // inside the data methods.
      var sv = true;
#region << After CanSave >>

		        #endregion

		return sv;
    }

    /// <summary> 
    /// Return <value>true</value> if business object has changed, otherwise returns <value>false</value>. 
    /// </summary>
    /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
    public bool IsEntityDirty()
    {
      // CSLA IsDirty also counts child objects. The update methods instead test IsSelfDirty, so a
      // change found only in children issues no write for this row.
      return IsDirty;
    }    

    /// <summary>
    /// Saves business object asynchronously to database when object is valid. Depends on object state tracking it may <b>Insert</b>, <b>Update</b> or <b>DeleteSelf</b>. Requires additionally <b>Create</b> or <b>Edit</b> permissions. Thread-safe.
    /// </summary>
    public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
    {
      // Adapts the typed callback. The typed BeginSave below does the work, and its object, error
      // and user state are rewrapped as DataPortalResult of IBusinessElement for the caller.
      BeginSave(new EventHandler<DataPortalResult<crmKalendarzUzytkownika>>((o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState))));
    }

    /// <summary>
    /// Resets object to original values by fetching data from database asynchronously. Requires Read permissions. Thread-safe.
    /// </summary>
    public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
    {
      // Wraps the handler the same way as BeginSave and delegates to BeginFetch, which refreshes
      // this instance before the handler runs.
      BeginFetch((o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
    }
		
    #endregion

    #region Interfaces

    /// <summary>
    /// Returns this same instance typed as its interface; no separate wrapper object is created.
    /// </summary>
    [Browsable(false)]
    public IcrmKalendarzUzytkownika IBusiness { get { return this; } }

    #endregion

    #region Factory Methods

		/// <summary>
    /// Factory method. Creates a new object.
    /// </summary>
    public static crmKalendarzUzytkownika New()
    {
		  crmKalendarzUzytkownika result = null;
			#region << Factory New Before >>
		
		        #endregion
	
	// Builds the object in-process rather than through the data portal, so DataPortal_Create runs
	// wherever the caller is; it only evaluates rules against the default values.
	result = new crmKalendarzUzytkownika();
    result.DataPortal_Create();
    #region << Factory New After >>
		
		        #endregion
	// Clears the dirty flag after the rules ran, so an untouched new object reports IsDirty false
	// even when it already has broken rules.
	result.MarkClean();
    return result;
    }

	
	internal static crmKalendarzUzytkownika New(DaLinqDataContext ctx)
    {
		  crmKalendarzUzytkownika result = null;
			#region << Factory New Before >>
		
		        #endregion
	
	result = new crmKalendarzUzytkownika();
      // Hands over the caller's data context before creation. The data methods in this class look
      // for a shared context in _Ctx before opening their own.
      result.Ctx = ctx;
     result.DataPortal_Create();
    #region << Factory New After >>
		
		        #endregion
	result.MarkClean();
    return result;
    }


    /// <summary>
    /// Factory method. Creates a new child object.
    /// </summary>
    /// <returns>A reference to the created child <see cref="crmKalendarzUzytkownika"/> object.</returns>
    public static crmKalendarzUzytkownika NewChild()
    {
		  crmKalendarzUzytkownika result = null;
			#region << Factory New Before >>
		
		        #endregion
	
	result =  new crmKalendarzUzytkownika();
    result.DataPortal_Create();
	// Flags the object as a child before MarkClean, so a later save goes through DataPortal.Update
	// or the parent's child portal instead of a root save.
	result.MarkAsChild();
    #region << Factory New After >>
		
		        #endregion
	result.MarkClean();
    return result;
    }

	internal static crmKalendarzUzytkownika NewChild(DaLinqDataContext ctx)
    {
		  crmKalendarzUzytkownika result = null;
			#region << Factory New Before >>
		
		        #endregion
	
	result =  new crmKalendarzUzytkownika();
    result.Ctx = ctx;
    result.DataPortal_Create();
	result.MarkAsChild();
    #region << Factory New After >>
		
		        #endregion
	result.MarkClean();
    return result;
    }


    /// <summary>
    /// Factory method. Creates a new child object.
    /// </summary>
    /// <param name="criteria">Object with criteria fields. Must be instance of <see cref="CriteriaBase"/> or any type inheriting from it.</param>
    /// <returns>A reference to the created child <see cref="crmKalendarzUzytkownika"/> object.</returns>
    internal static crmKalendarzUzytkownika NewChild(CriteriaBase criteria)
    {
		  crmKalendarzUzytkownika result = null;
			#region << Factory New Before >>
		
		        #endregion
	
	result = new crmKalendarzUzytkownika();
    // The CSLA reflection helper finds the DataPortal_Create overload that matches the criteria
    // argument. That overload's body is empty, so unlike the parameterless factories no rule check
    // runs and MarkClean is not called.
    MethodCaller.CallMethod(result, "DataPortal_Create", criteria);
    result.MarkAsChild();
    // Keeps the criteria so DataPortal_Update_Generated can take IdKalendarza from it when it is a
    // crmKalendarzUzytkownikas.crmKalendarzCriteria, which ties the entry to that calendar on
    // save.
    result.criteria = criteria;
    #region << Factory New After >>
		
		        #endregion
	return result;
    }


	internal static crmKalendarzUzytkownika NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
    {
		  crmKalendarzUzytkownika result = null;
			#region << Factory New Before >>
		
		        #endregion
	
	result = new crmKalendarzUzytkownika();
	  // Same steps as the overload above, with the caller's context attached before the reflective
	  // create.
	  result.Ctx = ctx;
    MethodCaller.CallMethod(result, "DataPortal_Create", criteria);
    result.MarkAsChild();
    result.criteria = criteria;
    #region << Factory New After >>
		
		        #endregion
	return result;
    }


    /// <summary>
    /// Factory method. Asynchronously creates a new object. Thread-safe.
    /// </summary>
    public static void BeginNew(EventHandler<DataPortalResult<crmKalendarzUzytkownika>> handlercompleted)
    {
		var dp = new DataPortal<crmKalendarzUzytkownika>();
      // Marks the result clean only when creation succeeded. On failure e.Object is null, and the
      // handler still receives the error through e.
      dp.CreateCompleted += (o, e) => { if (e.Object != null) e.Object.MarkClean(); handlercompleted(o, e); };
      dp.BeginCreate();
    }

    /// <summary>
    /// Factory method. Asynchronously creates a new child object. Thread-safe.
    /// </summary>
    public static void BeginNewChild(EventHandler<DataPortalResult<crmKalendarzUzytkownika>> handlercompleted)
    {
		var dp = new DataPortal<crmKalendarzUzytkownika>();
      // Applies the same child and clean flags as NewChild, on the completion callback, before
      // passing the result on.
      dp.CreateCompleted += (o, result) => { if (result.Object != null) { result.Object.MarkAsChild(); result.Object.MarkClean(); } handlercompleted(o, result); };
      dp.BeginCreate();
    }

    /// <summary>
    /// Factory method. Asynchronously creates a new child object. Thread-safe.
    /// </summary>
    public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<crmKalendarzUzytkownika>> handlercompleted)
    {
      var dp = new DataPortal<crmKalendarzUzytkownika>();
      dp.CreateCompleted += (o, result) => { if (result.Object != null) { result.Object.MarkAsChild(); result.Object.MarkClean(); } handlercompleted(o, result); };
      // Passes the criteria to the asynchronous create. The completion handler applies the same
      // child and clean marking as the parameterless overload.
      dp.BeginCreate(criteria);
    }

    /// <summary>
    /// Factory method. Loads an object from the database, based on "where" from criteria object and SqlQueryCriteria.SqlQuery will be appended to "where " clause if specified.
    /// </summary>
    internal static crmKalendarzUzytkownika Get(CriteriaBase criteria)
    {
			crmKalendarzUzytkownika result = null;
			#region << Factory Get Before >>
		
		        #endregion
	
	// Inside the server data portal the fetch runs in-process by reflection, with no nested portal
	// call. Elsewhere DataPortal.Fetch carries the criteria to the server.
	if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server){
      result = new crmKalendarzUzytkownika();
      // Reflection picks the private DataPortal_Fetch overload whose parameter fits the runtime
      // criteria type, such as the PrimaryKeysCriteria one.
      MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
    }
    else
      result = DataPortal.Fetch<crmKalendarzUzytkownika>(criteria);

		// Remembers the criteria for DataPortal_Update_Generated and marks the instance as an
		// existing row, so its next save updates rather than inserts.
		result.criteria = criteria;
    result.MarkOld();		
    #region << Factory Get After >>
		
		        #endregion
	return result;
    }
    
    /// <summary>
    /// Factory method. Loads an object from the database, based on "where" from criteria object and SqlQueryCriteria.SqlQuery will be appended to "where " clause if specified.
    /// </summary>
    internal static crmKalendarzUzytkownika Get(CriteriaBase criteria, DaLinqDataContext ctx)
    {
		  crmKalendarzUzytkownika result = null;
			#region << Factory Get Before >>
		
		        #endregion
	
	
	if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server){
      result = new crmKalendarzUzytkownika();
     // The context is used only on this server branch. On the client branch the fetch still goes
     // through DataPortal.Fetch without it.
     result.Ctx = ctx;
     MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
    }
    else
      result = DataPortal.Fetch<crmKalendarzUzytkownika>(criteria);

		result.criteria = criteria;
    result.MarkOld();
    #region << Factory Get After >>
		
		        #endregion
	return result;
    }
    
    /// <summary>
    /// Factory method. Loads an object from the database, based on "where" from criteria object and SqlQueryCriteria.SqlQuery will be appended to "where " clause if specified.
    /// </summary>
    internal static crmKalendarzUzytkownika GetChild(CriteriaBase criteria)
    {
		crmKalendarzUzytkownika result = null;
		#region << Factory Get Before >>
		
		#endregion
	
	if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server){
      result = new crmKalendarzUzytkownika();
      MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
    }
    else
      result = DataPortal.Fetch<crmKalendarzUzytkownika>(criteria);

		// The child flag is set after loading in either branch, so an object returned by the
		// portal is also marked here.
		result.MarkAsChild();
    result.criteria = criteria;
    result.MarkOld();
    #region << Factory Get After >>
		
		#endregion
	return result;
    }

	
	/// <summary>
    /// Factory method. Loads an object from the database, based on "where" from criteria object and SqlQueryCriteria.SqlQuery will be appended to "where " clause if specified.
    /// </summary>
    internal static crmKalendarzUzytkownika GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
    {
		  crmKalendarzUzytkownika result = null;
			#region << Factory Get Before >>
		
		        #endregion
	
	if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server){
      result = new crmKalendarzUzytkownika();
     result.Ctx = ctx;
     MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
    }
    else
      result = DataPortal.Fetch<crmKalendarzUzytkownika>(criteria);

		result.MarkAsChild();
    result.criteria = criteria;
    result.MarkOld();
    #region << Factory Get After >>
		
		        #endregion
	return result;
    }


    /// <summary>
    /// Factory method. Loads a <see cref="crmKalendarzUzytkownika"/> object, based on given parameters.
    /// </summary>
    public static crmKalendarzUzytkownika Get(SqlQueryCriteria criteria)
	  {
		crmKalendarzUzytkownika result = null;
			#region << Factory Get Before >>
		
		        #endregion
	
		  if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) {
	      result = new crmKalendarzUzytkownika();
	      // Reaches DataPortal_Fetch(SqlQueryCriteria), which appends criteria.SqlQuery after a
	      // WHERE over the whole table and loads the first returned row.
	      MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
	    }
	    else
	      result = DataPortal.Fetch<crmKalendarzUzytkownika>(criteria);

		result.criteria = criteria;
	    result.MarkOld();
	    #region << Factory Get After >>
		
		        #endregion
		return result;
	}


    internal static crmKalendarzUzytkownika Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
    {
		  crmKalendarzUzytkownika result = null;
			#region << Factory Get Before >>
		
		        #endregion
	
		  if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) {
	      result = new crmKalendarzUzytkownika();
	      result.Ctx = ctx;
	      MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
	    }
	    else
	      result = DataPortal.Fetch<crmKalendarzUzytkownika>(criteria);

		result.criteria = criteria;
	    result.MarkOld();
	    #region << Factory Get After >>
		
		        #endregion
		return result;
	}

    /// <summary>
    /// Factory method. Deletes the given object from the database.
    /// </summary>
    public static void Delete(crmKalendarzUzytkownika item)
    {
      bool cancel = false;
		#region << Factory Destroy Before >>
		
		        #endregion		
	    if (cancel) return;
	    // On the server the object deletes itself immediately and in-process. Elsewhere the whole
	    // item is sent to the server, where the private DataPortal_Delete(item) overload calls the
	    // same DataPortal_DeleteSelf.
	    if (ApplicationContext.LogicalExecutionLocation ==
	        ApplicationContext.LogicalExecutionLocations.Server)
	    {
	      item.DataPortal_DeleteSelf();
	    }
	    else
	      DataPortal.Delete<crmKalendarzUzytkownika>(item);
	    #region << Factory Destroy After >>
		
		        #endregion
	}

	
	internal static void Delete(crmKalendarzUzytkownika item, DaLinqDataContext ctx)
    {
      bool cancel = false;
		#region << Factory Destroy Before >>
		
		        #endregion
	
	    if (cancel) return;
	    if (ApplicationContext.LogicalExecutionLocation ==
	        ApplicationContext.LogicalExecutionLocations.Server)
	    {
		  // Attaches the caller's context before deleting. The delete methods open their own
		  // context and transaction only when _Ctx is empty.
		  item.Ctx = ctx;
	      item.DataPortal_DeleteSelf();
	    }
	    else
	      DataPortal.Delete<crmKalendarzUzytkownika>(item);
	    #region << Factory Destroy After >>
		
		        #endregion
	}


    /// <summary>
    /// Factory method. Deletes an object from the database, based on data from criteria object.
    /// </summary>
    internal static void Delete(CriteriaBase criteria)
    {
      bool cancel = false;
		#region << Factory Destroy Before >>
		
		        #endregion
	
	    if (cancel) return;
	    if (ApplicationContext.LogicalExecutionLocation ==
	        ApplicationContext.LogicalExecutionLocations.Server)
	    {crmKalendarzUzytkownika dp=new crmKalendarzUzytkownika();
	      // A throwaway instance serves only to call the delete method with the criteria; its own
	      // fields stay at their defaults.
	      dp.DataPortal_Delete(criteria);
	    }
	    else
	      DataPortal.Delete<crmKalendarzUzytkownika>(criteria);
	    #region << Factory Destroy After >>
		
		        #endregion
	}


	internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
    {
      bool cancel = false;
		#region << Factory Destroy Before >>
		
		        #endregion
	
	    if (cancel) return;
	    if (ApplicationContext.LogicalExecutionLocation ==
	        ApplicationContext.LogicalExecutionLocations.Server)
	    {crmKalendarzUzytkownika dp=new crmKalendarzUzytkownika();
		  dp.Ctx = ctx;
	      // Unlike the overload without a context, this one reaches DataPortal_Delete by
	      // reflection, so the overload is matched on the runtime type of the criteria.
	      MethodCaller.CallMethod(dp, "DataPortal_Delete", criteria);
	    }
	    else
	      DataPortal.Delete<crmKalendarzUzytkownika>(criteria);
	    #region << Factory Destroy After >>
		
		        #endregion
	}

    #endregion

    #region Save/Delete overrides

    /// <summary>
    /// Saves business object to database when object is valid. Depends on object state tracking it may <b>Insert</b>, <b>Update</b> or <b>DeleteSelf</b>. Requires additionally <b>Create</b> or <b>Edit</b> permissions.
    /// </summary>
    public override crmKalendarzUzytkownika Save()
    {
      crmKalendarzUzytkownika result = null;
#region << Save Before >>

        #endregion
      


  // Save_Generated performs the insert or update. It returns this instance on the server, or the
  // object handed back by the data portal elsewhere.
  result = Save_Generated();


      #region << Save After >>

#endregion
		
		
		
		// Copies the saved object's values, lookup and WasNew flag back into this instance and
		// marks it old, so callers keeping the original reference see the stored state. On the
		// server result is this instance, so the copy changes nothing.
		Fetch(result);
      
        return result;
    }
    
    
    #region << Save Generated >>

    public crmKalendarzUzytkownika Save_Generated()
    {
      #region << Save_Generated Before >>

      #endregion
      
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        // Inside the server portal the write runs in-process, chosen by IsNew alone, and this same
        // instance is returned.
        if (IsNew)
          DataPortal_Insert();
        else
          DataPortal_Update();
        return this;
      }
      else
      {
        crmKalendarzUzytkownika result = null;
        // CSLA base Save refuses child objects, so children are sent straight to DataPortal.Update
        // while roots go through base.Save with its usual checks.
        if (!this.IsChild)
        {
          result = base.Save();
        }
        else
        {
          result = DataPortal.Update(this);
        }
        #region << Save_Generated After >>

        #endregion
        return result;
      }
    }
    #endregion
    
    
    /// <summary>
    /// Deletes object on server. Requires Remove permissions.
    /// </summary>
    public override void Delete()
    {
      bool cancel = false;
#region << Delete Before >>
        #endregion
		if (!cancel)
		{ 


  // Replaces the CSLA deferred delete: the row is removed immediately rather than marked for
  // deletion at the next save.
  Delete_Generated();


      #region << Delete After >>



        #endregion
		}
	
    }
    
    
    #region << Delete Generated >>
    public void Delete_Generated()
    {
      #region << Delete_Generated Before >>

      #endregion
      
      // Mirrors the static Delete(item): in-process on the server, DataPortal.Delete with this
      // instance elsewhere.
      if (ApplicationContext.LogicalExecutionLocation ==
          ApplicationContext.LogicalExecutionLocations.Server)
      {
        DataPortal_DeleteSelf();
      }
      else
      {
        DataPortal.Delete<crmKalendarzUzytkownika>(this);
      }
      #region << Delete_Generated After >>

      #endregion
    }

    #endregion
    #endregion Save/Delete overrides

    #region Factory Methods Generated

    /// <summary>
    /// Factory method. Loads an object from the database with specified parameters. Keep in mind that Primary Keys parameters order must be the same as on database side or just use strongly typed version of GetCrmKalendarzUzytkownika method. Thread-safe only if <paramref name="idkalendarza"/> and (or) <paramref name="iduzytkownika"/> is primitive or immutable.
    /// </summary>
    public static crmKalendarzUzytkownika Get(System.Int32 idkalendarza, System.Int32 iduzytkownika)
    {
		crmKalendarzUzytkownika result = null;
			#region << Factory Get Before >>
		
		        #endregion
	
	// Wraps the keys in PrimaryKeysCriteria in the declared order, IdKalendarza first. Swapping
	// the arguments queries another pair, for example (3,7) instead of (7,3).
	if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server){
      result = new crmKalendarzUzytkownika();
      var criteria = new PrimaryKeysCriteria(idkalendarza, iduzytkownika);
      MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
    }
    else {
      result = DataPortal.Fetch<crmKalendarzUzytkownika>(new PrimaryKeysCriteria(idkalendarza, iduzytkownika));


    }
    // Unlike the criteria factories, this one does not store the criteria.
    // DataPortal_Update_Generated will therefore never override IdKalendarza for objects fetched
    // by key.
    result.MarkOld();
    #region << Factory Get After >>
		
		        #endregion
	return result;
    }

	
	internal static crmKalendarzUzytkownika Get(System.Int32 idkalendarza, System.Int32 iduzytkownika, DaLinqDataContext ctx)
    {
		crmKalendarzUzytkownika result = null;
			#region << Factory Get Before >>
		
		        #endregion
	
	if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server){
      result = new crmKalendarzUzytkownika();

      // Context only matters on the server branch; the portal branch below ignores it.
      result.Ctx = ctx;
      var criteria = new PrimaryKeysCriteria(idkalendarza, iduzytkownika);
      MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
    }
    else {
      result = DataPortal.Fetch<crmKalendarzUzytkownika>(new PrimaryKeysCriteria(idkalendarza, iduzytkownika));


    }
    result.MarkOld();
    #region << Factory Get After >>
		
		        #endregion
	return result;
    }

    /// <summary>
    /// Factory method. Loads an object from the database with specified parameters. Keep in mind that Primary Keys parameters order must be the same as on database side or just use strongly typed version of GetCrmKalendarzUzytkownika method. Thread-safe only if <paramref name="idkalendarza"/> and (or) <paramref name="iduzytkownika"/> is primitive or immutable.
    /// </summary>
    public static crmKalendarzUzytkownika GetChild(System.Int32 idkalendarza, System.Int32 iduzytkownika)
    {
	  crmKalendarzUzytkownika result = null;
		#region << Factory Get Before >>
		
		#endregion
	
	if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server){
      result = new crmKalendarzUzytkownika();

      var criteria = new PrimaryKeysCriteria(idkalendarza, iduzytkownika);
      MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
    }
    else {
      result = DataPortal.Fetch<crmKalendarzUzytkownika>(new PrimaryKeysCriteria(idkalendarza, iduzytkownika));
    }
    result.MarkOld();
	// Child flag is set after MarkOld, so the object counts as an existing child row whose saves
	// go through its parent or DataPortal.Update.
	result.MarkAsChild();
    #region << Factory Get After >>
		
		#endregion
	return result;
    }

	
	internal static crmKalendarzUzytkownika GetChild(System.Int32 idkalendarza, System.Int32 iduzytkownika, DaLinqDataContext ctx)
    {
		  crmKalendarzUzytkownika result = null;
			#region << Factory Get Before >>
		
		        #endregion
	
	if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server){
      result = new crmKalendarzUzytkownika();

      // Same as GetChild above, with the caller's context attached before the reflective fetch.
      result.Ctx = ctx;
      var criteria = new PrimaryKeysCriteria(idkalendarza, iduzytkownika);
      MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
    }
    else {
      result = DataPortal.Fetch<crmKalendarzUzytkownika>(new PrimaryKeysCriteria(idkalendarza, iduzytkownika));
    }
    result.MarkOld();
	  result.MarkAsChild();
    #region << Factory Get After >>
		
		        #endregion
	return result;
    }



    /// <summary>
    /// Fetches record by current primary key values.
    /// </summary>
    [DoNotObfuscateAttribute]
    public void Fetch()
    {
		    #region << Fetch Before >>
		
		        #endregion
					// Fetches a fresh copy through the criteria Get factory using the current
					// keys. If a key was edited locally, the row for the edited pair is read.
					crmKalendarzUzytkownika tmp = crmKalendarzUzytkownika.Get(new PrimaryKeysCriteria(this.IdKalendarza, this.IdUzytkownika));
	    // Pours the fresh copy into this instance through Fetch(data), so references held
	    // elsewhere keep pointing at an up-to-date object.
	    Fetch(tmp);
      #region << Fetch After >>
		
		        #endregion
	}


    internal static crmKalendarzUzytkownika Get(IcrmKalendarzUzytkownikaDal data)
	{
	  crmKalendarzUzytkownika result = new crmKalendarzUzytkownika();
      // Loads straight from a DAL record with no database access. The class itself implements
      // IcrmKalendarzUzytkownikaDal, so another instance can serve as the source.
      result.DataPortal_Fetch(data);
      result.MarkOld();
      return result;
	}


	internal static crmKalendarzUzytkownika Get(IcrmKalendarzUzytkownikaDal data, DaLinqDataContext ctx)
	{
	  crmKalendarzUzytkownika result = new crmKalendarzUzytkownika();
	  result.Ctx = ctx;
      result.DataPortal_Fetch(data);
      result.MarkOld();
      return result;
	}

	internal static crmKalendarzUzytkownika GetChild(IcrmKalendarzUzytkownikaDal data)
	{
	  crmKalendarzUzytkownika result = new crmKalendarzUzytkownika();
      result.DataPortal_Fetch(data);
      result.MarkAsChild();
      result.MarkOld();
      return result;
	}


	internal static crmKalendarzUzytkownika GetChild(IcrmKalendarzUzytkownikaDal data, DaLinqDataContext ctx)
	{
	  crmKalendarzUzytkownika result = new crmKalendarzUzytkownika();
	  result.Ctx = ctx;
      result.DataPortal_Fetch(data);
      result.MarkAsChild();
      result.MarkOld();
      return result;
	}

    /// <summary>
    /// Private, so instances come only from the factories and from the CSLA data portal, which
    /// creates them by reflection.
    /// </summary>
    private crmKalendarzUzytkownika()
    {
      /* Prevent direct creation */

    #region << Constructor >>

    #endregion
    }

    /// <summary>
    /// Saves business object to database when object is valid and commit transaction. Depends on object state tracking it may <b>Insert</b>, <b>Update</b> or <b>DeleteSelf</b>. Requires additionally <b>Create</b> or <b>Edit</b> permissions.
    /// </summary>
    public void BeginSave(EventHandler<DataPortalResult<crmKalendarzUzytkownika>> handlercompleted)
	{
			#region << BeginSave Before >>
		
		        #endregion
bool cancel = false;
#region << BeginSave Before 2 >>
			#endregion
      


if (cancel)			
			return;
		    // Skips the round trip when nothing changed: the handler gets this instance with no
		    // error right away, on the calling thread.
		    if (!IsDirty)
		    {
		      handlercompleted(this, new DataPortalResult<crmKalendarzUzytkownika>(this, null, null));
		      return;
		    }
            // Validate receives the completion handler, and a false result ends the save here.
            if (!Validate(handlercompleted)) return;
            DataPortal<crmKalendarzUzytkownika> dp = new DataPortal<crmKalendarzUzytkownika>();
            // On success the returned copy is merged into this instance before the handler runs,
            // so the caller's reference holds the saved values. On failure result.Object is null
            // and only the handler is called.
            dp.UpdateCompleted += (sender, result) => { if (result.Object != null) { Fetch(result.Object); } handlercompleted(sender, result); };
            dp.BeginUpdate(this);
    }
    
    #region BeginGet


    #region criteria
    /// <summary>
    /// Loads an object from the database, based on given criteria. Thread-safe.
    /// </summary>
    public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<crmKalendarzUzytkownika>> handlercompleted)
    {
			#region << BeginGet Before >>
		
		        #endregion
	

      var dp = new DataPortal<crmKalendarzUzytkownika>();
      // MarkOld runs only for a loaded object. The handler is called in every case and carries any
      // fetch error.
      dp.FetchCompleted += (sender, result) => { if (result.Object != null) { result.Object.MarkOld(); } handlercompleted(sender, result); };
      dp.BeginFetch(criteria);
    
		#region << BeginGet After >>
		
		        #endregion
	}

    /// <summary>
    /// Loads an object from the database, based on given criteria. Thread-safe.
    /// </summary>
    public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<crmKalendarzUzytkownika>> handlercompleted)
    {
			#region << BeginGet Before >>
		
		        #endregion
	

      var dp = new DataPortal<crmKalendarzUzytkownika>();
      // Same completion handling as the CriteriaBase overload; only the criteria type sent to the
      // portal differs.
      dp.FetchCompleted += (sender, result) => { if (result.Object != null) { result.Object.MarkOld(); } handlercompleted(sender, result); };
      dp.BeginFetch(criteria);
    
		#region << BeginGet After >>
		
		        #endregion
	}
    #endregion
    
    #region strongly typed
    /// <summary>
    /// Deletes given object from DB. Thread-safe.
    /// </summary>
    public static void BeginDelete(crmKalendarzUzytkownika item, EventHandler<DataPortalResult<crmKalendarzUzytkownika>> handlercompleted)
    {
			#region << BeginDelCriteria Before >>
		
		        #endregion
	
	
        // Sends the whole item to the portal delete. The handler is passed through unchanged, with
        // no state marking on completion.
        Csla.DataPortal.BeginDelete<crmKalendarzUzytkownika>(item, handlercompleted);
    
		#region << BeginDelCriteria After >>
		
		        #endregion
	}

    /// <summary>
    /// Deletes row from DB based on given primary keys. Thread-safe.
    /// </summary>
    public static void BeginDelete(System.Int32 idkalendarza, System.Int32 iduzytkownika, EventHandler<DataPortalResult<crmKalendarzUzytkownika>> handlercompleted)
    {
	    DataPortal<crmKalendarzUzytkownika> dp = new DataPortal<crmKalendarzUzytkownika>();
        // The handler is attached directly to DeleteCompleted with no wrapper, since a delete
        // returns no object to mark.
        dp.DeleteCompleted += handlercompleted;
        dp.BeginDelete(new PrimaryKeysCriteria(idkalendarza, iduzytkownika));
    }


  #endregion
	
	#region BeginGetChild

    #region criteria
    /// <summary>
    /// Loads an child object from the database, based on given criteria. Thread-safe.
    /// </summary>
    public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<crmKalendarzUzytkownika>> handlercompleted)
    {
      var dp = new DataPortal<crmKalendarzUzytkownika>();
      // Marks the loaded object as a child and as existing, then always forwards the result,
      // including errors, to the caller.
      dp.FetchCompleted += (sender, result) => { if (result.Object != null) { result.Object.MarkAsChild(); result.Object.MarkOld(); } handlercompleted(sender, result); };
      dp.BeginFetch(criteria);
    }

    #endregion
    
    #region strongly typed
        /// <summary>
        /// Loads an object from the database with specified parameters. Keep in mind that Primary Keys parameters order must be the same as on database side or just use strongly typed version of GetCrmKalendarzUzytkownika method. Thread-safe.
        /// </summary>
        public static void BeginGet(System.Int32 idkalendarza, System.Int32 iduzytkownika, EventHandler<DataPortalResult<crmKalendarzUzytkownika>> handlercompleted)
        {
			#region << BeginGet Before >>
		
		        #endregion
	var dp = new DataPortal<crmKalendarzUzytkownika>();

      dp.FetchCompleted += (sender, result) => { if (result.Object != null) { result.Object.MarkOld(); } handlercompleted(sender, result); };
      // The keys are copied into the criteria when the request starts, so later edits to the
      // arguments do not affect the fetch.
      dp.BeginFetch(new PrimaryKeysCriteria(idkalendarza, iduzytkownika));
    #region << BeginGet After >>
		
		        #endregion
	}
        /// <summary>
        /// Loads an object from the database with specified parameters. Keep in mind that Primary Keys parameters order must be the same as on database side or just use strongly typed version of GetCrmKalendarzUzytkownika method. Thread-safe.
        /// </summary>
        public static void BeginGetChild(System.Int32 idkalendarza, System.Int32 iduzytkownika, EventHandler<DataPortalResult<crmKalendarzUzytkownika>> handlercompleted)
        {
			#region << BeginGet Before >>
		
		        #endregion
	var dp = new DataPortal<crmKalendarzUzytkownika>();
	
		  // Same as BeginGet by keys, except that the loaded object is also flagged as a child.
		  dp.FetchCompleted += (sender, result) => { if (result.Object != null) { result.Object.MarkAsChild(); result.Object.MarkOld(); } handlercompleted(sender, result); };
		
      dp.BeginFetch(new PrimaryKeysCriteria(idkalendarza, iduzytkownika));
    #region << BeginGet After >>
		
		        #endregion
		}
    #endregion




	


    #endregion
    #endregion
    #endregion


    #region Data Access Portal
    /// <summary>
    /// Asynchronously populates a <see cref="crmKalendarzUzytkownika"/> object properties by current primary key values.
    /// </summary>
    [DoNotObfuscateAttribute]
    public void BeginFetch(EventHandler<DataPortalResult<crmKalendarzUzytkownika>> handlercompleted)
    {
			#region << Fetch Before >>
		
		        #endregion
	var dp = new DataPortal<crmKalendarzUzytkownika>();

        // Refresh in place: the fetched copy is merged into this instance through Fetch(data)
        // before the handler sees the result.
        dp.FetchCompleted += (sender, result) => { if (result.Object != null) { this.Fetch(result.Object); } handlercompleted(sender, result); };
        // The current key values are captured when the request starts, so edits to them afterwards
        // do not change which row is read.
        dp.BeginFetch(new PrimaryKeysCriteria(this.IdKalendarza, this.IdUzytkownika));
    #region << Fetch After >>
		
		        #endregion
	}
    #endregion
    
    #region Properties Generated

    /// <summary>
    /// Each property is registered once per type in a static initializer through
    /// RegisterBusinessProperty. GetProperty and SetProperty use the returned info to find the
    /// value in the field manager.
    /// </summary>
    public static BusinessPropertyInfo<System.Int32> IdKalendarzaProperty = RegisterBusinessProperty<System.Int32>(typeof(crmKalendarzUzytkownika), new BusinessPropertyInfo<System.Int32>("IdKalendarza"));
    /// <summary>
    /// Gets or sets the Id Kalendarza.
    /// </summary>
    public System.Int32 IdKalendarza
    {
		#region << IdKalendarza Get >>
      get { return GetProperty(IdKalendarzaProperty);  }
		        #endregion
		#region << IdKalendarza Set >>
      // SetProperty marks the object dirty and reruns the rules attached to the property.
      // LoadProperty, used by the fetch methods, stores the value without either effect.
      set { SetProperty(IdKalendarzaProperty, value); }
		        #endregion
	}

    public static BusinessPropertyInfo<System.Int32> IdUzytkownikaProperty = RegisterBusinessProperty<System.Int32>(typeof(crmKalendarzUzytkownika), new BusinessPropertyInfo<System.Int32>("IdUzytkownika"));
    /// <summary>
    /// Gets or sets the Id Uzytkownika.
    /// </summary>
    public System.Int32 IdUzytkownika
    {
		#region << IdUzytkownika Get >>
      get { return GetProperty(IdUzytkownikaProperty);  }
		        #endregion
		#region << IdUzytkownika Set >>
      // Changing IdUzytkownika also reruns the uniqueness rule that compares it with the other
      // entries of the same parent calendar.
      set { SetProperty(IdUzytkownikaProperty, value); }
		        #endregion
	}

    public static BusinessPropertyInfo<System.String> NazwaProperty = RegisterBusinessProperty<System.String>(typeof(crmKalendarzUzytkownika), new BusinessPropertyInfo<System.String>("Nazwa"));
    /// <summary>
    /// Gets or sets the Nazwa.
    /// </summary>
    public System.String Nazwa
    {
		#region << Nazwa Get >>
      get { return GetProperty(NazwaProperty);  }
		        #endregion
		#region << Nazwa Set >>
      // The value is stored as given. Length is checked only by the StringMaxLength rule
      // registered with a limit of 50, which marks the object invalid rather than rejecting the
      // assignment.
      set { SetProperty(NazwaProperty, value); }
		        #endregion
	}

    public static BusinessPropertyInfo<Nullable<System.Int32>> KolorProperty = RegisterBusinessProperty<Nullable<System.Int32>>(typeof(crmKalendarzUzytkownika), new BusinessPropertyInfo<Nullable<System.Int32>>("Kolor"));
    /// <summary>
    /// Gets or sets the Kolor.
    /// </summary>
    public Nullable<System.Int32> Kolor
    {
		#region << Kolor Get >>
      get { return GetProperty(KolorProperty);  }
		        #endregion
		#region << Kolor Set >>
      // Nullable. Null is stored and written as is, and the SqlDataReader path maps DBNull to
      // null.
      set { SetProperty(KolorProperty, value); }
		        #endregion
	}

    public static BusinessPropertyInfo<System.Boolean> CzyZaznaczonyProperty = RegisterBusinessProperty<System.Boolean>(typeof(crmKalendarzUzytkownika), new BusinessPropertyInfo<System.Boolean>("CzyZaznaczony"));
    /// <summary>
    /// Gets or sets the Czy Zaznaczony.
    /// </summary>
    public System.Boolean CzyZaznaczony
    {
		#region << CzyZaznaczony Get >>
      get { return GetProperty(CzyZaznaczonyProperty);  }
		        #endregion
		#region << CzyZaznaczony Set >>
      set { SetProperty(CzyZaznaczonyProperty, value); }
		        #endregion
	}

    /// <summary>
    /// Registered as a lookup whose LookupPropertyName is IdKalendarza, tying the related object to
    /// that key field.
    /// </summary>
    public static BusinessPropertyInfo<crmKalendarz> crmKalendarzProperty = RegisterBusinessProperty<crmKalendarz>(typeof(crmKalendarzUzytkownika), new LookupBusinessPropertyInfo<crmKalendarz>("crmKalendarz") {LookupPropertyName = "IdKalendarza"});
    /// <summary>
    /// Gets or sets the crm Kalendarz.
    /// </summary>
		#region << crmKalendarz Get Comment >>
      /// <returns>To determine if object is loaded, check <see cref="IsLoaded"/> and <see cref="IsNull"/> properties.</returns>
		        #endregion
    public crmKalendarz crmKalendarz
    {
		#region << crmKalendarz Get >>
      // Returns whatever the field manager holds. Fetch_Generated_DataPortal reloads it by
      // IdKalendarza only when the field already exists, and the database fetch methods never set
      // it.
      get { return GetProperty(crmKalendarzProperty);  }
		        #endregion
		#region << crmKalendarz Set >>
      set { SetProperty(crmKalendarzProperty, value); }
		        #endregion
	}

    IcrmKalendarz IcrmKalendarzUzytkownika.crmKalendarz
    {
      get { return crmKalendarz; }
      // The explicit interface setter casts to the concrete crmKalendarz, so passing another
      // IcrmKalendarz implementation throws InvalidCastException; null passes through.
      set { crmKalendarz = (crmKalendarz)value; }
    }



    #endregion



    #region Extensions

    protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
    {
      #region << before base.RegisterBusinessProperty<P> method >>
		
		        #endregion
	  // CSLA RegisterProperty returns the info typed as its base interface. The cast restores
	  // BusinessPropertyInfo of P for the property fields.
	  var result = (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
  	 #region << after base.RegisterBusinessProperty<P> method >>
		
		        #endregion
	return result;
    }

    /// <summary>
    /// Returns string representation of current object - the value of IdKalendarza property.
    /// </summary>
    public override string ToString()
    {
      // Only IdKalendarza appears, so two entries of the same calendar with keys (7,3) and (7,4)
      // both print 7. GetId gives the full key.
      var result = this.IdKalendarza.ToString();
#region << ToString after >>

#endregion
      return result;
    }
    
    protected override object GetIdValue()
    {
      // A new criteria object is built on each call. Uid and GetId both return it, holding both
      // keys in declared order.
      var result = new PrimaryKeysCriteria(this.IdKalendarza, this.IdUzytkownika);
      #region << GetIdValue after >>

      #endregion
      return result;
    }
    
    public object GetId()
    {
      #region << GetId before >>

      #endregion
      return GetIdValue();
    }
    
    /// <summary>
    /// Checks if object with defined primary keys exists in database. 
    /// </summary>
    public static bool Exists(System.Int32  IdKalendarza, System.Int32  IdUzytkownika)
    {
      var exCmd = new ExistsCommand(IdKalendarza, IdUzytkownika);
      // The command travels through the data portal and comes back as a new instance, so the
      // answer is read from the returned command and not from the one created above.
      exCmd = DataPortal.Execute(exCmd);
      return exCmd.Exists;
    }

    /// <summary>
    /// Property name constants. <b>Obsolete</b> please use for example nameof(Id)
    /// </summary>
    public static class PropertyNames
    {
			/// <summary>Property name constant for Id Kalendarza.</summary>
			public const string IdKalendarza = "IdKalendarza";
			/// <summary>Property name constant for Id Uzytkownika.</summary>
			public const string IdUzytkownika = "IdUzytkownika";
			/// <summary>Property name constant for Nazwa.</summary>
			public const string Nazwa = "Nazwa";
			/// <summary>Property name constant for Kolor.</summary>
			public const string Kolor = "Kolor";
			/// <summary>Property name constant for Czy Zaznaczony.</summary>
			public const string CzyZaznaczony = "CzyZaznaczony";
			/// <summary>Property name constant for crm Kalendarz.</summary>
			public const string crmKalendarz = "crmKalendarz";
      #region Related IBusiness
      #endregion
    }

    #region << Criteria >>

    /// <summary>
    /// Serializable carrier for both keys, so the data portal can move it between client and
    /// server; DataPortal_Fetch(PrimaryKeysCriteria) is the overload that consumes it.
    /// </summary>
    [Serializable]
    public class PrimaryKeysCriteria : CriteriaBase
    {
        private System.Int32 _idkalendarza;
        private System.Int32 _iduzytkownika;
        	/// <summary>
    	/// Gets or sets the Id Kalendarza.
    	/// </summary>
        public System.Int32 IdKalendarza
        {
            get { return _idkalendarza;}
            set { _idkalendarza = value;}
            
        }
    		/// <summary>
    	/// Gets or sets the Id Uzytkownika.
    	/// </summary>
        public System.Int32 IdUzytkownika
        {
            get { return _iduzytkownika;}
            set { _iduzytkownika = value;}
            
        }
        		
			
        public PrimaryKeysCriteria(System.Int32 idkalendarza, System.Int32 iduzytkownika) : base(typeof(crmKalendarzUzytkownika.PrimaryKeysCriteria))
        {
            #region << Finders constructor >>
            // Keys are set in the order IdKalendarza, IdUzytkownika, the same order every factory
            // passes them.
            IdKalendarza = idkalendarza;
            IdUzytkownika = iduzytkownika;

      #endregion
        }  

    }
    #region Exists command



    /// <summary>
    /// Serializable command whose public fields carry the keys to the server and the answer back.
    /// Exists stays false until DataPortal_Execute runs.
    /// </summary>
    [Serializable]
    public class ExistsCommand : CommandBase
    {
        public bool Exists;

        public System.Int32 IdKalendarza;
        public System.Int32 IdUzytkownika;
        		
			

        public ExistsCommand(System.Int32  IdKalendarza, System.Int32  IdUzytkownika) : base()
        {
            #region << Finders constructor >>
            this.IdKalendarza = IdKalendarza;
            this.IdUzytkownika = IdUzytkownika;

      #endregion
        }

        [DoNotObfuscateAttribute]
		protected override void DataPortal_Execute()
		{
			// Always opens a fresh data context, disposed at the end of the using block,
			// independent of any business object's _Ctx.
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var q =
				    from c in ctx.crmKalendarzUzytkownikas
					where

c.IdKalendarza == this.IdKalendarza && c.IdUzytkownika == this.IdUzytkownika
					select c;

				// Counts the rows that match both keys. Any count above zero yields true.
				Exists = q.Count() > 0;
			}
		}
    }

    #endregion
    #endregion<< Criteria >>

    #endregion

    #region Validations

    /// <summary>
    /// Adds the object validation rules.
    /// </summary>
    protected override void AddBusinessRules()
    {
      #region << AddBusinessRules 1 >>
		
		        #endregion
					// Both keys get the IntRequired rule with their own localized messages, and
					// Nazwa a 50-character limit. DataPortal_Create and LoadProperties(data, true)
					// evaluate them through CheckRules.
					ValidationRules.AddRule(GinaRules.IntRequired, new GinaRules.GinaRuleArgs(IdKalendarzaProperty, lkIdKalendarzaRequiredRuleKey.Localize()));
		

					ValidationRules.AddRule(GinaRules.IntRequired, new GinaRules.GinaRuleArgs(IdUzytkownikaProperty, lkIdUzytkownikaRequiredRuleKey.Localize()));
						ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaProperty, 50, lkNazwaStringMaxLengthRuleKey.Localize()));
						#region << AddBusinessRules 2 >>
		
		        #endregion
		#region AddRules AfterGenerated
#endregion
		#region << CrossRules After >>
#endregion
		#region << AddBusinessRules 3>>
		
		        #endregion
		// Runs last, after the property rules are registered, to add the sibling uniqueness rule
		// on IdUzytkownika.
		OnAddBusinessRulesAfter();
    }
      #region LocalizationKeys

    /// <summary>
    /// IdKalendarza Required - Localization key entity name: crmKalendarzUzytkownika; purpose: PropertyRequired; key: IdKalendarzaRequired; PL: "Należy podać IdKalendarza"
    /// </summary>
    public static LocalizationKey lkIdKalendarzaRequiredRuleKey = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM") {PurposeEnum = LocalizationPurposeEnum.PropertyRequired, Key = "crmKalendarzUzytkownika.IdKalendarza.JestWymagane", PL = "Należy podać IdKalendarza" };

		#region LocExt

		#region << Localization keys >>
		#endregion

		#region MetaLocalizationKeys

		#endregion MetaLocalizationKeys


		#endregion LocExt

       /// <summary>
       /// Uzytkownik is not one of the five persisted columns. It is absent from FieldCount, the
       /// SQL field list and every insert or update, and only OnDataPortalFetchAfter fills it,
       /// after a fetch by keys.
       /// </summary>
       public static BusinessPropertyInfo<System.String> UzytkownikProperty = RegisterBusinessProperty<System.String>(typeof(crmKalendarzUzytkownika), new BusinessPropertyInfo<System.String>("Uzytkownik"));
    /// <summary>
    /// Gets or sets the Uzytkownik name.
    /// </summary>
    public System.String Uzytkownik
    {
			#region << Uzytkownik Get >>
      get { return GetProperty(UzytkownikProperty);  }
			#endregion
			#region << Uzytkownik Set >>
      set { SetProperty(UzytkownikProperty, value); }
			#endregion
	}

/// <summary>
    /// IdUzytkownika Required - Localization key entity name: crmKalendarzUzytkownika; purpose: PropertyRequired; key: IdUzytkownikaRequired; PL: "Należy podać IdUzytkownika"
    /// </summary>
    public static LocalizationKey lkIdUzytkownikaRequiredRuleKey = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM") {PurposeEnum = LocalizationPurposeEnum.PropertyRequired, Key = "crmKalendarzUzytkownika.IdUzytkownika.JestWymagane", PL = "Należy podać IdUzytkownika" };

		#region LocExt

 		#region << Localization keys >>
		#endregion

		#region MetaLocalizationKeys

		#endregion MetaLocalizationKeys


		#endregion LocExt

      /// <summary>
    /// Nazwa StringMaxLength - 50 - Localization key entity name: crmKalendarzUzytkownika; purpose: PropertyRequired; key: NazwaStringMaxLength; PL: "Długość pola Nazwa nie może przekraczać 50 znaków"
    /// </summary>
    public static LocalizationKey lkNazwaStringMaxLengthRuleKey = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM") {PurposeEnum = LocalizationPurposeEnum.PropertyRequired, Key = "crmKalendarzUzytkownika.Nazwa.NieMozePrzekraczac50Znakow", PL = "Długość pola Nazwa nie może przekraczać 50 znaków" };

		#region LocExt

		#region << Localization keys >>
		#endregion

		#region MetaLocalizationKeys

		#endregion MetaLocalizationKeys


		#endregion LocExt

  private void OnAddBusinessRulesAfter()
    {
      // The rule is attached to IdUzytkownikaProperty, so it runs when that property changes or
      // when all rules are checked.
      ValidationRules.AddRule<crmKalendarzUzytkownika>(CzyUzytkownikUnikalny, IdUzytkownikaProperty);
    }

    private static bool CzyUzytkownikUnikalny(crmKalendarzUzytkownika uz, Csla.Validation.RuleArgs args)
    {
      // Without a parent calendar, as for a root object or one fetched by criteria, there are no
      // siblings to compare, so the rule passes.
      var kal = uz.GetParentcrmKalendarz();
      if(kal != null)
      {
        foreach(var u in kal.crmKalendarzUzytkownikas)
        {
          // Skips the entry under test by reference; otherwise it would always match itself and
          // fail.
          if(u == uz)
		  {
            continue;
		  }
          // Example: the siblings hold IdUzytkownika 5 and 8. Setting this entry to 5 finds the
          // match, sets the localized message with Error severity and returns false, while 9
          // passes through the loop and the rule passes.
          if(u.IdUzytkownika == uz.IdUzytkownika)
          {
            args.Description = lkUzytkownikTakiJestJuzPrzypisanyDoKalendarza.Localize();
            args.Severity = Csla.Validation.RuleSeverity.Error;
            return false;
          }
        }
      }
      return true;
    }
      /// <summary>
    /// UzytkownikTakiJestJuzPrzypisanyDoKalendarza - Localization key entity name: crmKalendarzUzytkownika; purpose: PropertyRequired; key: UzytkownikTakiJestJuzPrzypisanyDoKalendarza; PL: "Użytkownik jest już przypisany do kalendarza"
    /// </summary>
    public static LocalizationKey lkUzytkownikTakiJestJuzPrzypisanyDoKalendarza = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.CRM") {PurposeEnum = LocalizationPurposeEnum.PropertyRequired, Key = "UzytkownikTakiJestJuzPrzypisanyDoKalendarza", PL = "Użytkownik jest już przypisany do kalendarza" };

		#region LocExt

		#region << Localization keys >>
		#endregion

		#region MetaLocalizationKeys

		#endregion MetaLocalizationKeys

#endregion LocExt



    #endregion

    #endregion

    #region Data Access

    #region Fetch

      
      
    
    
    
    public void Fetch_Generated_DataPortal(crmKalendarzUzytkownika data)
    {
       		#region DataPortal.Fetch_Generated Before >>
		
		        #endregion
					// Copies through SetProperty, which runs change handling and rules for each
					// field. MarkOld at the end then clears the dirty flag these sets produced.
					SetProperty<System.Int32>(IdKalendarzaProperty, data.IdKalendarza);

						SetProperty<System.Int32>(IdUzytkownikaProperty, data.IdUzytkownika);
						SetProperty<System.String>(NazwaProperty, data.Nazwa);
						SetProperty<Nullable<System.Int32>>(KolorProperty, data.Kolor);
						SetProperty<System.Boolean>(CzyZaznaczonyProperty, data.CzyZaznaczony);
						// The lookup is reloaded by IdKalendarza only when its field was already
						// created, so a lookup that was never loaded stays unloaded.
						if (FieldManager.FieldExists(crmKalendarzProperty))
			SetProperty<crmKalendarz>(crmKalendarzProperty, crmKalendarz.GetChild(IdKalendarza));
      
			
		MarkOld();
    #region DataPortal.Fetch_Generated After >>
		
		        #endregion
	}


    public void FetchThreadSafe_Generated(crmKalendarzUzytkownika data)
    {
       		#region DataPortal.FetchThreadSafe_Generated Before >>
		
		        #endregion
					// LoadProperty stores the values without marking dirty or running rules; the
					// crmKalendarz lookup and Uzytkownik are left untouched.
					LoadProperty<System.Int32>(IdKalendarzaProperty, data.IdKalendarza);

						LoadProperty<System.Int32>(IdUzytkownikaProperty, data.IdUzytkownika);
						LoadProperty<System.String>(NazwaProperty, data.Nazwa);
						LoadProperty<Nullable<System.Int32>>(KolorProperty, data.Kolor);
						LoadProperty<System.Boolean>(CzyZaznaczonyProperty, data.CzyZaznaczony);

						
						
		MarkOld();
    #region DataPortal.FetchThreadSafe_Generated After >>
		
		        #endregion
	}


    [DoNotObfuscateAttribute]
    public void FetchAsNew(crmKalendarzUzytkownika data, string[] properties)
    {
       bool cancel = false;

		#region DataPortal.FetchAsNew Before >>
		
		        #endregion
	// Copies only the non-key fields, so the keys and the object state of this instance stay as
	// they were.
	if(!cancel)FetchAsNew_Generated(data, properties);
    }
    
    
		#region FetchAsNew_Generated DataPortal
    public void FetchAsNew_Generated(crmKalendarzUzytkownika data, string[] properties)
    {
      // A null list copies all three fields. Otherwise only exactly listed names are copied,
      // case-sensitively; for example, properties holding just Kolor copies Kolor and leaves Nazwa
      // and CzyZaznaczony alone. SetProperty marks each copied field dirty.
      if (properties == null || properties.Contains("Nazwa")) SetProperty<System.String>(NazwaProperty, data.Nazwa);
						if (properties == null || properties.Contains("Kolor")) SetProperty<Nullable<System.Int32>>(KolorProperty, data.Kolor);
						if (properties == null || properties.Contains("CzyZaznaczony")) SetProperty<System.Boolean>(CzyZaznaczonyProperty, data.CzyZaznaczony);
      #region DataPortal.FetchAsNew_Generated After >>
		
		#endregion
	}
		#endregion

      
  [DoNotObfuscateAttribute]
    public override void Fetch(crmKalendarzUzytkownika data)
    {
       bool cancel = false;

		#region DataPortal.Fetch Before >>
		
		        #endregion
			// Copies the values from data, then marks this instance as an existing row.
			if (!cancel) 	Fetch_Generated(data);
MarkOld();
// Takes over data.WasNew, so the Create or Update permission choice in DataPortal_Update_Generated
// follows the saved copy.
WasNew = data.WasNew;
    }
    
    
		#region Fetch_Generated DataPortal
    public void Fetch_Generated(crmKalendarzUzytkownika data)
    {
      // Each field is set only when it differs, so unchanged values cause no change handling or
      // rule runs. When data is this same instance, nothing is set.
      if (IdKalendarza != data.IdKalendarza) SetProperty<System.Int32>(IdKalendarzaProperty, data.IdKalendarza);
						if (IdUzytkownika != data.IdUzytkownika) SetProperty<System.Int32>(IdUzytkownikaProperty, data.IdUzytkownika);
						if (Nazwa != data.Nazwa) SetProperty<System.String>(NazwaProperty, data.Nazwa);
						if (Kolor != data.Kolor) SetProperty<Nullable<System.Int32>>(KolorProperty, data.Kolor);
						if (CzyZaznaczony != data.CzyZaznaczony) SetProperty<System.Boolean>(CzyZaznaczonyProperty, data.CzyZaznaczony);
			// On the server the method stops here and the crmKalendarz lookup is never copied. On
			// the client a non-null lookup from data replaces the current one, while a null one
			// keeps it.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				return;

			if (data.crmKalendarz != null)
			{
				this.crmKalendarz = data.crmKalendarz;
			}

      #region DataPortal.Fetch_Generated After >>
		
		        #endregion
	}
		#endregion

        #endregion

    public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
    {
		// Returns the schema table registered for this type in Schema.Types.
		return Schema.Types[typeof(crmKalendarzUzytkownika)];
    }

        
    /// <summary>
    /// Method returns parent <see cref="crmKalendarz"/> if this crmKalendarzUzytkownika is aggregated by any crmKalendarz. Method may return null in case of no parent <see cref="crmKalendarz"/>  or when crmKalendarzUzytkownika was fetched by criteria. 
    /// </summary>   
    public crmKalendarz GetParentcrmKalendarz()
    {
      // A parent that is not a crmKalendarzUzytkownikas list, including no parent at all, yields
      // null. Otherwise the list resolves its own parent calendar.
      if (this.Parent == null) return null;
	  if (!(this.Parent is crmKalendarzUzytkownikas)) return null;
      
      return ((crmKalendarzUzytkownikas)this.Parent).GetParentcrmKalendarz();
    }
    
    #region DataPortal Create
		#region  Create Message 
		#endregion
    [DoNotObfuscateAttribute]
    protected override void DataPortal_Create()
    {
      bool cancel = false;
#region << DataPortal.Create Before 1>>
		
		        #endregion
       #region << DataPortal.Create Before 2 >>
			
		        #endregion
      if (cancel) return;

      
      
       #region <<After HardSet properties with values comming from criteria 1>>
		
		        #endregion
       #region << DataPortal.Create After >>
		
		        #endregion
// Evaluates all registered rules against the default field values, so a new object's validity is
// known before any edit; the New factories then call MarkClean.
ValidationRules.CheckRules();
    }
		#region DataPortal_Create Generated
		#endregion
    #endregion

    #region Child LoadProperties
    /// <summary>
    /// Loads properties from <see cref="IcrmKalendarzUzytkownikaDal"/>
    /// </summary>    
    public static crmKalendarzUzytkownika New(IcrmKalendarzUzytkownikaDal data)
    {
      // Builds the object from a DAL record without touching the database. MarkClean without
      // MarkOld leaves it new, so a save inserts it.
      crmKalendarzUzytkownika result = new crmKalendarzUzytkownika();
      result.LoadProperties(data);      
      result.MarkClean();
      return result;
    }
    
    public void LoadProperties(IcrmKalendarzUzytkownikaDal data)
    {
      // Loads only the five persisted fields; Uzytkownik and the crmKalendarz lookup stay as they
      // are.
      IdKalendarzaProperty.Load(this, data.IdKalendarza);
      IdUzytkownikaProperty.Load(this, data.IdUzytkownika);
      NazwaProperty.Load(this, data.Nazwa);
      KolorProperty.Load(this, data.Kolor);
      CzyZaznaczonyProperty.Load(this, data.CzyZaznaczony);
    }
	public void LoadProperties(IcrmKalendarzUzytkownikaDal data, bool checkRules)
    {
      LoadProperties(data);
	  // Rules run only on request, so a bulk load can skip them and check later.
	  if (checkRules) ValidationRules.CheckRules();
    }
    #endregion

    #region Simple object

    /// <summary>
    /// Creates simple (data only) representation of current object.
    /// </summary>
    public IBusinessSimpleElement MakeSimpleObject()
    {
      // Builds a data-only copy in three steps, columns, foreign-key objects, then lists, each
      // filling the same crmKalendarzUzytkownikaSimple.
      var simple = new crmKalendarzUzytkownikaSimple();
      LoadColumnToSimple(ref simple);
      LoadFKTablesToSimple(ref simple);
      LoadListsToSimple(ref simple);
      return simple;
    }

    public void LoadColumnToSimple(ref crmKalendarzUzytkownikaSimple simple)
    {
      simple.IdKalendarza = IdKalendarza;
      simple.IdUzytkownika = IdUzytkownika;
      simple.Nazwa = Nazwa;
      simple.Kolor = Kolor;
      simple.CzyZaznaczony = CzyZaznaczony;
    }

    public void LoadFKTablesToSimple(ref crmKalendarzUzytkownikaSimple simple)
    {
      // The calendar part is always a new, empty crmKalendarzSimple; it is not filled from the
      // loaded crmKalendarz lookup.
      simple.crmKalendarz = new crmKalendarzSimple();
    }

    /// <summary>
    /// This type has no list children, so nothing is added.
    /// </summary>
    public void LoadListsToSimple(ref crmKalendarzUzytkownikaSimple simple)
    {
    }

    #endregion

    #region LoadFK



    #endregion

    #region dalManual

		#region manualfieldsSelect

		#endregion
		
    #endregion

    #region Child Factory methods

    public static crmKalendarzUzytkownika Get(SqlDataReader datareader, int startindex)
    {
      crmKalendarzUzytkownika result = new crmKalendarzUzytkownika();
	  // Reads from the reader's current row starting at startindex; the reader must already be
	  // positioned on a row.
	  result.DataPortal_Fetch(datareader, startindex);
      result.MarkOld();
      return result;
    }

    public static crmKalendarzUzytkownika GetChild(SqlDataReader datareader, int startindex)
    {
      crmKalendarzUzytkownika result = new crmKalendarzUzytkownika();
      result.DataPortal_Fetch(datareader,startindex);
      result.MarkAsChild();
      result.MarkOld();
      return result;
    }

	#region DataPortal_FetchFieldManagerBefore
	#endregion
	
	#region DataPortal_FetchFieldManagerAfter
	#endregion

    [DoNotObfuscateAttribute]
    private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
    {
      // Expects the five columns in FieldListSqlFormated order from startindex, which is why
      // FieldCount is 5. With startindex 3 it reads IdKalendarza from column 3, IdUzytkownika 4,
      // Nazwa 5, Kolor 6 and CzyZaznaczony 7.
      int i = startindex;
      #region << Field Manager Before Generated>>
		
		        #endregion
        // GetInt32 and GetBoolean throw on a database NULL, so the keys and CzyZaznaczony must
        // come from non-null columns.
        LoadProperty<System.Int32>(IdKalendarzaProperty, datareader.GetInt32(i));
		
						LoadProperty<System.Int32>(IdUzytkownikaProperty, datareader.GetInt32(1 + i));
						// Nazwa and Kolor compare the raw value against DBNull and store null
						// instead.
						LoadProperty<System.String>(NazwaProperty, datareader[2  + i]== DBNull.Value ? null : (System.String)datareader[2  + i]);
		
						LoadProperty<Nullable<System.Int32>>(KolorProperty, datareader[3  + i]== DBNull.Value ? default(Nullable<System.Int32>) : (Nullable<System.Int32>)datareader[3  + i]);
		
						LoadProperty<System.Boolean>(CzyZaznaczonyProperty, datareader.GetBoolean(4 + i));
		
#region << Field Manager >> 
#endregion

      #region << Field Manager After Generated>>
		
		        #endregion
    }

	#region DataPortalCriteria
	[DoNotObfuscateAttribute]
    private void DataPortal_Fetch(SqlQueryCriteria value)
    {
      bool cancel=false;
	  #region  DataPortal.SqlQueryCriteria Before 
		
		        #endregion
      if (!cancel)
        DataPortal_Fetch_SqlQueryCriteria_Generated(value);      
     	#region  DataPortal.SqlQueryCriteria After 
		
		        #endregion
	}


	#region DataPortal_Fetch_SqlQueryCriteria_Generated
    private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
    {
      // Stores the criteria before querying, so it is kept even when the fetch then fails.
      this.criteria = value;



	    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
		{
			// Appends value.SqlQuery to a WHERE over the whole table and maps the rows to the DAL
			// class. With several matches only the first one the server returns is used.
			var q =
				ctx.ExecuteQuery<SELTENIX.ERP.CRM.BO.DAL.crmKalendarzUzytkownika>("select * from [dbo].[crmKalendarzUzytkownika] where " + value.SqlQuery).FirstOrDefault();
			// No row at all throws LocalizationKeyException with lkElementNotFound instead of
			// leaving an empty object.
			if (q == null)
				throw new Core.Interfaces.LocalizationKeyException(Core.Interfaces.LocalizationKeys.lkElementNotFound);

			
			// Unlike the fetch by keys, this path does not call OnDataPortalFetchAfter, so
			// Uzytkownik stays unloaded.
			LoadProperty<System.Int32>(IdKalendarzaProperty, q.IdKalendarza);			


			LoadProperty<System.Int32>(IdUzytkownikaProperty, q.IdUzytkownika);			
				
			
			LoadProperty<System.String>(NazwaProperty, q.Nazwa);			


			LoadProperty<Nullable<System.Int32>>(KolorProperty, q.Kolor);			


			LoadProperty<System.Boolean>(CzyZaznaczonyProperty, q.CzyZaznaczony);			




		}
    }
	#endregion

	#endregion

    #region Child saving methods

    /// <summary>
    /// CSLA child data portal hooks. Each forwards to the matching DataPortal_ method, so a child
    /// saved by its parent list runs the same fetch, insert, update and delete code as a root.
    /// </summary>
    private void Child_Fetch(IcrmKalendarzUzytkownikaDal data)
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
      
      /// <summary>
      /// Reached by reflection from NewChild(criteria). Its body is empty, so objects created that
      /// way get no rule check at creation.
      /// </summary>
      [DoNotObfuscateAttribute]
    private void DataPortal_Create(CriteriaBase criteria)
    {
      #region DataPortal.Create(cb) Before 2 >>
		
		        #endregion
      #region DataPortal.Create(cb) After 2 >>
		
		        #endregion
    }
    #endregion
    #endregion

    #region Child Data Access

    [DoNotObfuscateAttribute]
    private void DataPortal_Fetch(IcrmKalendarzUzytkownikaDal data)
    {
		// Plain LoadProperty copy of the five fields from a DAL record, with no dirty marking, no
		// rules and no Uzytkownik lookup.
		LoadProperty<System.Int32>(IdKalendarzaProperty, data.IdKalendarza);
						LoadProperty<System.Int32>(IdUzytkownikaProperty, data.IdUzytkownika);
						LoadProperty<System.String>(NazwaProperty, data.Nazwa);
						LoadProperty<Nullable<System.Int32>>(KolorProperty, data.Kolor);
						LoadProperty<System.Boolean>(CzyZaznaczonyProperty, data.CzyZaznaczony);
      
	}
    #endregion

    #region DataPortal_Fetch

    [DoNotObfuscateAttribute]
    private void DataPortal_Fetch(PrimaryKeysCriteria criteria)
    {
      bool cancel = false;
      if (!cancel)
        DataPortal_Fetch_Generated(criteria);
    }

    private void DataPortal_Fetch_Generated(PrimaryKeysCriteria criteria)
    {
      // Reuses the shared context when one is set. Otherwise it opens a fresh one, and the finally
      // block closes its connection even if the query throws.
      if (_Ctx == null)
      {
        using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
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

    internal void DataPortal_Fetch_Generated(PrimaryKeysCriteria criteria, DaLinqDataContext ctx)
    {
      // Reads at most one row matching both keys.
      var q = ctx.crmKalendarzUzytkownikas
        .Where(p => p.IdKalendarza == criteria.IdKalendarza && p.IdUzytkownika == criteria.IdUzytkownika)
        .FirstOrDefault();
      // A missing row throws rather than leaving an object with default keys.
      if (q == null)
        throw new Core.Interfaces.LocalizationKeyException(Core.Interfaces.LocalizationKeys.lkElementNotFound);

      LoadProperty<System.Int32>(IdKalendarzaProperty, q.IdKalendarza);
      LoadProperty<System.Int32>(IdUzytkownikaProperty, q.IdUzytkownika);
      LoadProperty<System.String>(NazwaProperty, q.Nazwa);
      LoadProperty<Nullable<System.Int32>>(KolorProperty, q.Kolor);
      LoadProperty<System.Boolean>(CzyZaznaczonyProperty, q.CzyZaznaczony);
      // Runs after the fields are loaded, because it needs IdUzytkownika to find the login.
      OnDataPortalFetchAfter(ctx);
    }

    private void OnDataPortalFetchAfter(DaLinqDataContext ctx)
    {
      // Zero or a negative IdUzytkownika skips the lookup and leaves Uzytkownik unchanged. A
      // positive value triggers a separate uprUzytkownik.Get call, and any exception it raises
      // propagates out of the fetch.
      if (IdUzytkownika > 0)
      {
        var uzytkownik = SELTENIX.ERP.Uprawnienia.BO.uprUzytkownik.Get(IdUzytkownika);
        // Keeps only the Login of the fetched user.
        UzytkownikProperty.Load(this, uzytkownik.Login);
      }
    }

    #endregion DataPortal_Fetch

    #region DataPortal_Insert

    [DoNotObfuscateAttribute]
    protected override void DataPortal_Insert()
    {
      bool cancel = false;
      if (!cancel)
        DataPortal_Insert_Generated();
    }

    protected void DataPortal_Insert_Generated()
    {
      // Without a shared context this call owns the work: it opens a TransactionScope for the
      // insert, then a new context inside it.
      if (_Ctx == null)
      {
        using (var scope = TransactionScopeNew(BoOperationEnum.Insert))
        {
          using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
          {
            // Published in _Ctx during the insert so data access on this object reuses the same
            // context. The finally block clears it again, so a later save starts fresh.
            _Ctx = ctx;
            try
            {
              DataPortal_Insert_Generated(ctx);
            }
            finally
            {
              if (ctx.Connection.State == ConnectionState.Open)
                ctx.Connection.Close();
              _Ctx = null;
            }
          }
          // The Create permission check runs after the row is written but before scope.Complete.
          // If it throws, the scope is disposed uncompleted and the insert rolls back.
          BoServerPermissions.CheckOne(this, "Create");
          scope.Complete();
        }
      }
      else
      {
        // With a shared context there is no scope here, so the caller's transaction decides
        // whether the insert is committed.
        DataPortal_Insert_Generated(_Ctx);
        BoServerPermissions.CheckOne(this, "Create");
      }
      // Recorded so that a following update of this object is checked against Create instead of
      // Update.
      WasNew = true;
    }

    internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
    {
      // A global switch selects stored-procedure writes or LINQ entity writes. Both write the same
      // five fields.
      if (ConstantsBusinessEntities.CRUDbyProcedures)
        DataPortal_Insert_Procedure_Generated(ctx);
      else
        DataPortal_Insert_Entity_Generated(ctx);
    }

    internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
    {
      // The procedure also receives the current user's id, parsed as int; a non-numeric UserId
      // throws FormatException before anything is written.
      ctx.addcrmKalendarzUzytkownika(
        ReadProperty<System.Int32>(IdKalendarzaProperty),
        ReadProperty<System.Int32>(IdUzytkownikaProperty),
        ReadProperty<System.String>(NazwaProperty),
        ReadProperty<Nullable<System.Int32>>(KolorProperty),
        ReadProperty<System.Boolean>(CzyZaznaczonyProperty),
        int.Parse(CurrentSession.User.UserId));
    }

    internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
    {
      // LINQ to SQL needs object tracking for InsertOnSubmit and SubmitChanges to write the new
      // row.
      ctx.ObjectTrackingEnabled = true;
      var row = new SELTENIX.ERP.CRM.BO.DAL.crmKalendarzUzytkownika();
      row.IdKalendarza = ReadProperty<System.Int32>(IdKalendarzaProperty);
      row.IdUzytkownika = ReadProperty<System.Int32>(IdUzytkownikaProperty);
      row.Nazwa = ReadProperty<System.String>(NazwaProperty);
      row.Kolor = ReadProperty<Nullable<System.Int32>>(KolorProperty);
      row.CzyZaznaczony = ReadProperty<System.Boolean>(CzyZaznaczonyProperty);
      ctx.crmKalendarzUzytkownikas.InsertOnSubmit(row);
      // Sends the single pending insert to the database within whatever transaction is active.
      ctx.SubmitChanges();
    }

    #endregion DataPortal_Insert

    #region DataPortal_Update

    [DoNotObfuscateAttribute]
    protected override void DataPortal_Update()
    {
      bool cancel = false;
      if (!cancel)
        DataPortal_Update_Generated();
    }

    protected void DataPortal_Update_Generated()
    {
      // For an object created or fetched with a crmKalendarzUzytkownikas.crmKalendarzCriteria,
      // IdKalendarza is overwritten from that criteria before writing. The exact type is compared,
      // so subclasses do not match.
      if (criteria != null)
      {
        if (criteria.GetType() == typeof(crmKalendarzUzytkownikas.crmKalendarzCriteria))
        {
          var kalendarzCriteria = (crmKalendarzUzytkownikas.crmKalendarzCriteria)criteria;
          LoadProperty<System.Int32>(IdKalendarzaProperty, kalendarzCriteria.IdKalendarza);
        }
      }

      if (_Ctx == null)
      {
        using (var scope = TransactionScopeNew(BoOperationEnum.Update))
        {
          using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
          {
            // Same ownership pattern as the insert: _Ctx points at this context only while the
            // update runs, then is cleared in finally.
            _Ctx = ctx;
            try
            {
              DataPortal_Update_Generated(ctx);
            }
            finally
            {
              if (ctx.Connection.State == ConnectionState.Open)
                ctx.Connection.Close();
              _Ctx = null;
            }
          }
          // WasNew picks the permission: an object inserted earlier through this class, or copied
          // from one by Fetch, is checked for Create, otherwise for Update.
          if (WasNew)
            BoServerPermissions.CheckOne(this, "Create");
          else
            BoServerPermissions.CheckOne(this, "Update");
          scope.Complete();
        }
      }
      else
      {
        // With a shared context there is no local scope; the caller's transaction governs the
        // update and the permission check.
        DataPortal_Update_Generated(_Ctx);
        if (WasNew)
          BoServerPermissions.CheckOne(this, "Create");
        else
          BoServerPermissions.CheckOne(this, "Update");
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
      // Only this object's own changes count, so a clean object issues no procedure call.
      if (IsSelfDirty)
      {
        ctx.updatecrmKalendarzUzytkownika(
          ReadProperty<System.Int32>(IdKalendarzaProperty),
          ReadProperty<System.Int32>(IdUzytkownikaProperty),
          ReadProperty<System.String>(NazwaProperty),
          ReadProperty<Nullable<System.Int32>>(KolorProperty),
          ReadProperty<System.Boolean>(CzyZaznaczonyProperty),
          int.Parse(CurrentSession.User.UserId));
      }
    }

    internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
    {
      if (IsSelfDirty)
      {
        ctx.ObjectTrackingEnabled = true;
        // Single throws when no row, or more than one, matches. The keys are read from the current
        // values, so a locally changed key looks up the row under the new pair.
        var row = ctx.crmKalendarzUzytkownikas.Single(o => o.IdKalendarza == IdKalendarza && o.IdUzytkownika == IdUzytkownika);
        row.IdKalendarza = ReadProperty<System.Int32>(IdKalendarzaProperty);
        row.IdUzytkownika = ReadProperty<System.Int32>(IdUzytkownikaProperty);
        row.Nazwa = ReadProperty<System.String>(NazwaProperty);
        row.Kolor = ReadProperty<Nullable<System.Int32>>(KolorProperty);
        row.CzyZaznaczony = ReadProperty<System.Boolean>(CzyZaznaczonyProperty);
        // Submits the tracked changes to the row just loaded.
        ctx.SubmitChanges();
      }
    }

    #endregion DataPortal_Update

    #region DataPortal_Delete

    [DoNotObfuscateAttribute]
    protected override void DataPortal_DeleteSelf()
    {
      bool cancel = false;
      if (!cancel)
        DataPortal_DeleteSelf_Generated();
    }

    protected void DataPortal_DeleteSelf_Generated()
    {
      // The Delete permission is checked first, before any context or transaction exists, so if it
      // throws nothing has been written.
      BoServerPermissions.CheckOne(this, "Delete");
      if (_Ctx == null)
      {
        using (var scope = TransactionScopeNew(BoOperationEnum.Delete))
        {
          using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
          {
            // As with insert and update, _Ctx holds this context only for the duration of the
            // delete.
            _Ctx = ctx;
            try
            {
              DataPortal_DeleteSelf_Generated(ctx);
            }
            finally
            {
              if (ctx.Connection.State == ConnectionState.Open)
                ctx.Connection.Close();
              _Ctx = null;
            }
          }
          scope.Complete();
        }
      }
      else
      {
        DataPortal_DeleteSelf_Generated(_Ctx);
      }
    }

    internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
    {
      // A non-editable object is refused: each message in __messages becomes one line of the
      // BussinesException text, and nothing is deleted.
      if (!IsEditable)
      {
        var messages = new System.Text.StringBuilder();
        foreach (IGinaMessage message in __messages)
        {
          messages.AppendLine(message.Message);
        }
        throw new BussinesException(messages.ToString());
      }
      // The helper call with this context and IdKalendarza runs before the row delete, in the same
      // context and transaction.
      DataPortal_SkasujPowiazaneZalaczniki(ctx, IdKalendarza);
      // The row is removed by the delete procedure with both keys; this path uses the procedure
      // whatever CRUDbyProcedures says.
      ctx.deletecrmKalendarzUzytkownika(ReadProperty<System.Int32>(IdKalendarzaProperty), ReadProperty<System.Int32>(IdUzytkownikaProperty));
    }

    [DoNotObfuscateAttribute]
    private void DataPortal_Delete(crmKalendarzUzytkownika item)
    {
      // Target when a whole item is sent to DataPortal.Delete; it asks that item to delete itself.
      item.DataPortal_DeleteSelf();
    }

    #endregion DataPortal_Delete

    #endregion

  }
}
