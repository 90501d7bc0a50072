/*
 * Loads and holds a bindable list of staZalacznikDanegoStatusu child objects read from the
 * dbo.staZalacznikDanegoStatusu table through the CSLA data portal. Static factories either fetch
 * in-process when already running on the server or go through Csla.DataPortal otherwise. Fetches
 * dispatch on the criteria type: all rows, rows matching an IdHistorii, rows matching an Id, or
 * rows matching a WHERE text. Each fetch runs on a shared DaLinqDataContext when one was assigned
 * through the ctx overloads, and on a fresh, disposed-after-use context otherwise. The criteria is
 * kept on the list and copied onto its items, so rows added later through AddNewCore are created
 * with the same criteria.
 */
using System;
using System.Linq;
using Csla;
using SELTENIX.ERP.Sta.BO.DAL;
using System.Data.SqlClient;
using System.Data.Linq;
using SELTENIX.ERP.Sta.Interfaces;
namespace SELTENIX.ERP.Sta.BO
{
    /// <summary>
    /// Editable list whose items are staZalacznikDanegoStatusu objects built from DAL rows; it also
    /// exposes its parent and an extended asynchronous save through the two SELTENIX interfaces.
    /// </summary>
    [Serializable]    
    public class staZalacznikDanegoStatusus : BLBase<staZalacznikDanegoStatusus, staZalacznikDanegoStatusu> ,SELTENIX.Core.Interfaces.IChildParentMember ,SELTENIX.Core.Interfaces.ISavableExtended    {    
  
     /// <summary>
     /// Unfiltered fetch: loads every row of the table into the list.
     /// </summary>
     [SmartAssembly.Attributes.DoNotObfuscate]
     private      void DataPortal_Fetch()
        {
            // When DesignMode.stop is set the list is left empty and no database access happens.
            if (DesignMode.stop)
                return;
            // With no shared context a new one is opened and disposed when the load ends; with
            // _Ctx present the caller's context is reused and left open, so its owner keeps
            // control of its lifetime and transaction.
            if (this._Ctx == null)
            { 
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                DataPortal_Fetch_Generated(ctx);
            }
            }else{
                this.DataPortal_Fetch_Generated(this._Ctx);
            }            
        }
        
