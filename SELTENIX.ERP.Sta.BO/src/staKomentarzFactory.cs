/*
 * Exposes the staKomentarz business object and its staKomentarzs collection through generic
 * factory interfaces, so that callers can work with comments without knowing their concrete types.
 * Each method passes straight through to static members of those two types. The asynchronous
 * Begin* methods (except BeginGetFiltered) bracket each call with
 * ProcessingStarted/ProcessingEnded on Wrapper, so Wrapper must be assigned before any of them
 * runs. BeginExecuteSqlQuery and CancelQuery form a pair joined by the returned Guid.
 */
using System;
using System.Collections;
using Csla;
using System.Data;
using SELTENIX.Core;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.BO.Schemas;
using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ERP.Sta.BO
{

  public class staKomentarzFactory : IBusinessSynchronousObjectFactory, IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider
  {


/// <summary>
/// Unboxes the identifier as Int64, so it must be a boxed long; a boxed int or a string fails the
/// cast instead of being converted.
/// </summary>
public SELTENIX.Core.Interfaces.IBusinessElement Fetch(object uniqueIdentifier)
      {
    	return staKomentarz.Get((Int64)uniqueIdentifier);
      }
/// <summary>
/// Converts text to a boxed Int64 so the object overload's cast succeeds, e.g. "42" becomes 42L and
/// loads that comment; non-numeric or out-of-range text throws from Int64.Parse before any load.
/// </summary>
public SELTENIX.Core.Interfaces.IBusinessElement Fetch(string uniqueIdentifier)
      {
    	object uniqueIdentifierValue = Int64.Parse(uniqueIdentifier);
    	return Fetch(uniqueIdentifierValue	);
      }


    public System.Collections.IEnumerable GetAll()
    {
      return staKomentarzs.Get();
    }

    /// <summary>
    /// The filter text is wrapped unchanged in a SqlQueryCriteria, so it is handed on to the query
    /// as written.
    /// </summary>
    public System.Collections.IEnumerable GetFiltered(string filter)
    {
      return staKomentarzs.Get(new SqlQueryCriteria(filter));
    }

    /// <summary>
    /// Cache filled on the first GetFields call and reused for the life of this factory.
    /// </summary>
    private Csla.Core.FieldManager.FieldDataManager fields;

    public Csla.Core.FieldManager.FieldDataManager GetFields()
    {
      // Builds a throwaway new staKomentarz once, just to read its field definitions.
      if (fields==null) fields=staKomentarz.New().GetFields();
      return fields;
    }

    public SELTENIX.Core.Interfaces.IBusinessElement New()
    {
      return staKomentarz.New();
    }

    public void BeginCreate(EventHandler<DataPortalResult<Object>> handler)
    {
        // The context returned here is passed back in ProcessingEnded, pairing the start and end
        // notifications for this one call.
        object processingContext = Wrapper.ProcessingStarted(this, "Create");
        staKomentarz.BeginNew((o, e) =>
                                          {
                                            Wrapper.ProcessingEnded(processingContext, e);
                                            // The callback receives this factory as sender, while
                                            // BeginFetch, BeginDelete and BeginGet pass on the
                                            // sender from the underlying call.
                                            handler(this,new DataPortalResult<object>(e.Object, e.Error, e.UserState));
                                          });
    }
    public void CreatedHandler(Object o, DataPortalResult<staKomentarz> result)
    {
    }

    /// <summary>
    /// Passes the identifier as a plain object, unlike BeginDelete, which first casts it to Int64.
    /// </summary>
    public void Delete(Object uniqueIdentifier)
    {
      staKomentarz.Delete(new SingleCriteria<staKomentarz, Object>(uniqueIdentifier));
    }

    public System.Type FactorizedType
    {
      get { return typeof(staKomentarz); }
    }

    public ITable Schema
    {
      get { return Schemas.Schema.Types[typeof(staKomentarz)]; }
    }

public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
    {            
        object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
        // Same rule as Fetch: uid must be a boxed Int64 or the cast throws before any notification
        // ends.
        staKomentarz.BeginGet((Int64)uid, (o, r) =>
          {
            Wrapper.ProcessingEnded(processingContext, r);
            handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
          });
    }

    public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
    {

        object processingContext = Wrapper.ProcessingStarted(this, "Delete");
          staKomentarz.BeginDelete((Int64)uidToDelete, (o, r) =>
          {
            Wrapper.ProcessingEnded(processingContext, r);
            handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
          });
    }

    public void BeginGet(EventHandler<DataPortalResult<IEnumerable>> handler)
    {
        object processingContext = Wrapper.ProcessingStarted(this, "Get");
        SELTENIX.ERP.Sta.BO.staKomentarzs.BeginGet((o, r) => 
        {
          Wrapper.ProcessingEnded(processingContext, r);
         handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));          
          });
    }

    /// <summary>
    /// Sends no start or end notification to Wrapper, so it runs even when Wrapper is unset.
    /// </summary>
    public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler)
    {
      SELTENIX.ERP.Sta.BO.staKomentarzs.BeginGet(new SqlQueryCriteria(filter),
        (o, r) => { handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState)); });
    }

    /// <summary>
    /// The returned Guid is what CancelQuery needs to stop this query.
    /// </summary>
    public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<object>> callback)
    {
      object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
      return SELTENIX.ERP.Sta.BO.StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) =>
                                          {
                                            Wrapper.ProcessingEnded(processingContext, e);
                                            // On success only the first table of the returned
                                            // DataSet reaches the caller, in Key; on failure only
                                            // Error is set.
                                            if (e.Error == null) callback(this, new SELTENIX.Core.Interfaces.EventArgs<object> { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });
                                            else callback(this, new SELTENIX.Core.Interfaces.EventArgs<object> { Error = e.Error, UserState = e.UserState });
                                          });
    }

    public void CancelQuery(Guid guid)
    {
      // Cancellation is sent as a new query object flagged Cancel and carrying the same Guid; its
      // result is ignored by the empty callback.
      var query = new SELTENIX.ERP.Sta.BO.Procedures.ExecuteDataSetQuery { Cancel = true, Uid = guid };
      Csla.DataPortal.BeginExecute<SELTENIX.ERP.Sta.BO.Procedures.ExecuteDataSetQuery>(query, (object o, DataPortalResult<SELTENIX.ERP.Sta.BO.Procedures.ExecuteDataSetQuery> e) => { });
    }

    public string UidColumnName
    {
      get { return  "IdKomentarza"; }
    }

    /// <summary>
    /// Set from outside through Wrapper; no method here assigns it.
    /// </summary>
    private ProcessingNotificationWrapper wrapper;

    public ProcessingNotificationWrapper Wrapper
    {
      get { return wrapper; }
      set { wrapper = value; }
    }
  }

}
