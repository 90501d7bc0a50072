/*
 * Defines a Csla business object for one uprDostepRoli row, which holds eight integer keys (Id
 * plus seven nullable references), and every route to create, load, save and delete it. The static
 * factories and Begin* methods choose the path: on the server they call the private DataPortal_*
 * methods directly, elsewhere they go through the Csla data portal. Server-side writes share one
 * DaLinqDataContext through the _Ctx field, opening a new context and TransactionScope only when
 * _Ctx is null. After a save, Fetch(uprDostepRoli) copies the returned object's state back into
 * the caller's instance.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Transactions;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.ERP.Uprawnienia.BO.DAL;
using SELTENIX.ERP.Uprawnienia.BO.Schemas;
using SELTENIX.ERP.Uprawnienia.Interfaces;
using Csla;
using Csla.Core.FieldManager;
using Csla.Data;
using Csla.Reflection;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Uprawnienia.BO
{
  /// <summary>
  /// One role-access row. IsNew, IsDirty and IsChild follow the usual Csla meaning, and the
  /// factories below set them explicitly with MarkOld, MarkClean and MarkAsChild after loading.
  /// </summary>
  [Serializable]
  public class uprDostepRoli : BOBase<uprDostepRoli>
                                              , IBusinessElement
                                              , IUid
                                      , IFieldsProvider
                      , IuprDostepRoli
                      , IuprDostepRoliDal
  {
    /// <summary>
    /// Column list for joined SELECTs, formatted with a table alias as {0}. For example,
    /// string.Format(FieldListSqlFormated, "d") gives "d.Id d_Id, d.IdRoli d_IdRoli, …". The column
    /// order must match the reader offsets used in DataPortal_Fetch(SqlDataReader, int).
    /// </summary>
    public const string FieldListSqlFormated =
            @"
{0}.Id {0}_Id
,{0}.IdRoli {0}_IdRoli
,{0}.IdKontekstu {0}_IdKontekstu
,{0}.IdAkcji {0}_IdAkcji
,{0}.IdUprawnienia {0}_IdUprawnienia
,{0}.IdWartosci {0}_IdWartosci
,{0}.IdWlasciwosci {0}_IdWlasciwosci
,{0}.IdZestawuDanych {0}_IdZestawuDanych";
    /// <summary>
    /// Number of columns in FieldListSqlFormated and the width of one row block read by
    /// DataPortal_Fetch(SqlDataReader, int). The next block starts at startindex + 8.
    /// </summary>
    public const int FieldCount = 8;


    /// <summary>
    /// Exposes the Csla field manager so outside code can test or read field data, as
    /// Fetch_Generated_DataPortal does with FieldExists.
    /// </summary>
    public FieldDataManager GetFields() { return FieldManager; }

    public void MarkAsChild() { base.MarkAsChild(); }

    [System.ComponentModel.Browsable(false)]
    public bool IsChild
    {
        get { return base.IsChild; }
    }

    [System.ComponentModel.Browsable(false)]
    public object Uid
    {
        // Boxes the int from GetIdValue, so Uid, GetId and ToString all report the same key.
        get { return GetIdValue(); }
    }

    public string LookupText
    {
      get { var result = "";
                          
           return result; }
    }

    /// <summary>
    /// Goes through the static Delete(item), so the server-or-portal decision is made there rather
    /// than here.
    /// </summary>
    public void DeleteEntity()
    {
        Delete(this);
    }

    /// <summary>
    /// Returns whatever Save() returns. After Save(), this instance has also been refreshed from
    /// that result.
    /// </summary>
    public IBusinessElement SaveEntity()
    {
        return Save();
    }

    public IBusinessElement CloneEntity()
    {
      return this.Clone();
    }
                     
    /// <summary>
    /// Reloads by the current Id and copies the loaded values into this instance. It throws if the
    /// row no longer exists.
    /// </summary>
    public void ReFetchEntity()
    {
        Fetch();
    }

    public bool IsEntityValid() { return IsValid; }
    /// <summary>
    /// Always true, whatever the object's dirty or valid state. Callers must check IsEntityDirty or
    /// IsEntityValid themselves.
    /// </summary>
    public bool IsEntitySavable() { return true; }
    public bool IsEntityDirty() { return IsDirty; }

    public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
    {
        // Adapts the typed callback to the IBusinessElement one by rewrapping Object, Error and
        // UserState, so the caller sees the same result and error.
        BeginSave((object o, DataPortalResult<uprDostepRoli> r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
    }

    public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
    {
        BeginFetch( (o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)) );
    }

    /// <summary>
    /// Runs after the row's delete inside the same context, so it joins the caller's transaction.
    /// It is skipped when IdRoli is null. The role id is written into the command text before the
    /// call.
    /// </summary>
    private void OnDataPortalDeleteAfter(DaLinqDataContext ctx)
    {                  
                            if (IdRoli.HasValue)
                                  ctx.ExecuteCommand($"exec uprPrSlownikSetModifyUpdateDate 22,{IdRoli}");
            }

    /// <summary>
    /// Same follow-up command as after a delete, run after either insert path once the new Id is
    /// loaded.
    /// </summary>
    private void OnDataPortalInsertAfter(DaLinqDataContext ctx)
    {                   
                            if (IdRoli.HasValue)
                                  ctx.ExecuteCommand($"exec uprPrSlownikSetModifyUpdateDate 22,{IdRoli}");
            }

      #region IuprDostepRoli Members

    [System.ComponentModel.Browsable(false)]
    public IuprDostepRoli IBusiness
    {
      get { return this;
      }
    }

      #endregion
#region Factory Methods

    /// <summary>
    /// Creates locally without the data portal. DataPortal_Create only runs the validation rules,
    /// and MarkClean leaves the object new but not dirty until a property is set.
    /// </summary>
    public static uprDostepRoli New()
    {
        uprDostepRoli result = null;

        result = new uprDostepRoli();
      result.DataPortal_Create();
      result.MarkClean();
      return result;
    }

    /// <summary>
    /// Same as New(), but assigns the caller's context first so later data work can run in that
    /// context and its transaction.
    /// </summary>
    internal static uprDostepRoli New(DaLinqDataContext ctx)
    {
        uprDostepRoli result = null;

        result = new uprDostepRoli();
      result.Ctx = ctx;
      result.DataPortal_Create();
      result.MarkClean();
      return result;
    }


    /// <summary>
    /// Child variant: it is marked as a child, so Save_Generated sends it through DataPortal.Update
    /// instead of base.Save.
    /// </summary>
    public static uprDostepRoli NewChild()
    {
        uprDostepRoli result = null;

      result = new uprDostepRoli();
      result.DataPortal_Create();
      result.MarkAsChild();
      result.MarkClean();
      return result;
    }
    
    internal static uprDostepRoli NewChild(DaLinqDataContext ctx)
    {
        uprDostepRoli result = null;

      result = new uprDostepRoli();
      result.Ctx = ctx;
      result.DataPortal_Create();
      result.MarkAsChild();
      result.MarkClean();
      return result;
    }

    /// <summary>
    /// Calls the private DataPortal_Create(CriteriaBase) by reflection; that method does nothing
    /// and no MarkClean follows. The criteria are stored so DataPortal_Update_Generated can copy
    /// the parent key from them when the object is saved.
    /// </summary>
    internal static uprDostepRoli NewChild(CriteriaBase criteria)
    {
        uprDostepRoli result = null;

        result = new uprDostepRoli();
      MethodCaller.CallMethod(result, "DataPortal_Create", new object[]{criteria});
      result.MarkAsChild();
      result.criteria = criteria;
      return result;
    }
    
    internal static uprDostepRoli NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
    {
        uprDostepRoli result = null;

        result = new uprDostepRoli();
      result.Ctx = ctx;
      MethodCaller.CallMethod(result, "DataPortal_Create", new object[]{criteria});
      result.MarkAsChild();
      result.criteria = criteria;
      return result;
    }

    /// <summary>
    /// Asynchronous create through the data portal. MarkClean runs before the caller's handler, so
    /// the handler receives a new object that is not yet dirty. On error, result.Object is null and
    /// the handler still runs.
    /// </summary>
    public static void BeginNew(EventHandler<DataPortalResult<uprDostepRoli>> handlercompleted)
    {
      DataPortal<uprDostepRoli> dp = new DataPortal<uprDostepRoli>();
      dp.CreateCompleted += (o, result) =>
        {
            if (result.Object != null)
            {
                result.Object.MarkClean();
            }
            handlercompleted(o, result);
        };

      dp.BeginCreate();
    }
    
    /// <summary>
    /// Like BeginNew, but also marks the created object as a child before handing it over.
    /// </summary>
    public static void BeginNewChild(EventHandler<DataPortalResult<uprDostepRoli>> handlercompleted)
    {
      DataPortal<uprDostepRoli> dp = new DataPortal<uprDostepRoli>();
      dp.CreateCompleted += (o, result) =>
        {
            if (result.Object != null)
            {
              result.Object.MarkAsChild();
              result.Object.MarkClean();
            }

            handlercompleted(o, result);
        };
      dp.BeginCreate();
    }
    
    /// <summary>
    /// Passes the criteria to the portal's create. Unlike the synchronous NewChild(criteria), it
    /// does not keep the criteria on the object.
    /// </summary>
    public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<uprDostepRoli>> handlercompleted)
    {
      DataPortal<uprDostepRoli> dp = new DataPortal<uprDostepRoli>();
      dp.CreateCompleted += (o, result) =>
        {
            if (result.Object != null)
            {
              result.Object.MarkAsChild();
              result.Object.MarkClean();
            }

            handlercompleted(o, result);
        };
      dp.BeginCreate(criteria);
    }

    internal static uprDostepRoli Get(CriteriaBase criteria)
    {
        uprDostepRoli result = null;

        // On the server, the private fetch overload matching the runtime criteria type is invoked
        // by reflection on a fresh instance. Elsewhere, the portal performs the fetch.
        if (Csla.ApplicationContext.LogicalExecutionLocation ==
          Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new uprDostepRoli();
        MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[]{criteria});
      }
      else
        result = DataPortal.Fetch<uprDostepRoli>(criteria);
      // The criteria are kept on the object so a later DataPortal_Update_Generated can apply a
      // parent key from them. MarkOld makes a later save an update rather than an insert.
      result.criteria = criteria;
      result.MarkOld();
      return result;
    }
    
    internal static uprDostepRoli Get(CriteriaBase criteria, DaLinqDataContext ctx)
    {
        uprDostepRoli result = null;

        if (Csla.ApplicationContext.LogicalExecutionLocation ==
          Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new uprDostepRoli();
        result.Ctx = ctx;
        MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[]{criteria});
      }
      else
        result = DataPortal.Fetch<uprDostepRoli>(criteria);
      result.criteria = criteria;
      result.MarkOld();
      return result;
    }
    
    internal static uprDostepRoli GetChild(CriteriaBase criteria)
    {
        uprDostepRoli result = null;

        if (Csla.ApplicationContext.LogicalExecutionLocation ==
          Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new uprDostepRoli();
        MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[]{criteria});
      }
      else
        result = DataPortal.Fetch<uprDostepRoli>(criteria);
      // Marked as a child after the fetch, so saving goes through DataPortal.Update.
      result.MarkAsChild();
      result.criteria = criteria;
      result.MarkOld();
      return result;
    }
    
    internal static uprDostepRoli GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
    {
        uprDostepRoli result = null;

        if (Csla.ApplicationContext.LogicalExecutionLocation ==
          Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new uprDostepRoli();
        result.Ctx = ctx;
        MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[]{criteria});
      }
      else
        result = DataPortal.Fetch<uprDostepRoli>(criteria);
      result.MarkAsChild();
      result.criteria = criteria;
      result.MarkOld();
      return result;
    }

    /// <summary>
    /// The criteria hold a raw WHERE clause, run by DataPortal_Fetch_SqlQueryCriteria_Generated.
    /// Only the first matching row is used, and no match throws lkElementNotFound.
    /// </summary>
    public static uprDostepRoli Get(SqlQueryCriteria criteria)
    {
        uprDostepRoli result = null;

        if (Csla.ApplicationContext.LogicalExecutionLocation ==
          Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new uprDostepRoli();
        MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[]{criteria});
      }
      else
        result = DataPortal.Fetch<uprDostepRoli>(criteria);
      result.criteria = criteria;
      result.MarkOld();
      return result;
    }
    
    internal static uprDostepRoli Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
    {
        uprDostepRoli result = null;

        if (Csla.ApplicationContext.LogicalExecutionLocation ==
          Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new uprDostepRoli();
        result.Ctx = ctx;
        MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[]{criteria});
      }
      else
        result = DataPortal.Fetch<uprDostepRoli>(criteria);
      result.criteria = criteria;
      result.MarkOld();
      return result;
    }


    /// <summary>
    /// On the server the delete runs in-process with its own transaction. Elsewhere the item
    /// travels through the portal to DataPortal_Delete(uprDostepRoli).
    /// </summary>
    public static void Delete(uprDostepRoli item)
            {
                if (Csla.ApplicationContext.LogicalExecutionLocation ==
                  Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        item.DataPortal_DeleteSelf();
      }
      else
        DataPortal.Delete<uprDostepRoli>(item);
    }    
    internal static void Delete(uprDostepRoli item, DaLinqDataContext ctx)
    {
                if (Csla.ApplicationContext.LogicalExecutionLocation ==
                  Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        item.Ctx = ctx;
        item.DataPortal_DeleteSelf();
      }
      else
        DataPortal.Delete<uprDostepRoli>(item);
    }

    /// <summary>
    /// The criteria overload creates an empty instance and lets the matching private
    /// DataPortal_Delete overload find and remove the row.
    /// </summary>
    internal static void Delete(CriteriaBase criteria)
    {
                if (Csla.ApplicationContext.LogicalExecutionLocation ==
                  Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        uprDostepRoli item = new uprDostepRoli();
        MethodCaller.CallMethod(item, "DataPortal_Delete", new object[]{criteria});
      }
      else
        DataPortal.Delete<uprDostepRoli>(criteria);
    }    
    internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
    {
                if (Csla.ApplicationContext.LogicalExecutionLocation ==
                  Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        uprDostepRoli item = new uprDostepRoli();
        item.Ctx = ctx;
        MethodCaller.CallMethod(item, "DataPortal_Delete", new object[]{criteria});
      }
      else
        DataPortal.Delete<uprDostepRoli>(criteria);
    }

    /// <summary>
    /// After saving, Fetch(result) copies the saved state into this instance and calls MarkOld, so
    /// callers holding the old reference see the new Id after an insert. On the server, result is
    /// this instance, so the copy changes no field but still runs MarkOld.
    /// </summary>
    public override uprDostepRoli Save()
    {
        uprDostepRoli result = null;
            result = Save_Generated();

        Fetch(result);

        return result;
    }

        /// <summary>
        /// On the server, IsNew alone chooses insert or update, and this instance is returned.
        /// </summary>
        public uprDostepRoli Save_Generated()
        {
      if (Csla.ApplicationContext.LogicalExecutionLocation ==
              Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        if (base.IsNew)
          DataPortal_Insert();
        else
          DataPortal_Update();
        return this;
      }
      else
      {
        uprDostepRoli result = null;
        
        // Elsewhere, root objects go through Csla's base.Save. Children are sent straight to
        // DataPortal.Update, which routes to DataPortal_Update.
        if (!IsChild)
        {
         result = base.Save();
        }
        else
        {
          result = DataPortal.Update<uprDostepRoli>(this);
        }

        return result;
      }
    }
        
    /// <summary>
    /// Deletes this instance at once, by running Delete_Generated, instead of only marking it for
    /// deletion.
    /// </summary>
    public override void Delete()
            {
                Delete_Generated();
    }

    public void Delete_Generated()
    {
      if (Csla.ApplicationContext.LogicalExecutionLocation ==
        Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        this.DataPortal_DeleteSelf();
      }
      else
        DataPortal.Delete<uprDostepRoli>(this);
    }
 
    /// <summary>
    /// Fetches one row by key through DataPortal_Fetch(SingleCriteria). A missing row throws
    /// lkElementNotFound.
    /// </summary>
    public static uprDostepRoli Get(int id)
    {
        uprDostepRoli result = null;

        if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new uprDostepRoli();
        result.DataPortal_Fetch(new SingleCriteria<uprDostepRoli, int>(id));
      }
      else
        result = DataPortal.Fetch<uprDostepRoli>(new SingleCriteria<uprDostepRoli, int>(id));
      result.MarkOld();
      return result;
    }
    
    /// <summary>
    /// With a context, the fetch runs inside that context instead of opening its own. The private
    /// fetch is reached by reflection here, while Get(int) calls it directly.
    /// </summary>
    public static uprDostepRoli Get(int id, DaLinqDataContext ctx)
    {
        uprDostepRoli result = null;

        if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new uprDostepRoli();
        result.Ctx = ctx;
        var p  = new SingleCriteria<uprDostepRoli, int>(id);
        MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[]{p});
      }
      else
        result = DataPortal.Fetch<uprDostepRoli>(new SingleCriteria<uprDostepRoli, int>(id));
      result.MarkOld();
      return result;
    }
    
    /// <summary>
    /// Loads by key and marks the result as a child of a list.
    /// </summary>
    public static uprDostepRoli GetChild(int id)
    {
        uprDostepRoli result = null;

        if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new uprDostepRoli();
        var p  = new SingleCriteria<uprDostepRoli, int>(id);
        MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[]{p});
      }
      else
        result = DataPortal.Fetch<uprDostepRoli>(new SingleCriteria<uprDostepRoli, int>(id));
      result.MarkAsChild();
      result.MarkOld();
      return result;
    }
    
    internal static uprDostepRoli GetChild(int id, DaLinqDataContext ctx)
    {
        uprDostepRoli result = null;

        if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new uprDostepRoli();
        result.Ctx = ctx;
        var p  = new SingleCriteria<uprDostepRoli, int>(id);
        MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[]{p});
      }
      else
        result = DataPortal.Fetch<uprDostepRoli>(new SingleCriteria<uprDostepRoli, int>(id));
      result.MarkAsChild();
      result.MarkOld();
      return result;
    }

    /// <summary>
    /// Reloads this object's own row through Get(CriteriaBase), then overwrites only the changed
    /// fields and marks the object old.
    /// </summary>
    public void Fetch()
    {
        var result = Get(new SingleCriteria<uprDostepRoli, int>(this.Id));
        Fetch(result);            
    }


    /// <summary>
    /// Builds the object from an already loaded row without querying. Id is copied too, and MarkOld
    /// makes it an existing row.
    /// </summary>
    internal static uprDostepRoli Get(IuprDostepRoliDal data)
    {
        var result = new uprDostepRoli();
      result.DataPortal_Fetch(data);
      result.MarkOld();
      return result;
    }
    
    internal static uprDostepRoli Get(IuprDostepRoliDal data, DaLinqDataContext ctx)
    {
        var result = new uprDostepRoli();
      result.Ctx = ctx;
      result.DataPortal_Fetch(data);
      result.MarkOld();
      return result;
    }

    /// <summary>
    /// Same as Get(IuprDostepRoliDal) but marked as a child, for filling a parent list from loaded
    /// rows.
    /// </summary>
    internal static uprDostepRoli GetChild(IuprDostepRoliDal data)
    {
        var result = new uprDostepRoli();
      result.DataPortal_Fetch(data);
      result.MarkAsChild();
      result.MarkOld();
      return result;
    }
    
    internal static uprDostepRoli GetChild(IuprDostepRoliDal data, DaLinqDataContext ctx)
    {
        var result = new uprDostepRoli();
      result.Ctx = ctx;
      result.DataPortal_Fetch(data);
      result.MarkAsChild();
      result.MarkOld();
      return result;
    }
      #endregion
#region DataPortal methods
    private uprDostepRoli() { }


    /// <summary>
    /// Asynchronous save for UI callers, which gets the refreshed values back into this instance.
    /// </summary>
    public void BeginSave(EventHandler<DataPortalResult<uprDostepRoli>> handlercompleted)
    {
      // An unchanged object is not sent anywhere. The handler is called at once with this instance
      // and no error.
      if (!IsDirty)
      {
        //Case if the object is not savable but somebody used this method anyway to receive notification about operation has finished.  
        handlercompleted(this, new DataPortalResult<uprDostepRoli>(this, null, null));
        return;
      }

      // Validate receives the handler, so when it returns false no portal call is made.
      if (!Validate(handlercompleted)) return;

      DataPortal<uprDostepRoli> dp = new DataPortal<uprDostepRoli>();
                      // This handler is subscribed first, so this instance already holds the saved
                      // state (for example the new Id) when the caller's handler runs. It is
                      // skipped when the save failed and result.Object is null.
                      dp.UpdateCompleted += (o, result) =>
                      {
                          if (result.Object != null)
                          {
                              
                              Fetch(result.Object);
                          }
                      };
                      
      dp.UpdateCompleted += handlercompleted;
      dp.BeginUpdate(this);
    }

    /// <summary>
    /// MarkOld is applied before the caller's handler, so the fetched object counts as existing and
    /// clean.
    /// </summary>
    public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<uprDostepRoli>> handlercompleted)
    {
      DataPortal<uprDostepRoli> dp = new DataPortal<uprDostepRoli>();
      dp.FetchCompleted += (o, result) => 
      {
          if (result.Object != null)
          {
              result.Object.MarkOld();
          }
          handlercompleted(o, result);
      };

      dp.BeginFetch(criteria);
    }
    
    public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<uprDostepRoli>> handlercompleted)
    {
      DataPortal<uprDostepRoli> dp = new DataPortal<uprDostepRoli>();
      dp.FetchCompleted += (o, result) => 
      {
          if (result.Object != null)
          {
              result.Object.MarkOld();
          }
          handlercompleted(o, result);
      };

      dp.BeginFetch(criteria);
    }

    /// <summary>
    /// Passes the item and handler straight to the portal. No local state changes before or after.
    /// </summary>
    public static void BeginDelete(uprDostepRoli item, EventHandler<DataPortalResult<uprDostepRoli>> handlercompleted)
    {
      DataPortal.BeginDelete(item, handlercompleted);
    }

    /// <summary>
    /// Deletes by key without loading the object on the client. The server loads it and runs the
    /// normal delete path.
    /// </summary>
    public static void BeginDelete(int id, EventHandler<DataPortalResult<uprDostepRoli>> handlercompleted)
    {
      DataPortal<uprDostepRoli> dp = new DataPortal<uprDostepRoli>();
      dp.DeleteCompleted += handlercompleted;
      dp.BeginDelete(new SingleCriteria<uprDostepRoli, int>(id));
    }

    public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<uprDostepRoli>> handlercompleted)
    {
      DataPortal<uprDostepRoli> dp = new DataPortal<uprDostepRoli>();
      dp.FetchCompleted += (o, result) => 
      {
          if (result.Object != null)
          {
              result.Object.MarkAsChild();
              result.Object.MarkOld();
          }
          handlercompleted(o, result);
      };

      dp.BeginFetch(criteria);
    }

    public static void BeginGet(int id, EventHandler<DataPortalResult<uprDostepRoli>> handlercompleted)
    {
      DataPortal<uprDostepRoli> dp = new DataPortal<uprDostepRoli>();
      dp.FetchCompleted += (o, result) => 
      {
          if (result.Object != null)
          {
              result.Object.MarkOld();
          }
          handlercompleted(o, result);
      };

      dp.BeginFetch(new SingleCriteria<uprDostepRoli, int>(id));
    }

    public static void BeginGetChild(int id, EventHandler<DataPortalResult<uprDostepRoli>> handlercompleted)
    {
      DataPortal<uprDostepRoli> dp = new DataPortal<uprDostepRoli>();
      dp.FetchCompleted += (o, result) =>
      {
        if (result.Object != null)
        {
          result.Object.MarkAsChild();
          result.Object.MarkOld();
        }
        handlercompleted(o, result);
      };
      dp.BeginFetch(new SingleCriteria<uprDostepRoli, int>(id));
    }
    /// <summary>
    /// Refetches by the current Id and, on success, copies the result into this instance before the
    /// caller's handler runs. On error, only the handler runs.
    /// </summary>
    public void BeginFetch(EventHandler<DataPortalResult<uprDostepRoli>> handlercompleted)
    {
      DataPortal<uprDostepRoli> dp = new DataPortal<uprDostepRoli>();
      dp.FetchCompleted += (o, result) => 
      {
          if (result.Object != null)
          {
              this.Fetch(result.Object);
          }
          handlercompleted(o, result);
      };

      dp.BeginFetch(new SingleCriteria<uprDostepRoli, int>(this.Id));
    }


#endregion
#region Properties
    /// <summary>
    /// Key of the row. It has no public setter and is written only by the fetch and insert paths.
    /// </summary>
    public static BusinessPropertyInfo<int> IdProperty = RegisterBusinessProperty<int>(typeof(uprDostepRoli), new BusinessPropertyInfo<int>("Id"));
    public  int Id
    {
      get {
        return GetProperty(IdProperty);
      }
    }
    /// <summary>
    /// Nullable reference key. A change to it affects OnDataPortalInsertAfter and
    /// OnDataPortalDeleteAfter, which skip their command when it is null.
    /// </summary>
    public static BusinessPropertyInfo<int?> IdRoliProperty = RegisterBusinessProperty<int?>(typeof(uprDostepRoli), new BusinessPropertyInfo<int?>("IdRoli"));
    public  int? IdRoli
    {
      get {
        return GetProperty(IdRoliProperty);
      }
      set {
        SetProperty(IdRoliProperty, value);
      }
    }

    public static BusinessPropertyInfo<int?> IdKontekstuProperty = RegisterBusinessProperty<int?>(typeof(uprDostepRoli), new BusinessPropertyInfo<int?>("IdKontekstu"));
    public  int? IdKontekstu
    {
      get {
        return GetProperty(IdKontekstuProperty);
      }
      set {
        SetProperty(IdKontekstuProperty, value);
      }
    }

    public static BusinessPropertyInfo<int?> IdAkcjiProperty = RegisterBusinessProperty<int?>(typeof(uprDostepRoli), new BusinessPropertyInfo<int?>("IdAkcji"));
    public  int? IdAkcji
    {
      get {
        return GetProperty(IdAkcjiProperty);
      }
      set {
        SetProperty(IdAkcjiProperty, value);
      }
    }

    public static BusinessPropertyInfo<int?> IdUprawnieniaProperty = RegisterBusinessProperty<int?>(typeof(uprDostepRoli), new BusinessPropertyInfo<int?>("IdUprawnienia"));
    public  int? IdUprawnienia
    {
      get {
        return GetProperty(IdUprawnieniaProperty);
      }
      set {
        SetProperty(IdUprawnieniaProperty, value);
      }
    }

    /// <summary>
    /// The only long-typed key. The reader fetch casts its column to long?, so the database column
    /// must deliver a long.
    /// </summary>
    public static BusinessPropertyInfo<long?> IdWartosciProperty = RegisterBusinessProperty<long?>(typeof(uprDostepRoli), new BusinessPropertyInfo<long?>("IdWartosci"));
    public  long? IdWartosci
    {
      get {
        return GetProperty(IdWartosciProperty);
      }
      set {
        SetProperty(IdWartosciProperty, value);
      }
    }

    public static BusinessPropertyInfo<int?> IdWlasciwosciProperty = RegisterBusinessProperty<int?>(typeof(uprDostepRoli), new BusinessPropertyInfo<int?>("IdWlasciwosci"));
    public  int? IdWlasciwosci
    {
      get {
        return GetProperty(IdWlasciwosciProperty);
      }
      set {
        SetProperty(IdWlasciwosciProperty, value);
      }
    }

    public static BusinessPropertyInfo<int?> IdZestawuDanychProperty = RegisterBusinessProperty<int?>(typeof(uprDostepRoli), new BusinessPropertyInfo<int?>("IdZestawuDanych"));
    public  int? IdZestawuDanych
    {
      get {
        return GetProperty(IdZestawuDanychProperty);
      }
      set {
        SetProperty(IdZestawuDanychProperty, value);
      }
    }


    
    
    #region Lookups
    /// <summary>
    /// Lookup object tied to IdAkcji through LookupPropertyName. It is filled only where
    /// Fetch_Generated_DataPortal or Fetch_Generated copy it, not on every key change.
    /// </summary>
    public static BusinessPropertyInfo<uprAkcja> AkcjaProperty = RegisterBusinessProperty<uprAkcja>(typeof(uprDostepRoli), new LookupBusinessPropertyInfo<uprAkcja>("Akcja")
                                                                               {LookupPropertyName = "IdAkcji",});
    public  uprAkcja Akcja
    {
      get
      {
          return GetProperty(AkcjaProperty);
      }
      set
      {
          SetProperty(AkcjaProperty, value);
      }
    }      
#region IuprDostepRoli Members

    /// <summary>
    /// The interface setter casts to uprAkcja, so assigning any other IuprAkcja implementation
    /// throws InvalidCastException. The other lookup interface members follow the same rule.
    /// </summary>
    IuprAkcja IuprDostepRoli.Akcja
    {
      get
      {
          return this.Akcja;
      }
      set
      {
          this.Akcja = (uprAkcja)value;
      }
    }
    #endregion    
    /// <summary>
    /// Lookup for IdKontekstu, filled the same way as Akcja.
    /// </summary>
    public static BusinessPropertyInfo<uprKontekst> KontekstProperty = RegisterBusinessProperty<uprKontekst>(typeof(uprDostepRoli), new LookupBusinessPropertyInfo<uprKontekst>("Kontekst")
                                                                               {LookupPropertyName = "IdKontekstu",});
    public  uprKontekst Kontekst
    {
      get
      {
          return GetProperty(KontekstProperty);
      }
      set
      {
          SetProperty(KontekstProperty, value);
      }
    }      
#region IuprDostepRoli Members

    IuprKontekst IuprDostepRoli.Kontekst
    {
      get
      {
          return this.Kontekst;
      }
      set
      {
          this.Kontekst = (uprKontekst)value;
      }
    }
    #endregion    
    /// <summary>
    /// Lookup for IdRoli, filled the same way as Akcja.
    /// </summary>
    public static BusinessPropertyInfo<uprRola> RolaProperty = RegisterBusinessProperty<uprRola>(typeof(uprDostepRoli), new LookupBusinessPropertyInfo<uprRola>("Rola")
                                                                               {LookupPropertyName = "IdRoli",});
    public  uprRola Rola
    {
      get
      {
          return GetProperty(RolaProperty);
      }
      set
      {
          SetProperty(RolaProperty, value);
      }
    }      
#region IuprDostepRoli Members

    IuprRola IuprDostepRoli.Rola
    {
      get
      {
          return this.Rola;
      }
      set
      {
          this.Rola = (uprRola)value;
      }
    }
    #endregion    
    /// <summary>
    /// Lookup for IdUprawnienia, filled the same way as Akcja.
    /// </summary>
    public static BusinessPropertyInfo<uprUprawnienie> UprawnienieProperty = RegisterBusinessProperty<uprUprawnienie>(typeof(uprDostepRoli), new LookupBusinessPropertyInfo<uprUprawnienie>("Uprawnienie")
                                                                               {LookupPropertyName = "IdUprawnienia",});
    public  uprUprawnienie Uprawnienie
    {
      get
      {
          return GetProperty(UprawnienieProperty);
      }
      set
      {
          SetProperty(UprawnienieProperty, value);
      }
    }      
#region IuprDostepRoli Members

    IuprUprawnienie IuprDostepRoli.Uprawnienie
    {
      get
      {
          return this.Uprawnienie;
      }
      set
      {
          this.Uprawnienie = (uprUprawnienie)value;
      }
    }
    #endregion    
    /// <summary>
    /// Lookup for IdWlasciwosci. Its property, field and constant all use the name
    /// uprWlasciwoscKontekstu.
    /// </summary>
    public static BusinessPropertyInfo<uprWlasciwoscKontekstu> uprWlasciwoscKontekstuProperty = RegisterBusinessProperty<uprWlasciwoscKontekstu>(typeof(uprDostepRoli), new LookupBusinessPropertyInfo<uprWlasciwoscKontekstu>("uprWlasciwoscKontekstu")
                                                                               {LookupPropertyName = "IdWlasciwosci",});
    public  uprWlasciwoscKontekstu uprWlasciwoscKontekstu
    {
      get
      {
          return GetProperty(uprWlasciwoscKontekstuProperty);
      }
      set
      {
          SetProperty(uprWlasciwoscKontekstuProperty, value);
      }
    }      
#region IuprDostepRoli Members

    IuprWlasciwoscKontekstu IuprDostepRoli.uprWlasciwoscKontekstu
    {
      get
      {
          return this.uprWlasciwoscKontekstu;
      }
      set
      {
          this.uprWlasciwoscKontekstu = (uprWlasciwoscKontekstu)value;
      }
    }
    #endregion


    /// <summary>
    /// Property name strings accepted by FetchAsNew. These must stay identical to the names given
    /// to the registered property infos.
    /// </summary>
    public static class PropertyNames
    {
      public  const string Id = "Id";
      public  const string IdRoli = "IdRoli";
      public  const string IdKontekstu = "IdKontekstu";
      public  const string IdAkcji = "IdAkcji";
      public  const string IdUprawnienia = "IdUprawnienia";
      public  const string IdWartosci = "IdWartosci";
      public  const string IdWlasciwosci = "IdWlasciwosci";
      public  const string IdZestawuDanych = "IdZestawuDanych";
      public  const string Akcja = "Akcja";
      public  const string Kontekst = "Kontekst";
      public  const string Rola = "Rola";
      public  const string Uprawnienie = "Uprawnienie";
      public  const string uprWlasciwoscKontekstu = "uprWlasciwoscKontekstu";
    }

#region Override

    /// <summary>
    /// Registers through Csla and casts back to the typed info. The static fields must use this
    /// helper so the field manager knows each property before any GetProperty call.
    /// </summary>
    protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
    {
      return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);
    }

    public override string ToString()
    {
        return Id.ToString();
    }

    /// <summary>
    /// Id drives Csla identity, and through GetId and Uid also outside lookups of this object.
    /// </summary>
    protected override object GetIdValue() { return Id; }

#endregion

#endregion
#endregion
#region Criteria Objects

    /// <summary>
    /// Portal command that answers whether a row with the given Id exists. Exists is filled on the
    /// server side and returned with the command object.
    /// </summary>
    [Serializable]
    public class ExistsCommand : CommandBase
    {
      public bool Exists;
      public ExistsCommand(int Id)
      {
        this.Id = Id;
      }

      public int Id;

      #region Server side code

      [DoNotObfuscate]
      protected override void DataPortal_Execute()
      {
        // Always opens a fresh context, independent of any _Ctx, and disposes it after counting.
        using (DaLinqDataContext context = ConstantsBusinessEntities.NewLinqDataContext())
        {
          var result = context.uprDostepRolis.Where(c => c.Id == Id);
          // A count above zero means the row exists. Any row with this Id counts.
          this.Exists = result.Count() > 0;
        }
      }

      #endregion
    }


    public object GetId()
    {
        return GetIdValue();
    }

    /// <summary>
    /// Runs the command through the portal and reads the flag from the returned copy, not from the
    /// local command object.
    /// </summary>
    public static bool Exists(int Id)
    {
      ExistsCommand command = new ExistsCommand(Id);
      command = DataPortal.Execute<ExistsCommand>(command);
      return command.Exists;
    }

    #endregion
  #region Business Rules

    /// <summary>
    /// Adds no rules, so CheckRules calls in DataPortal_Create and LoadProperties only run whatever
    /// rules a base class registers.
    /// </summary>
    protected override void AddBusinessRules()
    {
    }
#endregion
#region MRU metody

    /// <summary>
    /// Copies every key from another instance with SetProperty, so rules and change notifications
    /// fire. It then fills each lookup whose field already exists in the field manager, and marks
    /// the object old.
    /// </summary>
    public void Fetch_Generated_DataPortal(uprDostepRoli data)
    {
          #region Fill Properties
            SetProperty(IdProperty, data.Id);
            SetProperty(IdRoliProperty, data.IdRoli);
            SetProperty(IdKontekstuProperty, data.IdKontekstu);
            SetProperty(IdAkcjiProperty, data.IdAkcji);
            SetProperty(IdUprawnieniaProperty, data.IdUprawnienia);
            SetProperty(IdWartosciProperty, data.IdWartosci);
            SetProperty(IdWlasciwosciProperty, data.IdWlasciwosci);
            SetProperty(IdZestawuDanychProperty, data.IdZestawuDanych);
            // Lookups are loaded only when the field was already created, for example after the
            // Akcja getter has been read. A null IdAkcji leaves the existing lookup in place.
            if (FieldManager.FieldExists(AkcjaProperty)) //akcja
            {
            if (IdAkcji.HasValue)
            {
                var id = IdAkcji.Value;
                SetProperty(AkcjaProperty, uprAkcja.GetChild(id)); // lookup list  
            }
            }
            if (FieldManager.FieldExists(KontekstProperty)) //kontekst
            {
            if (IdKontekstu.HasValue)
            {
                var id = IdKontekstu.Value;
                SetProperty(KontekstProperty, uprKontekst.GetChild(id)); // lookup list  
            }
            }                     
            if (FieldManager.FieldExists(RolaProperty)) //rola
            {
            if (IdRoli.HasValue)
            {
                var id = IdRoli.Value;
                SetProperty(RolaProperty, uprRola.GetChild(id)); // lookup list  
            }
            }
            if (FieldManager.FieldExists(UprawnienieProperty)) //uprawnienie
            {
            if (IdUprawnienia.HasValue)
            {
                var id = IdUprawnienia.Value;
                SetProperty(UprawnienieProperty, uprUprawnienie.GetChild(id)); // lookup list  
            }
            }       
            if (FieldManager.FieldExists(uprWlasciwoscKontekstuProperty)) //uprwlasciwosc
            {
            if (IdWlasciwosci.HasValue)
            {
                var id = IdWlasciwosci.Value;
                SetProperty(uprWlasciwoscKontekstuProperty, SELTENIX.ERP.Uprawnienia.BO.uprWlasciwoscKontekstu.GetChild(id)); // lookup list  
            }
          }                     
          #endregion
          MarkOld();
    }

    /// <summary>
    /// Same key copy as Fetch_Generated_DataPortal but with LoadProperty, so no rules, dirty flags
    /// or notifications fire, and no lookup objects are loaded.
    /// </summary>
    public void FetchThreadSafe_Generated(uprDostepRoli data)
    {
          #region Fill Properties
            LoadProperty(IdProperty, data.Id);
            LoadProperty(IdRoliProperty, data.IdRoli);
            LoadProperty(IdKontekstuProperty, data.IdKontekstu);
            LoadProperty(IdAkcjiProperty, data.IdAkcji);
            LoadProperty(IdUprawnieniaProperty, data.IdUprawnienia);
            LoadProperty(IdWartosciProperty, data.IdWartosci);
            LoadProperty(IdWlasciwosciProperty, data.IdWlasciwosci);
            LoadProperty(IdZestawuDanychProperty, data.IdZestawuDanych);
          #endregion
          MarkOld();
    }


    public void FetchAsNew(uprDostepRoli data, string[] properties)
    {
            FetchAsNew_Generated(data, properties);
    }

    /// <summary>
    /// Copies chosen keys from another instance, never Id, using SetProperty so the copied fields
    /// become dirty. A null properties array copies all seven keys. For example, { "IdRoli" }
    /// copies only IdRoli.
    /// </summary>
    public void FetchAsNew_Generated(uprDostepRoli data, string[] properties)
    {
    if (properties == null || properties.Contains(PropertyNames.IdRoli))
      SetProperty(IdRoliProperty, data.IdRoli);
    if (properties == null || properties.Contains(PropertyNames.IdKontekstu))
      SetProperty(IdKontekstuProperty, data.IdKontekstu);
    if (properties == null || properties.Contains(PropertyNames.IdAkcji))
      SetProperty(IdAkcjiProperty, data.IdAkcji);
    if (properties == null || properties.Contains(PropertyNames.IdUprawnienia))
      SetProperty(IdUprawnieniaProperty, data.IdUprawnienia);
    if (properties == null || properties.Contains(PropertyNames.IdWartosci))
      SetProperty(IdWartosciProperty, data.IdWartosci);
    if (properties == null || properties.Contains(PropertyNames.IdWlasciwosci))
      SetProperty(IdWlasciwosciProperty, data.IdWlasciwosci);
    if (properties == null || properties.Contains(PropertyNames.IdZestawuDanych))
      SetProperty(IdZestawuDanychProperty, data.IdZestawuDanych);
        }


    /// <summary>
    /// Merges another instance into this one, then marks it old and takes over WasNew, so a later
    /// update uses the "Create" permission check if that instance was just inserted.
    /// </summary>
    public override void Fetch(uprDostepRoli data)
    {
            Fetch_Generated(data);

        MarkOld();
        // WasNew is read by DataPortal_Update_Generated to choose between the "Create" and
        // "Update" permission names.
        WasNew = data.WasNew;
    }
    
    /// <summary>
    /// Sets only the keys that differ, so unchanged properties raise no change notification. Any
    /// SetProperty here marks the object dirty until the caller's MarkOld.
    /// </summary>
    public void Fetch_Generated(uprDostepRoli data)
    {
    if (Id != data.Id)
      SetProperty(IdProperty, data.Id);

    if (IdRoli != data.IdRoli)
      SetProperty(IdRoliProperty, data.IdRoli);

    if (IdKontekstu != data.IdKontekstu)
      SetProperty(IdKontekstuProperty, data.IdKontekstu);

    if (IdAkcji != data.IdAkcji)
      SetProperty(IdAkcjiProperty, data.IdAkcji);

    if (IdUprawnienia != data.IdUprawnienia)
      SetProperty(IdUprawnieniaProperty, data.IdUprawnienia);

    if (IdWartosci != data.IdWartosci)
      SetProperty(IdWartosciProperty, data.IdWartosci);

    if (IdWlasciwosci != data.IdWlasciwosci)
      SetProperty(IdWlasciwosciProperty, data.IdWlasciwosci);

    if (IdZestawuDanych != data.IdZestawuDanych)
      SetProperty(IdZestawuDanychProperty, data.IdZestawuDanych);

        // On the server the lookup objects are not copied. Only the keys are synchronised there.
        if (Csla.ApplicationContext.LogicalExecutionLocation ==
          Csla.ApplicationContext.LogicalExecutionLocations.Server)
      return;


    // A null lookup in data never clears this object's lookup. A lookup is replaced only when the
    // source holds one.
    if (data.Akcja != null)
    {
        this.Akcja = data.Akcja;
    }                    
    if (data.Kontekst != null)
    {
        this.Kontekst = data.Kontekst;
    }                    
    if (data.Rola != null)
    {
        this.Rola = data.Rola;
    }                    
    if (data.Uprawnienie != null)
    {
        this.Uprawnienie = data.Uprawnienie;
    }                    
    if (data.uprWlasciwoscKontekstu != null)
    {
        this.uprWlasciwoscKontekstu = data.uprWlasciwoscKontekstu;
    }                    
  }



    /// <summary>
    /// Looks up this type's table description in the shared Schema.Types map.
    /// </summary>
    public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition() { return Schema.Types[typeof(uprDostepRoli)]; }




    /// <summary>
    /// Returns null unless the parent is a uprDostepRolis list. Otherwise it asks that list for its
    /// parent uprAkcja. The four methods below work the same way for their types.
    /// </summary>
    public uprAkcja GetParentAkcja()
    {
      if (Parent == null)
        return null;

      if (!(Parent is uprDostepRolis))
        return null;

      return ((uprDostepRolis)Parent).GetParentAkcja();
    }    
    public uprKontekst GetParentKontekst()
    {
      if (Parent == null)
        return null;

      if (!(Parent is uprDostepRolis))
        return null;

      return ((uprDostepRolis)Parent).GetParentKontekst();
    }    
    public uprRola GetParentRola()
    {
      if (Parent == null)
        return null;

      if (!(Parent is uprDostepRolis))
        return null;

      return ((uprDostepRolis)Parent).GetParentRola();
    }    
    public uprUprawnienie GetParentUprawnienie()
    {
      if (Parent == null)
        return null;

      if (!(Parent is uprDostepRolis))
        return null;

      return ((uprDostepRolis)Parent).GetParentUprawnienie();
    }    
    public uprWlasciwoscKontekstu GetParentuprWlasciwoscKontekstu()
    {
      if (Parent == null)
        return null;

      if (!(Parent is uprDostepRolis))
        return null;

      return ((uprDostepRolis)Parent).GetParentuprWlasciwoscKontekstu();
    }

        /// <summary>
        /// Only runs validation rules. Defaults for new objects come from the registered properties
        /// themselves.
        /// </summary>
        [DoNotObfuscate]                   protected override void DataPortal_Create()
                       {
                   ValidationRules.CheckRules();

        }

    /// <summary>
    /// Makes a new, clean object holding another row's keys but not its Id. Saving it therefore
    /// inserts a separate row.
    /// </summary>
    public static uprDostepRoli New(IuprDostepRoliDal data)
    {
      uprDostepRoli result = new uprDostepRoli();
      result.LoadProperties(data);
      result.MarkClean();
      return result;

    }

    /// <summary>
    /// Uses LoadProperty semantics, so no rules or dirty flags. Id is deliberately not copied.
    /// </summary>
    public void LoadProperties(IuprDostepRoliDal data)
    {
          IdRoliProperty.Load(this, data.IdRoli);
          IdKontekstuProperty.Load(this, data.IdKontekstu);
          IdAkcjiProperty.Load(this, data.IdAkcji);
          IdUprawnieniaProperty.Load(this, data.IdUprawnienia);
          IdWartosciProperty.Load(this, data.IdWartosci);
          IdWlasciwosciProperty.Load(this, data.IdWlasciwosci);
          IdZestawuDanychProperty.Load(this, data.IdZestawuDanych);
    }

    /// <summary>
    /// Lets callers copy the values and then run validation in one call when checkRules is true.
    /// </summary>
    public void LoadProperties(IuprDostepRoliDal data, bool checkRules)
    {
        LoadProperties(data);
        if (checkRules)
            ValidationRules.CheckRules();
    }


        [DoNotObfuscate]                   private void DataPortal_Fetch(SingleCriteria<uprDostepRoli, int> criteria)
                       {
            DataPortal_Fetch_Generated(criteria);
    }

    /// <summary>
    /// With no shared context, it opens its own and closes the connection in finally even when the
    /// query throws. Otherwise it reads through _Ctx so it sees that context's pending transaction.
    /// </summary>
    internal void DataPortal_Fetch_Generated(SingleCriteria<uprDostepRoli, int> criteria)
    {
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
            if (ctx.Connection.State == System.Data.ConnectionState.Open)
            {
              ctx.Connection.Close();
            }
          }
        }
      }
      else
      {
        DataPortal_Fetch_Generated(criteria, _Ctx);
      }
    }

    private void DataPortal_Fetch_Generated(SingleCriteria<uprDostepRoli, int> criteria, DaLinqDataContext ctx)
    {
            // Returns the first row with the key, or null.
            var data = ctx.uprDostepRolis.Where(p => p.Id == criteria.Value).FirstOrDefault();
    // A missing row surfaces as lkElementNotFound, not as a null object.
    if (data == null)
      throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
        LoadProperty(IdProperty, data.Id);
        LoadProperty(IdRoliProperty, data.IdRoli);
        LoadProperty(IdKontekstuProperty, data.IdKontekstu);
        LoadProperty(IdAkcjiProperty, data.IdAkcji);
        LoadProperty(IdUprawnieniaProperty, data.IdUprawnienia);
        LoadProperty(IdWartosciProperty, data.IdWartosci);
        LoadProperty(IdWlasciwosciProperty, data.IdWlasciwosci);
        LoadProperty(IdZestawuDanychProperty, data.IdZestawuDanych);
    }


        [DoNotObfuscate]              protected override void DataPortal_Insert()
                       {
            DataPortal_Insert_Generated();
    }

        /// <summary>
        /// Inserts inside a new TransactionScope with its own context, unless _Ctx is already set,
        /// in which case the caller's context and transaction are used. WasNew is set afterwards
        /// either way.
        /// </summary>
        protected     void DataPortal_Insert_Generated()
                       {
      if (_Ctx == null)
      {
        using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Insert))
        {
          using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
          {
            // _Ctx points at the new context for the duration of the insert and is reset to null
            // in finally, so later operations on this object open their own context again.
            _Ctx = ctx;
            try
            {
                DataPortal_Insert_Generated(ctx);
            }
            finally
            {
              _Ctx = null;
              if (ctx.Connection.State == System.Data.ConnectionState.Open)
              {
                ctx.Connection.Close();
              }
            }
          }

          // The permission check comes after the insert but before ts.Complete. If it throws, the
          // scope is disposed uncompleted and the insert is rolled back.
          BoServerPermissions.CheckOne(this, "Create");
          ts.Complete();
        }
      }
      else
      {
          DataPortal_Insert_Generated(_Ctx);
        BoServerPermissions.CheckOne(this, "Create");
      }
      WasNew = true;
    }

    internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
    {
        // A single switch decides between stored procedures and LINQ entities. Both paths load the
        // new Id and run OnDataPortalInsertAfter.
        if (ConstantsBusinessEntities.CRUDbyProcedures)
            DataPortal_Insert_Procedure_Generated(ctx);
        else
       DataPortal_Insert_Entity_Generated(ctx);
    }
    
    internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
    {
              int?  result = null;
            // The procedure returns the new key through the ref parameter. The current session's
            // UserId must parse as an int, or int.Parse throws before anything is sent.
            ctx.adduprDostepRoli(ref result, ReadProperty(IdRoliProperty), ReadProperty(IdKontekstuProperty), ReadProperty(IdAkcjiProperty), ReadProperty(IdUprawnieniaProperty), ReadProperty(IdWartosciProperty), ReadProperty(IdWlasciwosciProperty), ReadProperty(IdZestawuDanychProperty), int.Parse(Ops.CurrentSession.User.UserId));
        // .Value throws if the procedure left the key null.
        LoadProperty(IdProperty, result.Value);
        OnDataPortalInsertAfter(ctx);
            }

    internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
    {
              // Tracking must be on for InsertOnSubmit and SubmitChanges to write anything.
              ctx.ObjectTrackingEnabled = true;
          // bo.Id takes the current Id, which is 0 for a new object. The key actually stored is
          // read back from bo.Id after SubmitChanges.
          var bo  = new SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli(); 
            bo.Id= ReadProperty(IdProperty);
            bo.IdRoli= ReadProperty(IdRoliProperty);
            bo.IdKontekstu= ReadProperty(IdKontekstuProperty);
            bo.IdAkcji= ReadProperty(IdAkcjiProperty);
            bo.IdUprawnienia= ReadProperty(IdUprawnieniaProperty);
            bo.IdWartosci= ReadProperty(IdWartosciProperty);
            bo.IdWlasciwosci= ReadProperty(IdWlasciwosciProperty);
            bo.IdZestawuDanych= ReadProperty(IdZestawuDanychProperty);
      ctx.uprDostepRolis.InsertOnSubmit(bo);

      ctx.SubmitChanges();
      int result = bo.Id;

    LoadProperty(IdProperty, result);
        OnDataPortalInsertAfter(ctx);
            }

    [DoNotObfuscate]                     protected override void DataPortal_Update()
    {
            DataPortal_Update_Generated();
    }
         
             /// <summary>
             /// First copies a parent key from stored parent-list criteria, then updates in a
             /// transaction, or in the caller's context when _Ctx is set. It then checks "Create"
             /// or "Update" permission depending on WasNew.
             /// </summary>
             protected     void DataPortal_Update_Generated()
                       {
      if (criteria!=null)
      {
        
        // The types are compared exactly, so a subclass of these criteria types is ignored. Only
        // the one key matching the criteria type is overwritten with LoadProperty.
        if (criteria.GetType() == typeof(uprDostepRolis.AkcjaCriteria))
        {
          var critObj = (uprDostepRolis.AkcjaCriteria)criteria;
            LoadProperty(IdAkcjiProperty, critObj.IdAkcji);
}
        if (criteria.GetType() == typeof(uprDostepRolis.KontekstCriteria))
        {
          var critObj = (uprDostepRolis.KontekstCriteria)criteria;
            LoadProperty(IdKontekstuProperty, critObj.IdKontekstu);
}
        if (criteria.GetType() == typeof(uprDostepRolis.RolaCriteria))
        {
          var critObj = (uprDostepRolis.RolaCriteria)criteria;
            LoadProperty(IdRoliProperty, critObj.IdRoli);
}
        if (criteria.GetType() == typeof(uprDostepRolis.UprawnienieCriteria))
        {
          var critObj = (uprDostepRolis.UprawnienieCriteria)criteria;
            LoadProperty(IdUprawnieniaProperty, critObj.IdUprawnienia);
}
        if (criteria.GetType() == typeof(uprDostepRolis.uprWlasciwoscKontekstuCriteria))
        {
          var critObj = (uprDostepRolis.uprWlasciwoscKontekstuCriteria)criteria;
            LoadProperty(IdWlasciwosciProperty, critObj.IdWlasciwosci);
}
                
      }

      if (_Ctx == null)
      {
        using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Update))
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
              if (ctx.Connection.State == System.Data.ConnectionState.Open)
              {
                ctx.Connection.Close();
              }
            }
          }
          // An object inserted and then updated in the same session is checked against "Create"
          // rather than "Update". The check precedes ts.Complete, so a failure rolls back the
          // update.
          if (WasNew)
          {
            BoServerPermissions.CheckOne(this, "Create");
          }
          else
          {
            BoServerPermissions.CheckOne(this, "Update");
          }
          ts.Complete();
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
      // Only this object's own changes count. A clean object sends no procedure call.
      if (this.IsSelfDirty)
      {
        ctx.updateuprDostepRoli(ReadProperty(IdProperty), ReadProperty(IdRoliProperty), ReadProperty(IdKontekstuProperty), ReadProperty(IdAkcjiProperty), ReadProperty(IdUprawnieniaProperty), ReadProperty(IdWartosciProperty), ReadProperty(IdWlasciwosciProperty), ReadProperty(IdZestawuDanychProperty), int.Parse(Ops.CurrentSession.User.UserId));
      }
            }
    internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
    {
      if (this.IsSelfDirty)
      {
              ctx.ObjectTrackingEnabled = true;
            // Single throws if the row was removed meanwhile, which aborts the surrounding
            // transaction.
            var bo =  ctx.uprDostepRolis.Single(o => o.Id == Id); 
            bo.Id= ReadProperty(IdProperty);
            bo.IdRoli= ReadProperty(IdRoliProperty);
            bo.IdKontekstu= ReadProperty(IdKontekstuProperty);
            bo.IdAkcji= ReadProperty(IdAkcjiProperty);
            bo.IdUprawnienia= ReadProperty(IdUprawnieniaProperty);
            bo.IdWartosci= ReadProperty(IdWartosciProperty);
            bo.IdWlasciwosci= ReadProperty(IdWlasciwosciProperty);
            bo.IdZestawuDanych= ReadProperty(IdZestawuDanychProperty);
            ctx.SubmitChanges();
      int result = bo.Id;

        LoadProperty(IdProperty, result);
      }
            }

           [DoNotObfuscate]               protected override void DataPortal_DeleteSelf()
                       {
            DataPortal_DeleteSelf_Generated();
    }
        
          /// <summary>
          /// The delete permission is checked before any database work, unlike insert and update
          /// where the check follows the write.
          /// </summary>
          protected     void DataPortal_DeleteSelf_Generated()
                       {
      BoServerPermissions.CheckOne(this, "Delete");

      if (_Ctx == null)
      {
        using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Delete))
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
              if (ctx.Connection.State == System.Data.ConnectionState.Open)
              {
                ctx.Connection.Close();
              }
            }
          }
          ts.Complete();
        }
      }
      else
      {
          DataPortal_DeleteSelf_Generated(_Ctx);
      }
    }

    internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
    {
        // Objects that are not editable refuse deletion. All messages in __messages are joined
        // line by line into the BussinesException text.
        if (!IsEditable)
        {
            var messages = new StringBuilder();
            foreach (IGinaMessage message in __messages)
            {
                messages.AppendLine(message.Message);
            }
            throw new BussinesException(messages.ToString());
        }
        // DataPortal_SkasujPowiazaneZalaczniki runs for this Id in the same context before the
        // row's own delete call.
        DataPortal_SkasujPowiazaneZalaczniki(ctx, Id);
              ctx.deleteuprDostepRoli(ReadProperty(IdProperty));
        OnDataPortalDeleteAfter(ctx);
            }

            [DoNotObfuscate]                                private void DataPortal_Delete(SingleCriteria<uprDostepRoli, int> uniqueIdentifier)
                       {
      // Loads the row first, so a missing Id throws lkElementNotFound, then deletes it through
      // Delete(). The loaded item opens its own context and transaction.
      uprDostepRoli item = uprDostepRoli.Get(uniqueIdentifier.Value);
      item.Delete();
    }
    [DoNotObfuscate]              private void DataPortal_Delete(uprDostepRoli item)
    {
      // Deletes the item passed by the portal, with its own transaction unless its _Ctx is set.
      item.DataPortal_DeleteSelf();
    }


        /// <summary>
        /// Copies all eight keys, Id included, from a loaded row without rules or dirty flags.
        /// </summary>
        [DoNotObfuscate]              private void DataPortal_Fetch(IuprDostepRoliDal data)
    {
            LoadProperty(IdProperty, data.Id);    
            LoadProperty(IdRoliProperty, data.IdRoli);    
            LoadProperty(IdKontekstuProperty, data.IdKontekstu);    
            LoadProperty(IdAkcjiProperty, data.IdAkcji);    
            LoadProperty(IdUprawnieniaProperty, data.IdUprawnienia);    
            LoadProperty(IdWartosciProperty, data.IdWartosci);    
            LoadProperty(IdWlasciwosciProperty, data.IdWlasciwosci);    
            LoadProperty(IdZestawuDanychProperty, data.IdZestawuDanych);    
    }

    /// <summary>
    /// Reads one block of columns from an open reader. The caller must position the reader on a row
    /// and pass the offset of this table's block.
    /// </summary>
    public static uprDostepRoli Get(SqlDataReader datareader, int startindex)
    {
      uprDostepRoli result = new uprDostepRoli();
      result.DataPortal_Fetch(datareader, startindex);
      result.MarkOld();
      return result;

    }
    
    public static uprDostepRoli GetChild(SqlDataReader datareader, int startindex)
    {
      uprDostepRoli result = new uprDostepRoli();
      result.DataPortal_Fetch(datareader, startindex);
      result.MarkAsChild();
      result.MarkOld();
      return result;

    }
    /// <summary>
    /// Columns are read by position, from startindex to startindex + 7, in the order of
    /// FieldListSqlFormated. For example, with startindex 8 the Id comes from column 8 and
    /// IdZestawuDanych from column 15.
    /// </summary>
    [DoNotObfuscate]              private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
    {
            // Id is cast without a DBNull test, so a null Id column throws InvalidCastException.
            LoadProperty(IdProperty, (int)                  datareader[0 + startindex]);
            LoadProperty(IdRoliProperty, datareader[1 + startindex] != DBNull.Value ? (int?)  datareader[1 + startindex] : (int?)null);
            LoadProperty(IdKontekstuProperty, datareader[2 + startindex] != DBNull.Value ? (int?)  datareader[2 + startindex] : (int?)null);
            LoadProperty(IdAkcjiProperty, datareader[3 + startindex] != DBNull.Value ? (int?)  datareader[3 + startindex] : (int?)null);
            LoadProperty(IdUprawnieniaProperty, datareader[4 + startindex] != DBNull.Value ? (int?)  datareader[4 + startindex] : (int?)null);
            // IdWartosci is unboxed as long?, so the column value must be a long.
            LoadProperty(IdWartosciProperty, datareader[5 + startindex] != DBNull.Value ? (long?)  datareader[5 + startindex] : (long?)null);
            LoadProperty(IdWlasciwosciProperty, datareader[6 + startindex] != DBNull.Value ? (int?)  datareader[6 + startindex] : (int?)null);
            LoadProperty(IdZestawuDanychProperty, datareader[7 + startindex] != DBNull.Value ? (int?)  datareader[7 + startindex] : (int?)null);
    }


        [DoNotObfuscate]              private void DataPortal_Fetch(SqlQueryCriteria value)
                       {
            DataPortal_Fetch_SqlQueryCriteria_Generated(value);
    }

    /// <summary>
    /// Keeps the criteria on the object, and always opens its own context regardless of _Ctx.
    /// </summary>
    private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
    {
      this.criteria = value;

      using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
      {
        // The SqlQuery text is appended after "where" as-is, so it must be a complete condition on
        // the uprDostepRoli table. Only the first returned row is used.
        var data = ctx.ExecuteQuery<SELTENIX.ERP.Uprawnienia.BO.DAL.uprDostepRoli>("select * from [dbo].[uprDostepRoli] where " + value.SqlQuery).FirstOrDefault();
        if (data == null)
          throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

            LoadProperty(IdProperty, data.Id);
            LoadProperty(IdRoliProperty, data.IdRoli);
            LoadProperty(IdKontekstuProperty, data.IdKontekstu);
            LoadProperty(IdAkcjiProperty, data.IdAkcji);
            LoadProperty(IdUprawnieniaProperty, data.IdUprawnienia);
            LoadProperty(IdWartosciProperty, data.IdWartosci);
            LoadProperty(IdWlasciwosciProperty, data.IdWlasciwosci);
            LoadProperty(IdZestawuDanychProperty, data.IdZestawuDanych);
      }
    }


    /// <summary>
    /// Csla child-portal entry points. Each maps onto the matching DataPortal_* method, so children
    /// saved by a parent list get the same transactions and permission checks.
    /// </summary>
    private void Child_Fetch(IuprDostepRoliDal data)
    {
        this.DataPortal_Fetch(data);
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
    /// Reached by reflection from NewChild(criteria). It loads nothing, so the object keeps its
    /// default values.
    /// </summary>
    [DoNotObfuscate]
    private void DataPortal_Create(CriteriaBase criteria)
    {
    }



    
#endregion

  }
}