        /// <summary>
        /// Adds one child per DAL row, with list-change notifications suspended so bound controls
        /// are not told about each Add separately.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
        {
            {this.RaiseListChangedEvents = false;
                // Enumerating the table itself issues one query with no filter; an empty table
                // leaves the list empty.
                foreach (DAL.staZalacznikDanegoStatusu item in ctx.staZalacznikDanegoStatusus)
            {
                // This path builds each child without the context, unlike the criteria-based
                // fetches, which pass ctx on to their children.
                Add(staZalacznikDanegoStatusu.GetChild(item));
            }
            this.RaiseListChangedEvents = true;
            }
        }
     /// <summary>
     /// Fetch by history key: same context handling as the unfiltered fetch, but the rows are
     /// filtered by the criteria's IdHistorii.
     /// </summary>
     [SmartAssembly.Attributes.DoNotObfuscate]
     private      void DataPortal_Fetch(staZalacznikDanegoStatusus.staStatusHistoriaCriteria value)
        {
            if (DesignMode.stop)
                return;
            if (this._Ctx == null)
            { 
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                DataPortal_Fetch_staStatusHistoriaCriteria_Generated (value, ctx);
            }
            }else{
                this.DataPortal_Fetch_staStatusHistoriaCriteria_Generated (value, this._Ctx);
            }            
        }
        
        /// <summary>
        /// Stores the criteria on the list before loading, so items added afterwards through
        /// AddNewCore receive it.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch_staStatusHistoriaCriteria_Generated(staZalacznikDanegoStatusus.staStatusHistoriaCriteria value, DaLinqDataContext ctx)
        {
            {this.criteria = value;
            															this.RaiseListChangedEvents = false;
            // Only rows whose IdHistorii equals the criteria value are selected; for IdHistorii 42
            // the list gets exactly the rows with IdHistorii 42, or none.
            var data = from item in ctx.staZalacznikDanegoStatusus where item.IdHistorii == value.IdHistorii select item;
													foreach (DAL.staZalacznikDanegoStatusu item in data)
								{
									// The context is handed to each child so that any loading it
									// does joins the same data context.
									Add(staZalacznikDanegoStatusu.GetChild(item,ctx));
								}
								this.RaiseListChangedEvents = true;
            }
        }
     /// <summary>
     /// Fetch by record key: same pattern as the history fetch, filtering on the Id column instead.
     /// </summary>
     [SmartAssembly.Attributes.DoNotObfuscate]
     private      void DataPortal_Fetch(staZalacznikDanegoStatusus.staStatusRekorduCriteria value)
        {
            if (DesignMode.stop)
                return;
            if (this._Ctx == null)
            { 
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                DataPortal_Fetch_staStatusRekorduCriteria_Generated (value, ctx);
            }
            }else{
                this.DataPortal_Fetch_staStatusRekorduCriteria_Generated (value, this._Ctx);
            }            
        }
        
        /// <summary>
        /// Stores the criteria and loads the rows whose Id equals value.Id, passing the context on
        /// to each child.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch_staStatusRekorduCriteria_Generated(staZalacznikDanegoStatusus.staStatusRekorduCriteria value, DaLinqDataContext ctx)
        {
            {this.criteria = value;
            															this.RaiseListChangedEvents = false;
            // Filters on the Id column, which is matched against the criteria's Id, so at most the
            // rows carrying that Id are returned.
            var data = from item in ctx.staZalacznikDanegoStatusus where item.Id == value.Id select item;
													foreach (DAL.staZalacznikDanegoStatusu item in data)
								{
									Add(staZalacznikDanegoStatusu.GetChild(item,ctx));
								}
								this.RaiseListChangedEvents = true;
            }
        }
     /// <summary>
     /// Fetch by free query text: same context handling, with the filter taken from
     /// SqlQueryCriteria.SqlQuery.
     /// </summary>
     [SmartAssembly.Attributes.DoNotObfuscate]
     private      void DataPortal_Fetch(SqlQueryCriteria value)
        {
            if (DesignMode.stop)
                return;
            if (this._Ctx == null)
            { 
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                DataPortal_Fetch_SqlQueryCriteria_Generated (value, ctx);
            }
            }else{
                this.DataPortal_Fetch_SqlQueryCriteria_Generated (value, this._Ctx);
            }            
        }
        
        /// <summary>
        /// Runs a raw SQL query instead of a LINQ query and maps each result row to a DAL entity
        /// before adding it.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            {this.criteria = value;
              this.RaiseListChangedEvents = false;
                       // SqlQuery must be a complete WHERE condition over the table's columns,
                       // because it is appended directly after "where"; an empty condition leaves
                       // the statement ending in "where", which is invalid SQL.
                       var data = ctx.ExecuteQuery<DAL.staZalacznikDanegoStatusu>("select * from [dbo].[staZalacznikDanegoStatusu] where " + value.SqlQuery);
                foreach (DAL.staZalacznikDanegoStatusu item in data)
            {
                // Children are built here without the context, as in the unfiltered fetch.
                Add(staZalacznikDanegoStatusu.GetChild(item));
            }
                        this.RaiseListChangedEvents = true;
        }
            }
     /// <summary>
     /// Saves all children inside a TransactionScope, so the whole list commits or rolls back
     /// together.
     /// </summary>
     [Transactional(TransactionalTypes.TransactionScope)]
    [SmartAssembly.Attributes.DoNotObfuscate]
     protected override void DataPortal_Update()
        {
            // Notifications are paused while children are inserted, updated or deleted, and
            // resumed afterwards.
            base.RaiseListChangedEvents = false;
            Child_Update();
            base.RaiseListChangedEvents = true;
        }
    
 /// <summary>
 /// Fills the list from DAL objects already loaded by the caller, without querying the database;
 /// the Get and GetChild array factories call it.
 /// </summary>
 [SmartAssembly.Attributes.DoNotObfuscate]
      private void Child_Fetch(IstaZalacznikDanegoStatusuDal[] values)
        {
            base.RaiseListChangedEvents = false;
            // An empty array yields an empty list; a null array throws when the loop starts.
            foreach (var item in values)
            {
                Add(staZalacznikDanegoStatusu.GetChild(item));
            }
            this.RaiseListChangedEvents = true;
        }
        
        


/// <summary>
/// Pobieranie elementu rodzica
/// </summary>
/// <returns></returns>
public object GetParent()
{
// Parent is whatever object this list was attached to, or null for a root list.
return Parent;
}

#region Factory

/// <summary>
/// Indeykator czy obiket jest elemntem dziecka           
/// </summary>
public bool IsChild
{
   // True after MarkAsChild has been called by one of the child factories.
   get { return base.IsChild; }
}
/// <summary>
/// Tworzy nowy obiekt
/// </summary>           
public static staZalacznikDanegoStatusus New()
{
    // Creates an empty root list; when DesignMode.stop is set the caller receives null, not a
    // list.
    staZalacznikDanegoStatusus result = null;
    if (DesignMode.stop)
            return result;
    result = new staZalacznikDanegoStatusus();
    // Runs the create step in-process rather than through the data portal.
    result.DataPortal_Create();
    return result;
}
/// <summary>
/// Tworzy nowy obiekt z użyciem kontekstu (pojedyncza transakcja)
/// </summary>  
 internal static staZalacznikDanegoStatusus New(DaLinqDataContext ctx)
        {
            // Like New(), but the list gets the caller's context first, so later fetches or saves
            // reuse it.
            staZalacznikDanegoStatusus result = null;
             if (DesignMode.stop)
            return result;
            result = new staZalacznikDanegoStatusus();
            result.Ctx = ctx;
            result.DataPortal_Create();
            return result;
        }  

