/*
 * Exposes konfWartoscKonfiguracji and the konfWartoscKonfiguracjis list through the same generic
 * factory interfaces, so callers can create, fetch, delete, list and query them by interface. Each
 * begin method except BeginGetFiltered brackets the CSLA call with Wrapper.ProcessingStarted and
 * ProcessingEnded, keeping the context object between the two. It then converts the typed result
 * into a DataPortalResult of the interface type. Wrapper must be assigned before those calls, or
 * they fail on a null reference. A free SQL query is identified by the Guid it returns, which
 * CancelQuery uses to stop it.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Konfiguracje.BO.Procedures;
using SELTENIX.ERP.Konfiguracje.BO.Schemas;
using Csla;
using Csla.Core.FieldManager;
using IEventArgs = SELTENIX.Core.Interfaces.EventArgs<object>;

namespace SELTENIX.ERP.Konfiguracje.BO
{
  public class konfWartoscKonfiguracjiFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider
  {
    private FieldDataManager fields;

    public FieldDataManager GetFields()
    {
      // Built once by creating a new instance and reading its fields, then reused on later calls.
      if (fields == null) fields = konfWartoscKonfiguracji.New().GetFields();
      return fields;
    }

    public IBusinessElement New()
    {
      return konfWartoscKonfiguracji.New();
    }

    public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
    {
      object processingContext = Wrapper.ProcessingStarted(this, "Create");
      // The handler gets this factory as sender rather than the portal's sender.
      konfWartoscKonfiguracji.BeginNew((o, e) =>
      {
        Wrapper.ProcessingEnded(processingContext, e);
        handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
      });
    }

    public void CreatedHandler(object o, DataPortalResult<konfWartoscKonfiguracji> result)
    {

    }

    public void Delete(object uniqueIdentifier)
    {
      // The uid goes into the criteria uncast, unlike the async fetch and delete paths.
      konfWartoscKonfiguracji.Delete(new SingleCriteria<konfWartoscKonfiguracji, object>(uniqueIdentifier));
    }

    public Type FactorizedType
    {
      get { return typeof(konfWartoscKonfiguracji); }
    }

    public ITable Schema
    {
      get { return SELTENIX.ERP.Konfiguracje.BO.Schemas.Schema.Types[typeof(konfWartoscKonfiguracji)]; }
    }

    public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
    {
      object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
      // Throws InvalidCastException unless uid is a boxed long.
      konfWartoscKonfiguracji.BeginGet((System.Int64)uid, (o, r) =>
      {
        Wrapper.ProcessingEnded(processingContext, r);
        handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
      });
    }

    public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
    {
      object processingContext = Wrapper.ProcessingStarted(this, "Delete");
      konfWartoscKonfiguracji.BeginDelete((System.Int64)uidToDelete, (o, r) =>
      {
        Wrapper.ProcessingEnded(processingContext, r);
        handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
      });
    }

    public void BeginGet(EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
    {
      object processingContext = Wrapper.ProcessingStarted(this, "Get");
      konfWartoscKonfiguracjis.BeginGet((o, r) =>
      {
        Wrapper.ProcessingEnded(processingContext, r);
        handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
      });
    }

    public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
    {
      // No ProcessingStarted or ProcessingEnded call happens for filtered loads; the filter text
      // is passed through as is.
      konfWartoscKonfiguracjis.BeginGet(new SqlQueryCriteria(filter), (o, r) =>
      {
        handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
      });
    }

    public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<IEventArgs> callback)
    {
      object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
      // Returns the query Guid straight from the call that starts it, for later use with
      // CancelQuery.
      return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) =>
      {
        Wrapper.ProcessingEnded(processingContext, e);
        if (e.Error == null)
        {
          // On success the callback sees just the first DataTable in Key; on failure it gets Error
          // and no table.
          callback(this, new IEventArgs { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });
        }
        else
        {
          callback(this, new IEventArgs { Error = e.Error, UserState = e.UserState });
        }
      });
    }

    public void CancelQuery(Guid guid)
    {
      // Sends a second ExecuteDataSetQuery with Cancel true and the same Uid, ignoring its
      // completion.
      SELTENIX.ERP.Konfiguracje.BO.Procedures.ExecuteDataSetQuery cancelProcedure = new SELTENIX.ERP.Konfiguracje.BO.Procedures.ExecuteDataSetQuery { Cancel = true, Uid = guid };
      DataPortal.BeginExecute(cancelProcedure, (o, e) => { });
    }

    public string UidColumnName
    {
      // Key column name reported for konfWartoscKonfiguracji rows.
      get { return "IdWartosciKonfiguracji"; }
    }

    private ProcessingNotificationWrapper wrapper;
    public ProcessingNotificationWrapper Wrapper
    {
      get
      {
        return this.wrapper;
      }
      set
      {
        this.wrapper = value;
      }
    }
  }
}
