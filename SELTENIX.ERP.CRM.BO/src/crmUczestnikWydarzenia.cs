/*
 * Maps one row of the dbo.crmUczestnikWydarzenia table (Id, IdWydarzenia, IdKontaktu, Email,
 * Telefon) onto a CSLA editable business object, with factory methods, data-portal handlers and
 * validation rules. Factories check ApplicationContext.LogicalExecutionLocation. They either call
 * the DataPortal_* methods directly on a new instance or go through Csla's DataPortal, then set
 * the CSLA state themselves. Every read and write reuses a DaLinqDataContext supplied through
 * Ctx/_Ctx or opens its own, and ConstantsBusinessEntities.CRUDbyProcedures picks stored
 * procedures or LINQ entities. Saves and async calls copy the returned object back into this
 * instance through Fetch.
 */
#pragma warning disable 1287
using System;
using System.Linq;
using System.Data;
using Csla;
using Csla.Reflection;
using Csla.Validation;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO.DAL;
using SELTENIX.ERP.CRM.BO.Simple;
using SELTENIX.ERP.CRM.Interfaces;
using System.ComponentModel;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.CRM.BO.Schemas;
using System.Data.SqlClient;
using SELTENIX.ERP.CslaExtensions.Validation;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.CRM.BO
{
  #region Constants
  
  #endregion
  #region Class
  
  /// <summary>
  /// This is a generated <see cref="crmUczestnikWydarzenia"/> business object.
  /// </summary>
  [Serializable]
  public class crmUczestnikWydarzenia : BOBase<crmUczestnikWydarzenia>, ISimpleObjectProvider, IBusinessElement, IUid, IFieldsProvider, IcrmUczestnikWydarzenia,IcrmUczestnikWydarzeniaDal
  {
    #region Constants
    #region Fields names
    
    /// <summary>
    /// Property names as plain strings; FetchAsNew_Generated compares against them and the
    /// localization keys at the end of the class embed them.
    /// </summary>
    public static class PropertyNames
    {		
      public const string Id = "Id";
      public const string IdWydarzenia = "IdWydarzenia";
      public const string IdKontaktu = "IdKontaktu";
      public const string Email = "Email";
      public const string Telefon = "Telefon";
      public const string crmWydarzenie = "crmWydarzenie";
    }
    #endregion
    #region Fields/Columns count
    /// <summary>
    /// Equals the number of columns emitted by FieldListSqlFormated and read by
    /// DataPortal_Fetch(SqlDataReader, int), which reads the five columns starting at startindex.
    /// </summary>
    public const int FieldCount = 5;
    #endregion
    #region SQLFormatedFieldList
    /// <summary>
    /// Column list for hand-written SELECTs; {0} is replaced by a table alias, so formatting with
    /// "u" yields "u.Id u_Id", "u.IdWydarzenia u_IdWydarzenia" and so on, in the same order
    /// DataPortal_Fetch(SqlDataReader, int) expects them.
    /// </summary>
    public const string FieldListSqlFormated = 
			  "\r\n{0}.Id {0}_Id" +
			  "\r\n,{0}.IdWydarzenia {0}_IdWydarzenia" +
			  "\r\n,{0}.IdKontaktu {0}_IdKontaktu" +
			  "\r\n,{0}.Email {0}_Email" +
			  "\r\n,{0}.Telefon {0}_Telefon";
    #endregion
    #endregion
    #region SimpleBusinessObject Providing
    /// <summary>
    /// Builds a crmUczestnikWydarzeniaSimple in three steps: plain columns, then related-table
    /// objects, then lists; each step takes the DTO by ref so it fills the same instance.
    /// </summary>
    public IBusinessSimpleElement MakeSimpleObject()
    {
      var dto = new crmUczestnikWydarzeniaSimple();
      LoadColumnToSimple(ref dto);
      LoadFKTablesToSimple(ref dto);
      LoadListsToSimple(ref dto);
      return dto;
    }
    
    /// <summary>
    /// Copies the five column values one to one; no validation or conversion happens here.
    /// </summary>
    public void LoadColumnToSimple(ref crmUczestnikWydarzeniaSimple simple)
    {
      simple.Id = this.Id;
      simple.IdWydarzenia = this.IdWydarzenia;
      simple.IdKontaktu = this.IdKontaktu;
      simple.Email = this.Email;
      simple.Telefon = this.Telefon;
    }

    public void LoadFKTablesToSimple(ref crmUczestnikWydarzeniaSimple simple)
    {
      
      // The DTO always gets a fresh crmWydarzenieSimple here; it is not filled from this object's
      // crmWydarzenie property.
      simple.crmWydarzenie = new crmWydarzenieSimple();
    }

    public void LoadListsToSimple(ref crmUczestnikWydarzeniaSimple simple)
    {
      
    }
    #endregion
    #region FieldManager
    /// <summary>
    /// Exposes CSLA's FieldManager so IFieldsProvider callers can inspect which fields have been
    /// initialized.
    /// </summary>
    public Csla.Core.FieldManager.FieldDataManager GetFields()
    {
      return FieldManager;
    }
    #endregion
    #region Child members
    /// <summary>
    /// Returns true if object is defined as child object.
    /// </summary>
    [Browsable(false)]
    public bool IsChild
    {
      get { return base.IsChild; }
    }
    
    
    /// <summary>
    /// Public wrapper over CSLA's protected MarkAsChild; once marked, Save_Generated routes
    /// server-side saves through DataPortal.Update instead of base.Save.
    /// </summary>
    public void MarkAsChild()
    {
      base.MarkAsChild();
    }
    #endregion
    #region Uid ValueProperty & LookupText
    [Browsable(false)]
    public object Uid
    {
      // The Uid is the Id value, taken from GetIdValue.
      get { return GetIdValue(); }
    }

    public string LookupText 
    { 
      get 
      {
      	string luText = "";
          bool luSucceded = false;
      	return luText;
      }
    }
    #endregion
    #region IEditableBusinessObject,IEditableBusinessObjectExt
    public void DeleteEntity()
    {
      // Goes through the static Delete(item), which deletes immediately rather than just marking
      // for deletion.
      Delete(this);
    }
    public IBusinessElement SaveEntity()
    {
      // Calls the Save override, which also copies the saved result back into this instance.
      return Save();
    }
    public IBusinessElement CloneEntity()
    {
      return base.Clone();
    }
    public void ReFetchEntity()
    {
      // Re-reads the row by this object's Id and overwrites the current values.
      Fetch();
    }
    
    public bool IsEntityValid()
    {
      return this.IsValid;
    }
    public bool IsEntitySavable()
    {
      // Always reports savable, regardless of validity or dirty state.
      return true;
    }
    public bool IsEntityDirty()
    {
      return this.IsDirty;
    }
    
    public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
    {
      // Adapts the typed completion callback to the IBusinessElement-based handler, passing the
      // object, error and user state through unchanged.
      BeginSave((object o, DataPortalResult<crmUczestnikWydarzenia> r) =>
      {
        handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
      }
      );
    }

    public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
    {
      // Same adaptation as BeginSave, over the instance BeginFetch, which copies the fetched
      // values into this object.
      BeginFetch((object o, DataPortalResult<crmUczestnikWydarzenia> r) =>
      {
        handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
      }
      );
    }

    #endregion
    #region IcrmUczestnikWydarzenia
    [Browsable(false)]
      IcrmWydarzenie IcrmUczestnikWydarzenia.crmWydarzenie
      {
      get { return crmWydarzenie; }
      // The cast throws InvalidCastException if the assigned IcrmWydarzenie is not a
      // crmWydarzenie.
      set { crmWydarzenie = (crmWydarzenie)value; }
      }
    
    [Browsable(false)]
    public IcrmUczestnikWydarzenia IBusiness
    {
      get { return this; }
    }
    #endregion  
    #region Factory Methods

    /// <summary>
    /// Factory method. Creates a new <see cref="crmUczestnikWydarzenia"/> object.
    /// </summary>
    /// <returns>A reference to the created <see cref="crmUczestnikWydarzenia"/> object.</returns>
    public static crmUczestnikWydarzenia New()
    {
      crmUczestnikWydarzenia item=null;
      bool additionalCancel = false;
      if (additionalCancel) return item;
      item = new crmUczestnikWydarzenia();
      // DataPortal_Create loads -1 into IdWydarzenia and IdKontaktu and runs all validation rules;
      // MarkClean then clears the dirty flag while the object stays new.
      item.DataPortal_Create();
      item.MarkClean();
      return item;
    }

    internal static crmUczestnikWydarzenia New(DaLinqDataContext ctx)
    {
      crmUczestnikWydarzenia item=null;
      bool additionalCancel = false;
      if (additionalCancel) return item;
      item = new crmUczestnikWydarzenia();
      // Setting Ctx before DataPortal_Create makes later data access on this object reuse the
      // caller's data context.
      item.Ctx = ctx;
      item.DataPortal_Create();
      item.MarkClean();
      return item;  
    }
    /// <summary>
    /// Factory method. Creates a new child <see cref="crmUczestnikWydarzenia"/> object.
    /// </summary>
    /// <returns>A reference to the created <see cref="crmUczestnikWydarzenia"/> object.</returns>
    public static crmUczestnikWydarzenia NewChild()
    {
      crmUczestnikWydarzenia item=null;
      bool additionalCancel = false;
      if (additionalCancel) return item;
      item = new crmUczestnikWydarzenia();
      item.DataPortal_Create();
      // Marking as child before MarkClean means saves of this object go through DataPortal.Update
      // rather than base.Save.
      item.MarkAsChild();
      item.MarkClean();
      return item;
    }
    
    internal static crmUczestnikWydarzenia NewChild(DaLinqDataContext ctx)
    {
      crmUczestnikWydarzenia item=null;
      bool additionalCancel = false;
      if (additionalCancel) return item;
      item = new crmUczestnikWydarzenia();
      item.Ctx = ctx;
      item.DataPortal_Create();
      item.MarkAsChild();
      item.MarkClean();
      return item;  
    }
    
    internal static crmUczestnikWydarzenia NewChild(CriteriaBase criteria)
    {
      crmUczestnikWydarzenia item=null;
      bool additionalCancel = false;
      if (additionalCancel) return item;
      item = new crmUczestnikWydarzenia();
      // MethodCaller picks the DataPortal_Create(CriteriaBase) overload, which is empty, so no -1
      // defaults are loaded and no rules run; MarkClean is not called either.
      MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
      item.MarkAsChild();
      // Keeping the criteria lets DataPortal_Update_Generated copy IdWydarzenia from a
      // crmUczestnikWydarzenias.crmWydarzenieCriteria before writing.
      item.criteria = criteria;
      return item;
    }
    
    internal static crmUczestnikWydarzenia NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
    {
      crmUczestnikWydarzenia item=null;
      bool additionalCancel = false;
      if (additionalCancel) return item;
      item = new crmUczestnikWydarzenia();
      item.Ctx = ctx;
      MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
      item.MarkAsChild();
      item.criteria = criteria;
      return item;  
    }

    public static void BeginNew(EventHandler<DataPortalResult<crmUczestnikWydarzenia>> handlercompleted)
    {
      DataPortal<crmUczestnikWydarzenia> dp = new DataPortal<crmUczestnikWydarzenia>();
      dp.CreateCompleted += (object sender, DataPortalResult<crmUczestnikWydarzenia> result) =>
        {
          // A failed create can deliver a null Object, so state is adjusted only when one exists;
          // the caller's handler is invoked in both cases.
          if (result.Object != null)
          {
            result.Object.MarkClean();
          }
          handlercompleted(sender, result);
        };
      dp.BeginCreate();
    }
  
    public static void BeginNewChild(EventHandler<DataPortalResult<crmUczestnikWydarzenia>> handlercompleted)
    {
      DataPortal<crmUczestnikWydarzenia> dp = new DataPortal<crmUczestnikWydarzenia>();
      dp.CreateCompleted += (object sender, DataPortalResult<crmUczestnikWydarzenia> result) =>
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
    
    public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<crmUczestnikWydarzenia>> handlercompleted)
    {
      DataPortal<crmUczestnikWydarzenia> dp = new DataPortal<crmUczestnikWydarzenia>();
      dp.CreateCompleted += (object sender, DataPortalResult<crmUczestnikWydarzenia> result) =>
        {
          if (result.Object != null)          
          {
            result.Object.MarkAsChild();
            result.Object.MarkClean();
          }
          handlercompleted(sender, result);
        };
      // The criteria travel through the data portal to the DataPortal_Create(CriteriaBase)
      // handler.
      dp.BeginCreate(criteria);
    }

    internal static crmUczestnikWydarzenia Get(CriteriaBase criteria)
    {
      crmUczestnikWydarzenia obj=null;
      bool additionalCancel = false;
      if (additionalCancel) return obj;
	    // On the logical client the fetch runs in-process on a fresh instance; otherwise the data
	    // portal creates the object.
	    if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
	    {
	      obj = new crmUczestnikWydarzenia();
        // MethodCaller resolves the DataPortal_Fetch overload from the criteria's runtime type, so
        // the criteria must match one of the private DataPortal_Fetch signatures.
        MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
      }
      else
        obj = DataPortal.Fetch<crmUczestnikWydarzenia>(criteria);

      // Stored so a later update can use it; MarkOld then flags the object as existing and not
      // dirty.
      obj.criteria = criteria;
      obj.MarkOld();
      
      return obj;
    }

    internal static crmUczestnikWydarzenia Get(CriteriaBase criteria, DaLinqDataContext ctx)
    {
      crmUczestnikWydarzenia obj=null;
      bool additionalCancel = false;
      if (additionalCancel) return obj;
	    if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
	    {
	      obj = new crmUczestnikWydarzenia();
        // Ctx is only applied on the client path; the data-portal path ignores the passed context.
        obj.Ctx = ctx;
        MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
      }
      else
      obj = DataPortal.Fetch<crmUczestnikWydarzenia>(criteria);
      obj.criteria = criteria;
      obj.MarkOld();
      
      return obj;
    }

    internal static crmUczestnikWydarzenia GetChild(CriteriaBase criteria)
    {
      crmUczestnikWydarzenia obj=null;
      bool additionalCancel = false;
      if (additionalCancel) return obj;
	    if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
	    {
        obj = new crmUczestnikWydarzenia();
        MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
      }
      else
      obj = DataPortal.Fetch<crmUczestnikWydarzenia>(criteria);
      // Child state is set after fetching, so the same fetch handlers serve both root and child
      // loads.
      obj.MarkAsChild();
      obj.criteria = criteria;
      obj.MarkOld();
      
      return obj;
    }

    internal static crmUczestnikWydarzenia GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
    {
      crmUczestnikWydarzenia obj=null;
      bool additionalCancel = false;
      if (additionalCancel) return obj;
	    if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
	    {
	      obj = new crmUczestnikWydarzenia();
        obj.Ctx = ctx;
        MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
      }
      else
      obj = DataPortal.Fetch<crmUczestnikWydarzenia>(criteria);
      obj.MarkAsChild();
      obj.criteria = criteria;
      obj.MarkOld();
      
      return obj;
    }

    public static crmUczestnikWydarzenia Get(SqlQueryCriteria criteria)
    {
      crmUczestnikWydarzenia obj=null;
      bool additionalCancel = false;
      if (additionalCancel) return obj;

      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
      {
        obj = new crmUczestnikWydarzenia();
        // Resolves to DataPortal_Fetch(SqlQueryCriteria), which always opens its own data context.
        MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
      }
      else
        obj = DataPortal.Fetch<crmUczestnikWydarzenia>(criteria);

      obj.criteria = criteria;
      obj.MarkOld();

      return obj;
    }

    internal static crmUczestnikWydarzenia Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
    {
      crmUczestnikWydarzenia obj=null;
      bool additionalCancel = false;
      if (additionalCancel) return obj;

      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
      {
        obj = new crmUczestnikWydarzenia();
        obj.Ctx = ctx;
        MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
      }
      else
        obj = DataPortal.Fetch<crmUczestnikWydarzenia>(criteria);
      obj.criteria = criteria;
      obj.MarkOld();

      return obj;
    }
    /// <summary>
    /// Factory method. Deletes a <see cref="crmUczestnikWydarzenia"/> object.
    /// </summary>
    /// <param name="item">The <see cref="crmUczestnikWydarzenia"/> to delete.</param>
    public static void Delete(crmUczestnikWydarzenia item)
    {
      bool additionalCancel = false;
      if (additionalCancel) return;
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
      {
        // On the client path the item deletes itself directly, using its own Ctx if one was set.
        item.DataPortal_DeleteSelf();
      }
      else
        DataPortal.Delete<crmUczestnikWydarzenia>(item);
    }
    
    internal static void Delete(crmUczestnikWydarzenia item, DaLinqDataContext ctx)
    {
      bool additionalCancel = false;
      if (additionalCancel) return;
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
      {
        item.Ctx = ctx;
        item.DataPortal_DeleteSelf();
      }
      else
        DataPortal.Delete<crmUczestnikWydarzenia>(item);
    }
    
    internal static void Delete(CriteriaBase criteria)
    {
      bool additionalCancel = false;
      if (additionalCancel) return;
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
      {
        crmUczestnikWydarzenia item = new crmUczestnikWydarzenia();
        // A throwaway instance runs the criteria-based DataPortal_Delete; the SingleCriteria
        // overload loads the row first and then deletes it.
        MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
      }
      else
        DataPortal.Delete<crmUczestnikWydarzenia>(criteria);
    }
    
    internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
    {
      bool additionalCancel = false;
      if (additionalCancel) return;
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
      {
        crmUczestnikWydarzenia item = new crmUczestnikWydarzenia();
        // The context is set before the call so the nested Get and Delete reuse it only where they
        // read Ctx.
        item.Ctx = ctx;
        MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
      }
      else
        DataPortal.Delete<crmUczestnikWydarzenia>(criteria);
    }
    #endregion
    #region Save overrides
    public override crmUczestnikWydarzenia Save()
    {
      crmUczestnikWydarzenia retVal = null;
      bool additionalCancel = false;
      if (!additionalCancel)
        retVal = Save_Generated();

      // Copies the saved object's values, including the generated Id and WasNew, back into this
      // instance, so callers holding this reference see the saved state.
      Fetch(retVal);
      return retVal;
    }
    
            public crmUczestnikWydarzenia Save_Generated()
    {
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
      {
        // Client path chooses insert or update from IsNew and returns this same instance.
        if (IsNew)
          DataPortal_Insert();
        else
          DataPortal_Update();
          
        return this;
      }
      else
      {
        crmUczestnikWydarzenia retVal;
      
        if (!IsChild)
        {
          // CSLA's BusinessBase.Save refuses child objects, so only root objects take this branch.
          retVal = base.Save();
        }
      else
      {
        // Children are sent directly through DataPortal.Update, bypassing the root-only checks in
        // base.Save.
        retVal = DataPortal.Update<crmUczestnikWydarzenia>(this);
      }
            
      return retVal;      }
    }
    /// <summary>
    /// Unlike CSLA's default Delete, which only marks the object deleted, this deletes the row at
    /// once.
    /// </summary>
    public override void Delete()
    {
      bool additionalCancel = false;
      if (!additionalCancel)
        Delete_Generated();
    }
    
            public void Delete_Generated()
    {
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
      {
        DataPortal_DeleteSelf();
      }
      else
        DataPortal.Delete<crmUczestnikWydarzenia>(this);
    }
    #endregion
    #region Static Methods

    /// <summary>
    /// Factory method. Loads a <see cref="crmUczestnikWydarzenia"/> object, based on given parameters.
    /// </summary>
    /// <param name="id">The Id parameter of the crmUczestnikWydarzenia to fetch.</param>
    /// <returns>A reference to the fetched <see cref="crmUczestnikWydarzenia"/> object.</returns>
    public static crmUczestnikWydarzenia Get(long id)
    {
      crmUczestnikWydarzenia item=null;
      bool additionalCancel = false;
      if (additionalCancel) return item;
	    if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
	    {
	      item = new crmUczestnikWydarzenia();
		    // The client path calls the SingleCriteria fetch directly, which throws
		    // LocalizationKeyException when no row has this id.
		    item.DataPortal_Fetch(new SingleCriteria<crmUczestnikWydarzenia, long>(id));
      }
      else
      item = DataPortal.Fetch<crmUczestnikWydarzenia>(new SingleCriteria<crmUczestnikWydarzenia, long>(id));

      // MarkOld makes the fetched object existing and clean, so a following Save updates instead
      // of inserting.
      item.MarkOld();

      return item;
    }
    
    public static crmUczestnikWydarzenia Get(long id, DaLinqDataContext ctx)
    {
      crmUczestnikWydarzenia item=null;
      bool additionalCancel = false;
      if (additionalCancel) return item;
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
      {
	      item = new crmUczestnikWydarzenia();
        item.Ctx = ctx;
        // MethodCaller is used here instead of a direct call so the fetch is invoked the same way
        // as the criteria-based overloads.
        var critria = new SingleCriteria<crmUczestnikWydarzenia, long>(id);
        MethodCaller.CallMethod(item, "DataPortal_Fetch", critria);
      }
      else
      item = DataPortal.Fetch<crmUczestnikWydarzenia>(new SingleCriteria<crmUczestnikWydarzenia, long>(id));
      

      item.MarkOld();

      return item;
    }
      

    public static crmUczestnikWydarzenia GetChild(long id)
    {
      crmUczestnikWydarzenia item=null;
      bool additionalCancel = false;
      if (additionalCancel) return item;
	    if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
	    {
	      item = new crmUczestnikWydarzenia();
        var critria = new SingleCriteria<crmUczestnikWydarzenia, long>(id);
        MethodCaller.CallMethod(item, "DataPortal_Fetch", critria);
      }
      else
      item = DataPortal.Fetch<crmUczestnikWydarzenia>(new SingleCriteria<crmUczestnikWydarzenia, long>(id));

      // The same fetch then marked as child; this is what list loaders expect for members.
      item.MarkAsChild();
      item.MarkOld();
      return item;
    }
    
    internal static crmUczestnikWydarzenia GetChild(long id, DaLinqDataContext ctx)
    {
      crmUczestnikWydarzenia item=null;
      bool additionalCancel = false;
      if (additionalCancel) return item;
	    if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
	    {
	      item = new crmUczestnikWydarzenia();
        item.Ctx = ctx;
        var critria = new SingleCriteria<crmUczestnikWydarzenia, long>(id);
        MethodCaller.CallMethod(item, "DataPortal_Fetch", critria);
      }
      else
      item = DataPortal.Fetch<crmUczestnikWydarzenia>(new SingleCriteria<crmUczestnikWydarzenia, long>(id));

      item.MarkAsChild();
      item.MarkOld();
      return item;
    }     

    public void Fetch()
    {
		    // Reloads through the CriteriaBase Get by the current Id, then Fetch copies changed
		    // values and calls MarkOld.
		    var item=Get(new SingleCriteria<crmUczestnikWydarzenia, long>(Id));
		    Fetch(item);
    }
    #endregion
    #region Factory Methods

    /// <summary>
    /// Builds an object from an already loaded DAL row without touching the database; any
    /// IcrmUczestnikWydarzeniaDal works, including another crmUczestnikWydarzenia.
    /// </summary>
    internal static crmUczestnikWydarzenia Get(IcrmUczestnikWydarzeniaDal data)
    {
      var item = new crmUczestnikWydarzenia();
      item.DataPortal_Fetch(data);
      item.MarkOld();
      return item;
    }
    
    internal static crmUczestnikWydarzenia Get(IcrmUczestnikWydarzeniaDal data, DaLinqDataContext ctx)
    {
      var item = new crmUczestnikWydarzenia();
      // Ctx is stored for later saves or deletes; the fetch itself only copies values.
      item.Ctx = ctx;
      item.DataPortal_Fetch(data);
      item.MarkOld();
      return item;
    }
    
    internal static crmUczestnikWydarzenia GetChild(IcrmUczestnikWydarzeniaDal data)
    {
      var item = new crmUczestnikWydarzenia();
      item.DataPortal_Fetch(data);
      // Child state is set before MarkOld, matching the order used by the other GetChild
      // factories.
      item.MarkAsChild();
      item.MarkOld();
      return item;
    }
    
    internal static crmUczestnikWydarzenia GetChild(IcrmUczestnikWydarzeniaDal data, DaLinqDataContext ctx)
    {
      var item = new crmUczestnikWydarzenia();
      item.Ctx = ctx;
      item.DataPortal_Fetch(data);
      item.MarkAsChild();
      item.MarkOld();
      return item;
    }
    #endregion
    #region Constructor
    /// <summary>
    /// Private constructor.
    /// </summary>
    private crmUczestnikWydarzenia()
    {
      /* Constructor is empty because of "Factory Method" pattern. */
    }

    #endregion
    #region Async Methods
    public void BeginSave(EventHandler<DataPortalResult<crmUczestnikWydarzenia>> handlercompleted)
    {
      bool additionalCancel = false;
      if (additionalCancel)
        return;

      // An unchanged object completes at once with itself as the result and no error, without a
      // data-portal round trip.
      if (!IsDirty)
      {
        // nothing has changed so don't continue
        handlercompleted(this, new DataPortalResult<crmUczestnikWydarzenia>(this, null, null));
      }
      else
      {

        // save changes
        // call Validate wit "handlercompleted" parameter to give full execution path into
        // validators with lightweigt asynchronous processing
        if (!Validate(handlercompleted)) return;

        DataPortal<crmUczestnikWydarzenia> dp = new DataPortal<crmUczestnikWydarzenia>();
        // Subscribed before the caller's handler, and multicast events run in subscription order,
        // so this instance already holds the saved values when the caller's handler runs.
        dp.UpdateCompleted += (object sender, DataPortalResult<crmUczestnikWydarzenia> result) =>
          {
            // On error the result object is null and nothing is copied; the caller's handler still
            // runs.
            if (result.Object == null)
              return;
            Fetch(result.Object);
          };
        // The caller's handler gets the raw result, including any error.
        dp.UpdateCompleted += handlercompleted;
        dp.BeginUpdate(this);
      }
    }

    public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<crmUczestnikWydarzenia>> handlercompleted)
    {
      DataPortal<crmUczestnikWydarzenia> dp = new DataPortal<crmUczestnikWydarzenia>();
      // The completion wrapper applies MarkOld before handing the result on, so the caller
      // receives an existing, clean object.
      dp.FetchCompleted += (object sender, DataPortalResult<crmUczestnikWydarzenia> result) =>
        {
          if (result.Object != null)
          {
            result.Object.MarkOld();
          }
          handlercompleted(sender, result);
        };
      dp.BeginFetch(criteria);
    }

    public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<crmUczestnikWydarzenia>> handlercompleted)
    {
      DataPortal<crmUczestnikWydarzenia> dp = new DataPortal<crmUczestnikWydarzenia>();
      dp.FetchCompleted += (object sender, DataPortalResult<crmUczestnikWydarzenia> result) =>
        {
          if (result.Object != null)
          {
            result.Object.MarkOld();
          }
          handlercompleted(sender, result);
        };
      dp.BeginFetch(criteria);
    }

    public static void BeginDelete(crmUczestnikWydarzenia item, EventHandler<DataPortalResult<crmUczestnikWydarzenia>> handlercompleted)
    {
      // Completion is passed straight to the caller without any state changes.
      DataPortal.BeginDelete<crmUczestnikWydarzenia>(item, handlercompleted);
    }

    public static void BeginDelete(long id, EventHandler<DataPortalResult<crmUczestnikWydarzenia>> handlercompleted)
    {
      DataPortal<crmUczestnikWydarzenia> dp = new DataPortal<crmUczestnikWydarzenia>();
      dp.DeleteCompleted += handlercompleted;
      // Sends a SingleCriteria, which reaches DataPortal_Delete(SingleCriteria) and loads the row
      // before deleting it.
      dp.BeginDelete(new SingleCriteria<crmUczestnikWydarzenia, long>(id));
    }
    
    
    public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<crmUczestnikWydarzenia>> handlercompleted)
    {
      DataPortal<crmUczestnikWydarzenia> dp = new DataPortal<crmUczestnikWydarzenia>();
      dp.FetchCompleted += (object sender, DataPortalResult<crmUczestnikWydarzenia> result) =>
        {
          if (result.Object != null)
          {
            // Marks the fetched object as a child before MarkOld, same as the synchronous
            // GetChild.
            result.Object.MarkAsChild();
            result.Object.MarkOld();
          }
          handlercompleted(sender, result);
        };
      dp.BeginFetch(criteria);
    }
    
    public static void BeginGet(long id, EventHandler<DataPortalResult<crmUczestnikWydarzenia>> handlercompleted)
    {
      DataPortal<crmUczestnikWydarzenia> dp = new DataPortal<crmUczestnikWydarzenia>();
      dp.FetchCompleted += (object sender, DataPortalResult<crmUczestnikWydarzenia> result) =>
        {
          if (result.Object != null)
          {
            result.Object.MarkOld();
          }
          handlercompleted(sender, result);
        };
      dp.BeginFetch(new SingleCriteria<crmUczestnikWydarzenia, long>(id));
    }
    
      
    public static void BeginGetChild(long id, EventHandler<DataPortalResult<crmUczestnikWydarzenia>> handlercompleted)
    {
      DataPortal<crmUczestnikWydarzenia> dp = new DataPortal<crmUczestnikWydarzenia>();
      dp.FetchCompleted += (object sender, DataPortalResult<crmUczestnikWydarzenia> result) =>
        {
          if (result.Object != null)
          {
            result.Object.MarkAsChild();
            result.Object.MarkOld();
          }
          handlercompleted(sender, result);
        };
      dp.BeginFetch(new SingleCriteria<crmUczestnikWydarzenia, long>(id));
    }

    /// <summary>
    /// Refreshes this instance by its own Id; the fetched object is copied in rather than replacing
    /// the caller's reference.
    /// </summary>
    public void BeginFetch(EventHandler<DataPortalResult<crmUczestnikWydarzenia>> handlercompleted)
    {
      DataPortal<crmUczestnikWydarzenia> dp = new DataPortal<crmUczestnikWydarzenia>();
      dp.FetchCompleted += (object sender, DataPortalResult<crmUczestnikWydarzenia> result) =>
        {
          if (result.Object != null)
          {
            // Fetch copies values only where they differ and then calls MarkOld.
            this.Fetch(result.Object);
          }
          handlercompleted(sender, result);
        };
      dp.BeginFetch(new SingleCriteria<crmUczestnikWydarzenia, long>(Id));
    }
    
    #endregion

    #region Properties

    public long Id
    {
      // Read-only to callers; Id is set only by fetches and by the insert paths after the row is
      // written.
      get { return GetProperty<long>(IdProperty); }
    }
    
    public long IdWydarzenia
    {
      get { return GetProperty<long>(IdWydarzeniaProperty); }
      set { SetProperty<long>(IdWydarzeniaProperty, value); }
    }
    
    public long IdKontaktu
    {
      get { return GetProperty<long>(IdKontaktuProperty); }
      set { SetProperty<long>(IdKontaktuProperty, value); }
    }
    
    public string Email
    {
      get { return GetProperty<string>(EmailProperty); }
      set { SetProperty<string>(EmailProperty, value); }
    }
    
    public string Telefon
    {
      get { return GetProperty<string>(TelefonProperty); }
      set { SetProperty<string>(TelefonProperty, value); }
    }
    /// <summary>
    /// Related event object; its property info is a lookup tied to IdWydarzenia through
    /// LookupPropertyName.
    /// </summary>
    public crmWydarzenie crmWydarzenie
    {
      get { return GetProperty<crmWydarzenie>(crmWydarzenieProperty); }
      set { SetProperty<crmWydarzenie>(crmWydarzenieProperty, value); }
    }
    
    public static BusinessPropertyInfo<long> IdProperty = RegisterBusinessProperty<long>(typeof(crmUczestnikWydarzenia), new BusinessPropertyInfo<long>("Id"));
    public static BusinessPropertyInfo<long> IdWydarzeniaProperty = RegisterBusinessProperty<long>(typeof(crmUczestnikWydarzenia), new BusinessPropertyInfo<long>("IdWydarzenia"));
    public static BusinessPropertyInfo<long> IdKontaktuProperty = RegisterBusinessProperty<long>(typeof(crmUczestnikWydarzenia), new BusinessPropertyInfo<long>("IdKontaktu"));
    public static BusinessPropertyInfo<string> EmailProperty = RegisterBusinessProperty<string>(typeof(crmUczestnikWydarzenia), new BusinessPropertyInfo<string>("Email"));
    public static BusinessPropertyInfo<string> TelefonProperty = RegisterBusinessProperty<string>(typeof(crmUczestnikWydarzenia), new BusinessPropertyInfo<string>("Telefon"));
    /// <summary>
    /// LookupPropertyName links this lookup property to the IdWydarzenia foreign-key property.
    /// </summary>
    public static BusinessPropertyInfo<crmWydarzenie> crmWydarzenieProperty = RegisterBusinessProperty<crmWydarzenie>(typeof(crmUczestnikWydarzenia), new LookupBusinessPropertyInfo<crmWydarzenie>("crmWydarzenie") { LookupPropertyName = "IdWydarzenia" });

    #endregion

    #region Misc

    /// <summary>
    /// Registers through CSLA's RegisterProperty and casts the result back to the
    /// BusinessPropertyInfo type passed in.
    /// </summary>
    protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
    {
      return ( BusinessPropertyInfo<P> )Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
    }
    
    public override string ToString()
    {
      // Text form is the Id alone, so an object with Id 15 prints as "15".
      return Id.ToString();
    }
    
    protected override object GetIdValue()
    {
      // CSLA uses this value for identity; Uid and GetId return it as well.
      return Id;
    }
    
    public object GetId()
    {
		  return GetIdValue();
    }
    
    
    /// <summary>
    /// Returns information about business object existence in data source.
    /// </summary>
    /// <param name="Id"></param>
    /// <returns></returns>
    public static bool Exists(long Id)
    {
      // The command runs through the data portal and Exists is read from the returned copy, not
      // the local instance.
      ExistsCommand result = new ExistsCommand(Id);
      result = DataPortal.Execute<ExistsCommand>(result);
      return (result.Exists);
    }
    
    /// <summary>
    /// Used to check existence of crmUczestnikWydarzenia object.
    /// </summary>
    [Serializable()]
    public class ExistsCommand : CommandBase
    {
        /// <summary>
        /// Result flag filled in by DataPortal_Execute on the returned command.
        /// </summary>
        public bool Exists;       
        public long Id;
        public ExistsCommand(long Id)
        {
          this.Id = Id;
        }
        
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
          // Always opens its own context, so it does not join any transaction held by an object's
          // Ctx.
          using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
          {
            var studenci = ctx.crmUczestnikWydarzenias.Where(c => c.Id == Id);
            // True when at least one row has this Id; with Id 0 it is true only if such a row
            // exists.
            Exists = studenci.Count() > 0;
          }
        }
    }


    #endregion

    #region BusinessRules
    
    protected override void AddBusinessRules()
    {
    {
      // Both foreign-key ids go through LongRequired with localized messages.
      ValidationRules.AddRule(GinaRules.LongRequired, new GinaRules.GinaRuleArgs(IdWydarzeniaProperty, lkIdWydarzeniaRequiredRuleKey.Localize()));
    }      

    {
      ValidationRules.AddRule(GinaRules.LongRequired, new GinaRules.GinaRuleArgs(IdKontaktuProperty, lkIdKontaktuRequiredRuleKey.Localize()));
    }      

    {
      // Email is capped at 100 characters and Telefon at 50, matching the lengths in the
      // localization keys.
      ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(EmailProperty, 100, lkEmailStringMaxLengthRuleKey.Localize()));
    }      
  
    {
      ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(TelefonProperty, 50, lkTelefonStringMaxLengthRuleKey.Localize()));
    }      
  
      // Adds the custom uniqueness rule after the column rules.
      OnAddBusinessRulesAfter();
    }
    
    #endregion
    
    #region Fetch

    public void Fetch_Generated_DataPortal(crmUczestnikWydarzenia data)
    {
      // SetProperty goes through CSLA's property setter, so each assignment runs rules and marks
      // the object dirty until the MarkOld at the end.
      SetProperty<long>(IdProperty, data.Id);
      SetProperty<long>(IdWydarzeniaProperty, data.IdWydarzenia);
      SetProperty<long>(IdKontaktuProperty, data.IdKontaktu);
      SetProperty<string>(EmailProperty, data.Email);
      SetProperty<string>(TelefonProperty, data.Telefon);
    
    
      // The related event is reloaded only if its field already exists in the FieldManager, so an
      // object whose crmWydarzenie was never touched does not trigger a fetch.
      if (FieldManager.FieldExists(crmWydarzenieProperty))
      {
        // Loads the event as a child by the IdWydarzenia just assigned above, so that assignment
        // has to come first.
        SetProperty<crmWydarzenie>(crmWydarzenieProperty, SELTENIX.ERP.CRM.BO.crmWydarzenie.GetChild(IdWydarzenia));
      }
    
      
      MarkOld();
    }
    
    public void FetchThreadSafe_Generated(crmUczestnikWydarzenia data)
    {
      // LoadProperty bypasses rules and change notifications, and the related crmWydarzenie is not
      // touched.
      base.LoadProperty<long>(IdProperty, data.Id);
      base.LoadProperty<long>(IdWydarzeniaProperty, data.IdWydarzenia);
      base.LoadProperty<long>(IdKontaktuProperty, data.IdKontaktu);
      base.LoadProperty<string>(EmailProperty, data.Email);
      base.LoadProperty<string>(TelefonProperty, data.Telefon);
      MarkOld();
    }
    
    public void FetchAsNew(crmUczestnikWydarzenia data, string[] properties)
    {
      bool additionalCancel = false;
      if (!additionalCancel)
        FetchAsNew_Generated(data, properties);
    }
    
    public void FetchAsNew_Generated(crmUczestnikWydarzenia data, string[] properties)
    {
      // A null list copies all four data columns; otherwise only names found in the array are
      // copied, compared case-sensitively, so {"Email"} copies just Email. Id is never copied, so
      // the target keeps its own identity.
      if (properties == null || properties.Contains("IdWydarzenia"))
        SetProperty<long>(IdWydarzeniaProperty, data.IdWydarzenia);
      if (properties == null || properties.Contains("IdKontaktu"))
        SetProperty<long>(IdKontaktuProperty, data.IdKontaktu);
      if (properties == null || properties.Contains("Email"))
        SetProperty<string>(EmailProperty, data.Email);
      if (properties == null || properties.Contains("Telefon"))
        SetProperty<string>(TelefonProperty, data.Telefon);
    }

    /// <summary>
    /// Runs the field copy and MarkOld, then takes over data's WasNew so an object refreshed after
    /// an insert still reports it was new.
    /// </summary>
    public override void Fetch(crmUczestnikWydarzenia data)
    {
      bool additionalCancel = false;
      if (!additionalCancel)
        Fetch_Generated(data);

      MarkOld();
      WasNew = data.WasNew;
    }

    public void Fetch_Generated(crmUczestnikWydarzenia data)
    {
      // Each value is set only when it differs, so unchanged fields raise no property-change or
      // rule work; with Id 5 on both sides nothing is written.
      if (!(Id == data.Id)) SetProperty<long>(IdProperty, data.Id);
      if (!(IdWydarzenia == data.IdWydarzenia)) SetProperty<long>(IdWydarzeniaProperty, data.IdWydarzenia);
      if (!(IdKontaktu == data.IdKontaktu)) SetProperty<long>(IdKontaktuProperty, data.IdKontaktu);
      if (Email != data.Email) SetProperty<string>(EmailProperty, data.Email);
      if (Telefon != data.Telefon) SetProperty<string>(TelefonProperty, data.Telefon);
      // On the logical client the crmWydarzenie reference from data is not copied.
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
        return;

      // A null related object in data leaves the current reference in place.
      if (data.crmWydarzenie != null)
      {
        crmWydarzenie = data.crmWydarzenie;      
      }

    }
    #endregion
    #region Other
    public static ITable SchemaTableDefinition()
    {
      // Looks the table definition up in Schema.Types by this type.
      return Schema.Types[typeof(crmUczestnikWydarzenia)];
    }

    /// <summary>
    /// Get parent object. 
    /// This method will return null if there is no parent.
    /// </summary>
    /// <returns></returns>        
    public crmWydarzenie GetParentcrmWydarzenie()
    {
        // Only a parent that is a crmUczestnikWydarzenias list can supply the event; an object
        // outside such a list returns null.
        if (Parent == null || !(Parent is crmUczestnikWydarzenias))
        return null;
      else
      return ((crmUczestnikWydarzenias)Parent).GetParentcrmWydarzenie();
    }
    #endregion
    #region DataPortal operations

    [DoNotObfuscate]
    protected override void DataPortal_Create()
    {
      bool additionalCancel = false;

      if (additionalCancel)
        return;

      // Defaults are loaded before CheckRules, so the rules see the -1 values rather than zero.
      OnDataPortal_CreateAfter();

      ValidationRules.CheckRules();
    }

    private void OnDataPortal_CreateAfter()
    {
      
      // Load writes through the property info for this instance.
      IdWydarzeniaProperty.Load(this, -1L);
      
      IdKontaktuProperty.Load(this, -1L);
    }

    /// <summary>
    /// Unlike New(), this skips DataPortal_Create, so no -1 defaults and no rule check; only the
    /// four data columns are copied, Id stays unset, and MarkClean leaves the object new but not
    /// dirty.
    /// </summary>
    public static crmUczestnikWydarzenia New(IcrmUczestnikWydarzeniaDal data)
    {
      var usr = new crmUczestnikWydarzenia();
      usr.LoadProperties(data);
      usr.MarkClean();
      return usr;
    }

    public void LoadProperties(IcrmUczestnikWydarzeniaDal data)
    {
      // Id is not copied, so an object filled this way keeps its own identity.
      IdWydarzeniaProperty.Load(this, data.IdWydarzenia);
      IdKontaktuProperty.Load(this, data.IdKontaktu);
      EmailProperty.Load(this, data.Email);
      TelefonProperty.Load(this, data.Telefon);
    }

    public void LoadProperties(IcrmUczestnikWydarzeniaDal data, bool checkRules)
    {
      LoadProperties(data);
      // Rules run only on request, so callers loading in bulk can defer validation.
      if (checkRules)
        ValidationRules.CheckRules();
    }
    /// <summary>
    /// Registered property that none of the load, insert or update paths in this class read or
    /// write.
    /// </summary>
    public string NazwaKontaktu
    {
      get { return GetProperty<string>(NazwaKontaktuProperty); }
      set { SetProperty<string>(NazwaKontaktuProperty, value); }
    }
    private void OnAddBusinessRulesAfter()
    {
      // The rule is attached to IdKontaktuProperty, so it runs whenever IdKontaktu changes or all
      // rules are checked.
      ValidationRules.AddRule<crmUczestnikWydarzenia>(CzyUczestnikUnikalny,IdKontaktuProperty);
    }

    /// <summary>
    /// Checks uniqueness only among entries of the parent event's loaded crmUczestnikWydarzenias;
    /// an object with no such parent always passes, and the database is not queried.
    /// </summary>
    private static bool CzyUczestnikUnikalny(crmUczestnikWydarzenia uz, RuleArgs args)
    {
      var wydarzenie = uz.GetParentcrmWydarzenie();
      if (wydarzenie != null)
      {
        foreach (var uzInWyd in wydarzenie.crmUczestnikWydarzenias)
        {
          // Reference comparison skips this object itself so it is not counted as its own
          // duplicate.
          if (uzInWyd == uz)
            continue;
          else
          {
            // Two entries with IdKontaktu 7 make the later-checked one fail; two new entries still
            // holding the default -1 also count as duplicates.
            if (uzInWyd.IdKontaktu == uz.IdKontaktu)
            {
              args.Description = lkUczestnikJestJuzPrzypisanyDoWydarzenia.Localize();
              args.Severity = RuleSeverity.Error;
              return false;
            }
          }
        }

      }
      return true;
    }
    
    [DoNotObfuscate]
    private void DataPortal_Fetch(SingleCriteria<crmUczestnikWydarzenia, long> criteria)
    {
      bool additionalCancel = false;
      if (!additionalCancel)
        DataPortal_Fetch_Generated(criteria);
    }
    internal void DataPortal_Fetch_Generated(SingleCriteria<crmUczestnikWydarzenia, long> criteria)
    {
      // Without a shared context a new one is opened and its connection closed in finally, even if
      // the fetch throws; with _Ctx set, the caller's context is used and left open.
      if (_Ctx == null)
      {
        using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
        {
          try
          {
            DataPortal_Fetch_Generated(criteria, ctx);
          }
          finally
          {
            if(ctx.Connection.State == ConnectionState.Open)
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
    
    private void DataPortal_Fetch_Generated(SingleCriteria<crmUczestnikWydarzenia, long> criteria, DaLinqDataContext ctx)
    {
      // Takes the first row with the given Id; no row means the element-not-found exception below.
      var item = (from p in ctx.crmUczestnikWydarzenias where p.Id == criteria.Value select p).FirstOrDefault();
        
      if (item == null)
        throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

      // LoadProperty fills the fields without running rules or marking the object dirty.
      LoadProperty<long>(IdProperty, item.Id);
      LoadProperty<long>(IdWydarzeniaProperty, item.IdWydarzenia);
      LoadProperty<long>(IdKontaktuProperty, item.IdKontaktu);
      LoadProperty<string>(EmailProperty, item.Email);
      LoadProperty<string>(TelefonProperty, item.Telefon);
    }
    
    [DoNotObfuscate]
    protected override void DataPortal_Insert()
    {
      bool additionalCancel = false;
      if (!additionalCancel)
        DataPortal_Insert_Generated();
    }
    protected void DataPortal_Insert_Generated()
    {
            // With no shared context, the insert gets its own transaction scope and data context.
            if (_Ctx == null)
      {
        using (var scope = TransactionScopeNew(BoOperationEnum.Insert))
        {
          using (DaLinqDataContext Ctx = ConstantsBusinessEntities.NewLinqDataContext())
          {
            // Exposes the new context as _Ctx while the insert runs so nested operations reuse it;
            // finally resets it so the disposed context is never reused.
            _Ctx = Ctx;
            try
            {
        DataPortal_Insert_Generated(Ctx);
            }
            finally
            {
              _Ctx = null;
              if(Ctx.Connection.State == ConnectionState.Open)
              {
                Ctx.Connection.Close();
              } 
            }
          }
            // The Create permission check runs after the row is written but before scope.Complete;
            // if it throws, the scope is disposed without completing and the insert is rolled
            // back.
            BoServerPermissions.CheckOne(this, "Create");
          scope.Complete();
        }
      }
      else
      {
        // With a shared context the caller's transaction governs; only the permission check runs
        // here.
        DataPortal_Insert_Generated(_Ctx);
        BoServerPermissions.CheckOne(this, "Create");
      }
      // Set after a successful insert; Fetch copies it onto the caller's instance and the update
      // path uses it to choose the Create permission.
      WasNew = true;
    }

    internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
    {
      // ConstantsBusinessEntities.CRUDbyProcedures selects between stored procedures and LINQ
      // entity tracking for insert and update.
      if (ConstantsBusinessEntities.CRUDbyProcedures)
        DataPortal_Insert_Procedure_Generated(ctx);
      else
        DataPortal_Insert_Entity_Generated(ctx);
    }

    internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
    {
      long? newId = null;
      // The procedure returns the new key through newId; the user id comes from the current
      // session and int.Parse throws if it is not numeric.
      ctx.addcrmUczestnikWydarzenia(ref newId, 
					          ReadProperty<long>(IdWydarzeniaProperty),
					          ReadProperty<long>(IdKontaktuProperty),
					          ReadProperty<string>(EmailProperty),
					          ReadProperty<string>(TelefonProperty),
					          int.Parse(Ops.CurrentSession.User.UserId));
      // newId.Value throws if the procedure left the output null.
      LoadProperty<long>(IdProperty, newId.Value);
    
    }

    internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
    {
      // Tracking must be on for InsertOnSubmit and SubmitChanges to write the entity.
      ctx.ObjectTrackingEnabled = true;
	   var newObj = new DAL.crmUczestnikWydarzenia();
          newObj.Id = ReadProperty<long>(IdProperty);
          newObj.IdWydarzenia = ReadProperty<long>(IdWydarzeniaProperty);
          newObj.IdKontaktu = ReadProperty<long>(IdKontaktuProperty);
          newObj.Email = ReadProperty<string>(EmailProperty);
          newObj.Telefon = ReadProperty<string>(TelefonProperty);
      ctx.crmUczestnikWydarzenias.InsertOnSubmit(newObj);
      ctx.SubmitChanges();
      // Reads the Id back from the entity after SubmitChanges so the business object holds the
      // stored key.
      LoadProperty(IdProperty, newObj.Id);
    }
    
    [DoNotObfuscate]
    protected override void DataPortal_Update()
    {
      bool additionalCancel = false;
      if (!additionalCancel)
        DataPortal_Update_Generated();
    }
    
    protected void DataPortal_Update_Generated()
    {
      if (criteria!=null)
      {
        // An exact type match on crmWydarzenieCriteria copies its IdWydarzenia before writing, so
        // a participant created under an event with IdWydarzenia 42 is saved with 42.
        if (criteria.GetType() == typeof(crmUczestnikWydarzenias.crmWydarzenieCriteria)) {
          var cr = (crmUczestnikWydarzenias.crmWydarzenieCriteria)criteria;
          LoadProperty<long>(IdWydarzeniaProperty, cr.IdWydarzenia);
          
        }
      }
      
      // Same context and transaction pattern as the insert path.
      if (_Ctx == null)
      {
        using (var scope = TransactionScopeNew(BoOperationEnum.Update))
        {
          using (DaLinqDataContext Ctx = ConstantsBusinessEntities.NewLinqDataContext())
          {
            _Ctx=Ctx;
            try
            {
              DataPortal_Update_Generated(Ctx);
            }
            finally
            {
              _Ctx = null;
              if(Ctx.Connection.State == ConnectionState.Open)
              {
                Ctx.Connection.Close();
              } 
            }
          }
          // WasNew selects the permission: an object inserted earlier in this lifetime is checked
          // for Create, otherwise for Update.
          if (WasNew)
              BoServerPermissions.CheckOne(this, "Create");
          else
              BoServerPermissions.CheckOne(this, "Update");
          scope.Complete();
        }
      }
      else
      {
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
      // Only this object's own changes trigger a write; a clean object sends nothing to the
      // database.
      if (IsSelfDirty) {
	      ctx.updatecrmUczestnikWydarzenia(ReadProperty<long>(IdProperty), ReadProperty<long>(IdWydarzeniaProperty), ReadProperty<long>(IdKontaktuProperty), ReadProperty<string>(EmailProperty), ReadProperty<string>(TelefonProperty), int.Parse(Ops.CurrentSession.User.UserId));
      }
        
    }
    
    internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
    {
      if (IsSelfDirty) {
        ctx.ObjectTrackingEnabled = true;
        // Single throws if no row, or more than one row, has this Id.
        var updObj =  ctx.crmUczestnikWydarzenias.Single(o => o.Id == Id);
        updObj.Id = ReadProperty<long>(IdProperty);
        updObj.IdWydarzenia = ReadProperty<long>(IdWydarzeniaProperty);
        updObj.IdKontaktu = ReadProperty<long>(IdKontaktuProperty);
        updObj.Email = ReadProperty<string>(EmailProperty);
        updObj.Telefon = ReadProperty<string>(TelefonProperty);
        ctx.SubmitChanges();
		LoadProperty(IdProperty, updObj.Id);
      }
    }
    
    [DoNotObfuscate]
    protected override void DataPortal_DeleteSelf()
    {
      bool additionalCancel = false;
      if (!additionalCancel)
        DataPortal_DeleteSelf_Generated();
    }
    
    
    protected void DataPortal_DeleteSelf_Generated()
    {
        // The Delete permission is checked before any context or transaction is opened.
        BoServerPermissions.CheckOne(this, "Delete");

      if (_Ctx == null)
      {
        using (var scope = TransactionScopeNew(BoOperationEnum.Delete))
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
              if(ctx.Connection.State == ConnectionState.Open)
              {
                ctx.Connection.Close();
              } 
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
    
      
      // A non-editable object is not deleted; the collected messages are joined one per line into
      // the BussinesException text.
      if (!IsEditable)
      {
        var sb = new System.Text.StringBuilder();
        foreach (var m in __messages)
        {
          sb.AppendLine(m.Message);
        }
        throw new BussinesException(sb.ToString());
      }
      
      
      // Related records for this Id are removed first, in the same context, before the row itself
      // is deleted.
      DataPortal_SkasujPowiazaneZalaczniki(ctx, Id);
      
            // Deletion always uses the stored procedure, whatever CRUDbyProcedures is set to.
            ctx.deletecrmUczestnikWydarzenia(ReadProperty<long>(IdProperty));
      
    }   
    #endregion    

    #region DataPortal SqlDataReader
    [DoNotObfuscate]
    private void DataPortal_Delete(SingleCriteria<crmUczestnikWydarzenia, long> uniqueIdentifier)
    {
      // Loads the row by id and calls the instance Delete, which deletes at once; a missing id
      // throws from the fetch.
      crmUczestnikWydarzenia.Get(uniqueIdentifier.Value).Delete();
      
    }
    [DoNotObfuscate]
    private void DataPortal_Delete(crmUczestnikWydarzenia item)
    {
      item.DataPortal_DeleteSelf();

    }    
    
    #endregion 
    #region DataPortal Fetch
    
    [DoNotObfuscate]
    private void DataPortal_Fetch(IcrmUczestnikWydarzeniaDal data)
    {
      // Copies straight from the DAL source with LoadProperty; no query or rule check.
      LoadProperty<long>(IdProperty, data.Id);
      LoadProperty<long>(IdWydarzeniaProperty, data.IdWydarzenia);
      LoadProperty<long>(IdKontaktuProperty, data.IdKontaktu);
      LoadProperty<string>(EmailProperty, data.Email);
      LoadProperty<string>(TelefonProperty, data.Telefon);
      
    }
    #endregion

    #region SqlDataReader Fetch/Insert/Update/Delete

    public static crmUczestnikWydarzenia Get(SqlDataReader datareader, int startindex)
    {
      var item = new crmUczestnikWydarzenia();
      item.DataPortal_Fetch(datareader, startindex);
      item.MarkOld();
      return item;
    }
    
    public static crmUczestnikWydarzenia GetChild(SqlDataReader datareader, int startindex)
    {
      var item = new crmUczestnikWydarzenia();
      item.DataPortal_Fetch(datareader, startindex);
      item.MarkAsChild();
      item.MarkOld();
      return item;
    }
    
    [DoNotObfuscate]
    private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
    {
      // Reads five consecutive columns from startindex in FieldListSqlFormated order; with
      // startindex 5 the values come from columns 5 to 9.
      LoadProperty<long>(IdProperty, (long)datareader[startindex]);
      LoadProperty<long>(IdWydarzeniaProperty, (long)datareader[startindex + 1]);
      LoadProperty<long>(IdKontaktuProperty, (long)datareader[startindex + 2]);
      // Email and Telefon map DBNull to null, while the id columns are cast directly and must not
      // be DBNull.
      LoadProperty<string>(EmailProperty,  datareader[startindex+3] == DBNull.Value ? null : (string)datareader[startindex+3]);
      LoadProperty<string>(TelefonProperty,  datareader[startindex+4] == DBNull.Value ? null : (string)datareader[startindex+4]);
    }
    
    #endregion
    #region SqlQueryCriteria DataPortal
    
    [DoNotObfuscate]
    private void DataPortal_Fetch(SqlQueryCriteria value)
    {
      bool additionalCancel = false;
      if (!additionalCancel)
        DataPortal_Fetch_SqlQueryCriteria_Generated(value);
    }

    private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
    {
      // The criteria are stored before querying, so they stay set even if the lookup throws.
      criteria = value;

        using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
        {
          // SqlQuery is appended verbatim after "where", and only the first returned row is used.
          var item = ctx.ExecuteQuery<DAL.crmUczestnikWydarzenia>("select * from [dbo].[crmUczestnikWydarzenia] where " + value.SqlQuery).FirstOrDefault();

          if (item == null)
            throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

          LoadProperty<long>(IdProperty, item.Id);
          LoadProperty<long>(IdWydarzeniaProperty, item.IdWydarzenia);
          LoadProperty<long>(IdKontaktuProperty, item.IdKontaktu);
          LoadProperty<string>(EmailProperty, item.Email);
          LoadProperty<string>(TelefonProperty, item.Telefon);
        }
      

    }
    
    #endregion
    #region Csla Child Data-Access
    /// <summary>
    /// CSLA's child data portal calls these handlers, and each one forwards to the matching
    /// DataPortal_* method, which reuses _Ctx when a parent has set it.
    /// </summary>
    private void Child_Fetch(IcrmUczestnikWydarzeniaDal data)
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
    #region Crieria local operations

    /// <summary>
    /// Empty handler, so objects created with criteria keep default field values and run no rules.
    /// </summary>
    [DoNotObfuscate]
    private void DataPortal_Create(CriteriaBase criteria)
    {

    }
    #endregion
    #region Lookup Related
    #endregion
    #region ResourceKeys
    /// <summary>
    /// Keys combine the class name, a property name from PropertyNames and a rule suffix, for
    /// example "crmUczestnikWydarzenia.IdWydarzenia.JestWymagane".
    /// </summary>
    public static LocalizationKey lkIdWydarzeniaRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Bo, Key = "crmUczestnikWydarzenia." + crmUczestnikWydarzenia.PropertyNames.IdWydarzenia + ".JestWymagane", PL = "Należy podać " + crmUczestnikWydarzenia.PropertyNames.IdWydarzenia };
    public static LocalizationKey lkIdKontaktuRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Bo, Key = "crmUczestnikWydarzenia." + crmUczestnikWydarzenia.PropertyNames.IdKontaktu + ".JestWymagane", PL = "Należy podać " + crmUczestnikWydarzenia.PropertyNames.IdKontaktu };
    /// <summary>
    /// The key suffix and message text carry the same 100-character limit that AddBusinessRules
    /// sets for Email.
    /// </summary>
    public static LocalizationKey lkEmailStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Bo, Key = "crmUczestnikWydarzenia." + crmUczestnikWydarzenia.PropertyNames.Email + ".NieMozePrzekraczac100Znakow", PL = "Długość pola " + crmUczestnikWydarzenia.PropertyNames.Email + " nie może przekraczać 100 znaków" };
    public static LocalizationKey lkTelefonStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Bo, Key = "crmUczestnikWydarzenia." + crmUczestnikWydarzenia.PropertyNames.Telefon + ".NieMozePrzekraczac50Znakow", PL = "Długość pola " + crmUczestnikWydarzenia.PropertyNames.Telefon + " nie może przekraczać 50 znaków" };
    
    public static BusinessPropertyInfo<string> NazwaKontaktuProperty = RegisterBusinessProperty<string>(typeof(crmUczestnikWydarzenia), new BusinessPropertyInfo<string>("NazwaKontaktu"));
    /// <summary>
    /// Message key that CzyUczestnikUnikalny reports when two participants of one event share an
    /// IdKontaktu.
    /// </summary>
    public static LocalizationKey lkUczestnikJestJuzPrzypisanyDoWydarzenia = new LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.Bo, Key = "UczestnikJestJuzPrzypisanyDoWydarzenia", PL = "Uczestnik jest już przypisany do wydarzenia" };
    
    #endregion
  }
    #endregion
}
#pragma warning restore 1287