/// <summary>
/// Tworzy nowy obiekt typu child
/// </summary>  
public static staZalacznikDanegoStatusus NewChild()
{
    // Same as New() but marked as a child, so it is saved through its parent instead of on its
    // own.
    staZalacznikDanegoStatusus result = null;
    if (DesignMode.stop)
            return result;
    result = new staZalacznikDanegoStatusus();
    result.DataPortal_Create();
    // MarkAsChild comes after create, so it is applied to the fully initialised list.
    result.MarkAsChild();
    return result;
}
/// <summary>
/// Tworzy nowy obiekt typu child z użyciem kontekstu (wspólna transakcja)
/// </summary>  
 internal static staZalacznikDanegoStatusus NewChild(DaLinqDataContext ctx)
        {
            staZalacznikDanegoStatusus result = null;
             if (DesignMode.stop)
            return result;
            result = new staZalacznikDanegoStatusus();
            result.Ctx = ctx;
            result.DataPortal_Create();
            result.MarkAsChild();
            return result;
        }  
/// <summary>
/// Tworzy nowy obiekt typu child
/// </summary>
/// <param name="criteria">Kryteria pobierania</param>  
public static staZalacznikDanegoStatusus NewChild(CriteriaBase criteria)
{
    // Creates an empty child list that remembers the criteria, so rows later added through
    // AddNewCore are built with NewChild(criteria).
    staZalacznikDanegoStatusus result = null;
    if (DesignMode.stop)
            return result;
    result = new staZalacznikDanegoStatusus();
    result.DataPortal_Create();
    // Copies the criteria onto any items that DataPortal_Create put into the list.
    foreach (staZalacznikDanegoStatusu item in result ){
            item.criteria = criteria;
    }
    // The list-level criteria is the value that AddNewCore_Generated checks.
    result.criteria = criteria;        result.MarkAsChild();
    return result;
}
  /// <summary>
       /// Tworzy nowy obiekt typu child z użyciem kontekstu (wspólna transakcja)
       /// </summary>  
 internal static staZalacznikDanegoStatusus NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            // Context-sharing variant; DataPortal_Create is looked up by name and called with the
            // criteria through CSLA's MethodCaller, so an overload that takes this criteria type
            // must exist.
            staZalacznikDanegoStatusus result = null;
             if (DesignMode.stop)
            return result;
            result = new staZalacznikDanegoStatusus();
            result.Ctx = ctx;
            Csla.Reflection.MethodCaller.CallMethod(result, "DataPortal_Create", criteria);
            // Every item and the list itself get the criteria before the list is marked as a
            // child.
            foreach (SELTENIX.ERP.Sta.BO.staZalacznikDanegoStatusu item in result ){
            item.criteria = criteria;
    }
    result.criteria = criteria;            result.MarkAsChild();
            return result;

        }  
#endregion




#region Child Factory

/// <summary>
/// Tworzy nowy obiekt typu child
/// </summary>
internal static staZalacznikDanegoStatusus Get(DAL.staZalacznikDanegoStatusu[] values)
{
    // Wraps already loaded DAL rows in a root list without any database access.
    staZalacznikDanegoStatusus result = new staZalacznikDanegoStatusus();
    result.Child_Fetch(values);
    return result;
}

/// <summary>
/// Tworzy nowy obiekt typu child
/// </summary>
internal static staZalacznikDanegoStatusus GetChild(DAL.staZalacznikDanegoStatusu[] values)
{
    // Same as Get(values) but the resulting list is marked as a child.
    staZalacznikDanegoStatusus result = new staZalacznikDanegoStatusus();
    result.Child_Fetch(values);
    result.MarkAsChild();
    return result;
}
#endregion

#region Factory Get
 /// <summary>
        /// Pobiera obiekt staZalacznikDanegoStatusus z bazy danych       
        /// </summary>
    public static staZalacznikDanegoStatusus Get()
        {
            // Fetches all rows; when DesignMode.stop is set it returns null.
            staZalacznikDanegoStatusus result = null;
        if (DesignMode.stop)
            return result;
              // On the server the fetch runs directly in this process; elsewhere
              // Csla.DataPortal.Fetch is used, which may forward the call to a remote data portal.
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
            // Calls the private fetch directly, with no context assigned, so a new context is
            // opened and disposed.
            result.DataPortal_Fetch();
        }else
            result = Csla.DataPortal.Fetch<staZalacznikDanegoStatusus>();
            
            return result;
        }    
       /// <summary>
       /// Server-side, the list uses the given context; on the client branch ctx is ignored,
       /// because a context cannot travel through the data portal.
       /// </summary>
       internal static staZalacznikDanegoStatusus Get(DaLinqDataContext ctx)
        {
            staZalacznikDanegoStatusus result = null;
        if (DesignMode.stop)
            return result;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
            // Assigned before fetching, so the fetch runs on the caller's context.
            result.Ctx = ctx;
            result.DataPortal_Fetch();
        }else
            result = Csla.DataPortal.Fetch<staZalacznikDanegoStatusus>();
            
            return result;
        }    
               /// <summary>
        /// Pobiera obiekt staZalacznikDanegoStatusus z bazy danych
        /// </summary>
        /// <param name="criteria">Kryteria pobierania danych</param>            
        internal static staZalacznikDanegoStatusus Get(CriteriaBase criteria)
        {
            // Fetches by any criteria: on the server the DataPortal_Fetch overload matching the
            // criteria's runtime type is found by name and invoked.
            staZalacznikDanegoStatusus result = null;
        if (DesignMode.stop)
            return result;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
            Csla.Reflection.MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
        }else
                result = Csla.DataPortal.Fetch<staZalacznikDanegoStatusus >(criteria);
            // After the fetch, every loaded item gets the criteria, whichever branch produced the
            // list.
            foreach (staZalacznikDanegoStatusu item in result )
            {
                item.criteria = criteria;
            }
            return result;
        }    
       /// <summary>
        /// Pobiera obiekt staZalacznikDanegoStatusus z bazy danych
        /// </summary>
        /// <param name="criteria">Kryteria pobierania danych</param>            
       internal static staZalacznikDanegoStatusus Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            staZalacznikDanegoStatusus result = null;
        if (DesignMode.stop)
            return result;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
            result.Ctx = ctx;
            Csla.Reflection.MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
        }else
                result = Csla.DataPortal.Fetch<staZalacznikDanegoStatusus >(criteria);
            foreach (staZalacznikDanegoStatusu item in result )
            {
                item.criteria = criteria;
            }
            return result;
        }    
        
                       /// <summary>
        /// Pobiera obiekt staZalacznikDanegoStatusus z bazy danych
        /// </summary>
        /// <param name="criteria">Kryteria pobierania danych</param>            
        public static staZalacznikDanegoStatusus GetChild(CriteriaBase criteria)
        {
            // Like Get(criteria) but also stores the criteria on the list and marks it as a child,
            // so it can be attached to a parent object.
            staZalacznikDanegoStatusus result = null;
          if (DesignMode.stop)
            return result;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
            Csla.Reflection.MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
        }else
                result = Csla.DataPortal.Fetch<staZalacznikDanegoStatusus >(criteria);
            foreach (staZalacznikDanegoStatusu item in result )
            {
                item.criteria = criteria;
            }
            // Set after the fetch, so AddNewCore can later create items with the same criteria.
            result.criteria =criteria ;
            result.MarkAsChild();
            return result;
        
        }                
       
              /// <summary>
        /// Pobiera obiekt staZalacznikDanegoStatusus z bazy danych
        /// </summary>
        /// <param name="criteria">Kryteria pobierania danych</param>            
        internal static staZalacznikDanegoStatusus GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            // Context-sharing child fetch; as elsewhere, ctx is used only on the server branch.
            staZalacznikDanegoStatusus result = null;
    if (DesignMode.stop)
            return result;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
            result.Ctx = ctx;
            Csla.Reflection.MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
        }else
                result = Csla.DataPortal.Fetch<staZalacznikDanegoStatusus >(criteria);
            foreach (staZalacznikDanegoStatusu item in result )
            {
                item.criteria = criteria;
            }
            result.criteria =criteria ;
            result.MarkAsChild();
            return result;
        
        }       
/// <summary>
/// Pobiera obiekt typu staZalacznikDanegoStatusus     
/// </summary>
/// <param name="handlercompleted">Delegat wykorzystywany w przypadku wykoztystywania asynchronizacji</param>
 public static void BeginGet(EventHandler<DataPortalResult<staZalacznikDanegoStatusus >> handlercompleted )
{
// Starts an asynchronous fetch of all rows; handlercompleted receives the list or the error when
// the portal finishes.
var dp = new DataPortal<staZalacznikDanegoStatusus >();
dp.FetchCompleted += handlercompleted;
dp.BeginFetch();
}
 /// <summary>
        /// Pobiera obiekt staZalacznikDanegoStatusus  z bazy danych
        /// Przykład poniżej
        /// SELTENIX.ERP.Sta.BO.staZalacznikDanegoStatusus.BeginGet(SELTENIX.ERP.Sta.BO.staZalacznikDanegoStatusus.xxx,result=>{  dataGridView1.DataSource = result.Object;  });
         /// </summary>
        /// <param name="criteria">Kryteria pobierania danych</param>  
        /// <param name="handlercompleted">Delegat wykorzystywany w przypadku wykoztystywania asynchronizacji</param>  
public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<staZalacznikDanegoStatusus >> handlercompleted )
{
// Asynchronous fetch by criteria; unlike Get(criteria), the loaded items do not receive the
// criteria here.
var dp = new DataPortal<staZalacznikDanegoStatusus >();
dp.FetchCompleted += handlercompleted;
dp.BeginFetch(criteria);
}
 /// <summary>
        /// Pobiera obiekt staZalacznikDanegoStatusus  z bazy danych
        /// Przykład poniżej
        /// SELTENIX.ERP.Sta.BO.staZalacznikDanegoStatusus.BeginGetChild(SELTENIX.ERP.Sta.BO.staZalacznikDanegoStatusus.xxx,result=>{  dataGridView1.DataSource = result.Object;  });
         /// </summary>
        /// <param name="criteria">Kryteria pobierania danych</param>  
        /// <param name="handlercompleted">Delegat wykorzystywany w przypadku wykoztystywania asynchronizacji</param>  
public static void BeginGetChild(CriteriaBase criteria,EventHandler<DataPortalResult<staZalacznikDanegoStatusus>> handlercompleted )
{     
// Asynchronous child fetch: the list is prepared first, then the caller's handler is called.
var dp = new DataPortal<staZalacznikDanegoStatusus >();
// Subscribed before the caller's handler, and event handlers run in subscription order, so the
// criteria is set and the list marked as a child by the time handlercompleted sees it. A null
// result is left untouched.
dp.FetchCompleted += (sender,result)=>{   if (result.Object==null)return;    

                staZalacznikDanegoStatusus  obj= result.Object;
                          foreach (staZalacznikDanegoStatusu item in obj )
            {
                item.criteria = criteria;
            }
            obj.criteria =criteria ;
            obj.MarkAsChild();
                   };
// The caller's handler still runs even when the first handler returned early on a null result.
dp.FetchCompleted += handlercompleted;
dp.BeginFetch(criteria);
}


/// <summary>
/// Pobiera obiekt typu staZalacznikDanegoStatusus     
/// </summary>
/// <param name="criteria">Kryteria pobierania danych</param>
/// <param name="handlercompleted">Delegat wykorzystywany w przypadku wykoztystywania asynchronizacji</param>
 public static void BeginNewChild(CriteriaBase criteria,EventHandler<DataPortalResult<staZalacznikDanegoStatusus >> handlercompleted )
{   
// Asynchronous creation of an empty child list; the criteria is not sent to the create step, only
// applied afterwards.
var dp = new DataPortal<staZalacznikDanegoStatusus >();
// Runs before the caller's handler and tags the new list and its items with the criteria, then
// marks the list as a child.
dp.CreateCompleted +=  (sender,result)=>{   if (result.Object==null)return;   staZalacznikDanegoStatusus obj= result.Object;
                foreach (staZalacznikDanegoStatusu item in obj )
            {  item.criteria = criteria;            }
            obj.criteria =criteria ;obj.MarkAsChild();    };
dp.CreateCompleted += handlercompleted;
// BeginCreate takes no criteria; the criteria reaches the list only through the handler above.
dp.BeginCreate();
}
#endregion
#region Referencja
/// <summary>
/// Pobieranie rodzica typu staStatusHistoria  z kolekcji
/// </summary>
public staStatusHistoria GetParentstaStatusHistoria()
{
  // Returns null both for a root list and for a list whose parent is not a staStatusHistoria,
  // because of the "as" cast.
  if (Parent == null) return null;
  return	Parent as staStatusHistoria;
}
/// <summary>
/// Pobieranie rodzica typu staStatusRekordu  z kolekcji
/// </summary>
public staStatusRekordu GetParentstaStatusRekordu()
{
  // Same rule for a staStatusRekordu parent: null when there is no parent or it is of another
  // type.
  if (Parent == null) return null;
  return	Parent as staStatusRekordu;
}
#endregion
#region MultiFetch  Factory Get  



               /// <summary>
        /// Pobiera obiekt staZalacznikDanegoStatusus z bazy danych
        /// </summary>
        /// <param name="value">Kryteria pobierania danych</param>            
        public static staZalacznikDanegoStatusus GetChild(staZalacznikDanegoStatusus.staStatusHistoriaCriteria value)
        {
            // Child fetch by history key; server-side it calls the typed fetch directly, elsewhere
            // it uses DataPortal.FetchChild, which serves child objects.
            staZalacznikDanegoStatusus result = null;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
                result.DataPortal_Fetch(value);
          result.MarkAsChild();
        }else
                result = Csla.DataPortal.FetchChild<staZalacznikDanegoStatusus>(value);
            
            return result;
        
        }                
       
        /// <summary>
        /// Root fetch by history key; the list is not marked as a child.
        /// </summary>
        public static staZalacznikDanegoStatusus Get(staZalacznikDanegoStatusus.staStatusHistoriaCriteria value)
        {
            staZalacznikDanegoStatusus result = null;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
                result.DataPortal_Fetch(value);
        }else
                result = Csla.DataPortal.Fetch<staZalacznikDanegoStatusus>(value);
            
            return result;
        
        }   
        
               /// <summary>
        /// Pobiera obiekt staZalacznikDanegoStatusus z bazy danych
        /// </summary>
        /// <param name="value">Kryteria pobierania danych</param>            
       internal static staZalacznikDanegoStatusus Get(staZalacznikDanegoStatusus.staStatusHistoriaCriteria value, DaLinqDataContext ctx)
        {
            // Uses the caller's context on the server; on the client branch ctx is ignored.
            staZalacznikDanegoStatusus result = null;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
                result.Ctx = ctx;
                result.DataPortal_Fetch(value);
        }else
                result = Csla.DataPortal.Fetch<staZalacznikDanegoStatusus>(value);
            
            return result;
        
        }                
        
                       /// <summary>
        /// Pobiera obiekt staZalacznikDanegoStatusus z bazy danych
        /// </summary>
        /// <param name="value">Kryteria pobierania danych</param>            
        internal static staZalacznikDanegoStatusus GetChild(staZalacznikDanegoStatusus.staStatusHistoriaCriteria value, DaLinqDataContext ctx)
        {
            // Context-sharing child fetch by history key; only the server branch uses ctx and
            // marks the list itself.
            staZalacznikDanegoStatusus result = null;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
                result.Ctx = ctx;
                result.DataPortal_Fetch(value);
          result.MarkAsChild();
        }else
                result = Csla.DataPortal.FetchChild<staZalacznikDanegoStatusus>(value);
            
            return result;
        
        }      
       
              /// <summary>
        /// Pobiera obiekt staZalacznikDanegoStatusus z bazy danych
        /// </summary>
        /// <param name="value">Kryteria pobierania danych</param>            
        public static staZalacznikDanegoStatusus GetChild(staZalacznikDanegoStatusus.staStatusRekorduCriteria value)
        {
            // Child fetch by record key, following the same server or FetchChild split as the
            // history-key variant.
            staZalacznikDanegoStatusus result = null;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
                result.DataPortal_Fetch(value);
          result.MarkAsChild();
        }else
                result = Csla.DataPortal.FetchChild<staZalacznikDanegoStatusus>(value);
            
            return result;
        
        }                
       
        /// <summary>
        /// Root fetch by record key.
        /// </summary>
        public static staZalacznikDanegoStatusus Get(staZalacznikDanegoStatusus.staStatusRekorduCriteria value)
        {
            staZalacznikDanegoStatusus result = null;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
                result.DataPortal_Fetch(value);
        }else
                result = Csla.DataPortal.Fetch<staZalacznikDanegoStatusus>(value);
            
            return result;
        
        }   
        
               /// <summary>
        /// Pobiera obiekt staZalacznikDanegoStatusus z bazy danych
        /// </summary>
        /// <param name="value">Kryteria pobierania danych</param>            
       internal static staZalacznikDanegoStatusus Get(staZalacznikDanegoStatusus.staStatusRekorduCriteria value, DaLinqDataContext ctx)
        {
            // Root fetch by record key on the caller's context when on the server.
            staZalacznikDanegoStatusus result = null;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
                result.Ctx = ctx;
                result.DataPortal_Fetch(value);
        }else
                result = Csla.DataPortal.Fetch<staZalacznikDanegoStatusus>(value);
            
            return result;
        
        }                
        
                       /// <summary>
        /// Pobiera obiekt staZalacznikDanegoStatusus z bazy danych
        /// </summary>
        /// <param name="value">Kryteria pobierania danych</param>            
        internal static staZalacznikDanegoStatusus GetChild(staZalacznikDanegoStatusus.staStatusRekorduCriteria value, DaLinqDataContext ctx)
        {
            // Child fetch by record key on the caller's context when on the server.
            staZalacznikDanegoStatusus result = null;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
                result.Ctx = ctx;
                result.DataPortal_Fetch(value);
          result.MarkAsChild();
        }else
                result = Csla.DataPortal.FetchChild<staZalacznikDanegoStatusus>(value);
            
            return result;
        
        }      
   /// <summary>
        /// Pobiera obiekt staZalacznikDanegoStatusus z bazy danych
        /// </summary>
        /// <param name="value">Kryteria pobierania danych</param>            
        public static staZalacznikDanegoStatusus GetChild(SqlQueryCriteria value)
        {
            // Child fetch by query text; the client branch uses DataPortal.Fetch, not FetchChild,
            // and the list is marked as a child after either branch.
            staZalacznikDanegoStatusus result = null;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
                result.DataPortal_Fetch(value);
          result.MarkAsChild();
        }else
                result = Csla.DataPortal.Fetch<staZalacznikDanegoStatusus>(value);
            
            result.MarkAsChild();
            return result;
        
        }                
   /// <summary>
        /// Pobiera obiekt staZalacznikDanegoStatusus z bazy danych
        /// </summary>
        /// <param name="value">Kryteria pobierania danych</param>            
        internal static staZalacznikDanegoStatusus GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            // Context-sharing variant of the query-text child fetch; ctx is used only on the
            // server branch.
            staZalacznikDanegoStatusus result = null;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
                result.Ctx = ctx;
                result.DataPortal_Fetch(value);
          result.MarkAsChild();
        }else
                result = Csla.DataPortal.Fetch<staZalacznikDanegoStatusus>(value);
            
            result.MarkAsChild();
            return result;
        
        }                
        /// <summary>
        /// Root fetch by query text; the filter text goes straight into the WHERE clause.
        /// </summary>
        public static staZalacznikDanegoStatusus Get(SqlQueryCriteria value)
        {
            staZalacznikDanegoStatusus result = null;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
                result.DataPortal_Fetch(value);
        }else
                result = Csla.DataPortal.Fetch<staZalacznikDanegoStatusus>(value);
            
            return result;
        
        }   
        
               /// <summary>
        /// Pobiera obiekt staZalacznikDanegoStatusus z bazy danych
        /// </summary>
        /// <param name="value">Kryteria pobierania danych</param>            
       internal static staZalacznikDanegoStatusus Get(SqlQueryCriteria value, DaLinqDataContext ctx)
        {
            // Root fetch by query text on the caller's context when on the server.
            staZalacznikDanegoStatusus result = null;
              if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
          result = new staZalacznikDanegoStatusus();
                result.Ctx = ctx;
                result.DataPortal_Fetch(value);
        }else
                result = Csla.DataPortal.Fetch<staZalacznikDanegoStatusus>(value);
            
            return result;
        
        }                
        
/// <summary>
/// Entry point for fetches with a criteria object of static type object: it matches the exact
/// runtime type and calls the typed overload.
/// </summary>
[SmartAssembly.Attributes.DoNotObfuscate]
protected override void DataPortal_Fetch(object criteria)
        {
            // The comparison is on exact type, so a subclass of either criteria, or
            // SqlQueryCriteria, falls through to the base implementation.
            if (criteria.GetType() == typeof(staZalacznikDanegoStatusus.staStatusHistoriaCriteria))
            { 
            staZalacznikDanegoStatusus.staStatusHistoriaCriteria  _c = (staZalacznikDanegoStatusus.staStatusHistoriaCriteria)criteria;
        DataPortal_Fetch(_c);
    }  else if (criteria.GetType() == typeof(staZalacznikDanegoStatusus.staStatusRekorduCriteria))
            { 
            staZalacznikDanegoStatusus.staStatusRekorduCriteria  _c = (staZalacznikDanegoStatusus.staStatusRekorduCriteria)criteria;
        DataPortal_Fetch(_c);
    } 
else
            base.DataPortal_Fetch(criteria);
        }
          
         
/// <summary>
/// Criteria that selects attachments by history key; it is serializable for the data portal and
/// supplies a cache-dependency query.
/// </summary>
[Serializable]
public class staStatusHistoriaCriteria : CriteriaBase, ICacheDependency
    {
    /// <summary>
    /// Key compared with the IdHistorii column; 0 until set.
    /// </summary>
    private long _IdHistorii;

/// <summary>
/// Leaves IdHistorii at 0; OnSetState fills it when the object is rebuilt from serialized state.
/// </summary>
private staStatusHistoriaCriteria()
            : base(typeof(staZalacznikDanegoStatusus.staStatusHistoriaCriteria))
        { }

/// <summary>
/// Pobiera lub ustawia wartość reprezentującą pole staStatusHistoriaCriteria.IdHistorii
/// </summary>
/// <value>System.Int64 reprezentującą obiekt staStatusHistoriaCriteria.IdHistorii</value>
        public long IdHistorii
        { 
        get { return this._IdHistorii; }
        set { _IdHistorii = value; }
        }
        
     public staStatusHistoriaCriteria(long  idhistorii)
            : base(typeof(staZalacznikDanegoStatusus.staStatusHistoriaCriteria))
        {
        IdHistorii =  idhistorii;
        }
        
        /// <summary>
        /// Builds the query whose RowVersion results follow changes to the matching rows; for
        /// IdHistorii 42 it returns "select [RowVersion] from [dbo].[staZalacznikDanegoStatusu]
        /// where  IdHistorii=42".
        /// </summary>
        public string GetCacheDepedencyCommand()
{
      // The value is a long rendered by ToString, so the text is always digits, optionally
      // preceded by a minus sign.
      return "select [RowVersion] from [dbo].[staZalacznikDanegoStatusu] where  IdHistorii=" + IdHistorii.ToString() ;
}
    /// <summary>
    /// Writes the key under the name "IdHistorii"; OnSetState reads the same name back, so the two
    /// must stay in step.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]  
      protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        { 
          info.AddValue("IdHistorii", IdHistorii);
     
                base.OnGetState(info, mode);
        }
    
      /// <summary>
      /// Restores the key by unboxing to long; a stored value of another numeric type would throw
      /// an InvalidCastException.
      /// </summary>
      [SmartAssembly.Attributes.DoNotObfuscate]  
       protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {       IdHistorii=(long)info.Values["IdHistorii"].Value;
                base.OnSetState(info, mode);
        }    
}
                   
         
/// <summary>
/// Criteria that selects attachments by their own Id; apart from the key name it has the same shape
/// as staStatusHistoriaCriteria.
/// </summary>
[Serializable]
public class staStatusRekorduCriteria : CriteriaBase, ICacheDependency
    {
    /// <summary>
    /// Key compared with the Id column; 0 until set.
    /// </summary>
    private long _Id;

/// <summary>
/// Leaves Id at 0 until OnSetState restores it.
/// </summary>
private staStatusRekorduCriteria()
            : base(typeof(staZalacznikDanegoStatusus.staStatusRekorduCriteria))
        { }

/// <summary>
/// Pobiera lub ustawia wartość reprezentującą pole staStatusRekorduCriteria.Id
/// </summary>
/// <value>System.Int64 reprezentującą obiekt staStatusRekorduCriteria.Id</value>
        public long Id
        { 
        get { return this._Id; }
        set { _Id = value; }
        }
        
     public staStatusRekorduCriteria(long  id)
            : base(typeof(staZalacznikDanegoStatusus.staStatusRekorduCriteria))
        {
        Id =  id;
        }
        
        /// <summary>
        /// For Id 7 the result is "select [RowVersion] from [dbo].[staZalacznikDanegoStatusu] where
        /// Id=7".
        /// </summary>
        public string GetCacheDepedencyCommand()
{
      return "select [RowVersion] from [dbo].[staZalacznikDanegoStatusu] where  Id=" + Id.ToString() ;
}
    /// <summary>
    /// Serializes the key under "Id", the name that OnSetState below reads.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]  
      protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        { 
          info.AddValue("Id", Id);
     
                base.OnGetState(info, mode);
        }
    
      /// <summary>
      /// Reads "Id" back and unboxes it to long before the base state is restored.
      /// </summary>
      [SmartAssembly.Attributes.DoNotObfuscate]  
       protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
        {       Id=(long)info.Values["Id"].Value;
                base.OnSetState(info, mode);
        }    
}
#endregion MultiFetch  Factory Get


        //STARTCUSTOMCODE
         private staZalacznikDanegoStatusus()
            : base()
        {
        // AllowNew lets bound grids and the list's AddNew call create rows through AddNewCore.
        base.AllowNew = true;
                }

		 /// <summary>
		 /// Called for AddNew, for example when a user starts a new row in a bound grid; when
		 /// DesignMode.stop is set no item is created and null is returned.
		 /// </summary>
		 protected override object AddNewCore()
        {
            if (DesignMode.stop)
            return null;
            object result = null;
              result  = AddNewCore_Generated();
            return result;
        }
		 /// <summary>
		 /// New items are always children of this list; when a criteria was stored by a
		 /// criteria-based fetch or factory, it is passed on so the new item starts with the same
		 /// criteria.
		 /// </summary>
		 private  object AddNewCore_Generated()
        {
       staZalacznikDanegoStatusu item;
			if ( criteria==null)
			item =staZalacznikDanegoStatusu .NewChild();
			else
			item =staZalacznikDanegoStatusu .NewChild(criteria); 
			// Adding the item before returning it makes it part of the list, so it is included
			// when the list is saved.
			Add(item);
            return item;
        }

	
        /// <summary>
        /// Explicit interface implementation that passes the handler to the base asynchronous save,
        /// which reports completion through the SavedEventArgs handler.
        /// </summary>
        void SELTENIX.Core.Interfaces.ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler)
        {
            base.BeginSave(handler);
        }
        // ENDCUSTOMCODE
   
                
    }
}
