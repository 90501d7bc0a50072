/*
 * Adapts konfStrukturaKonfiguracji and its list type konfStrukturaKonfiguracjis to generic factory
 * interfaces, so callers can create, fetch, delete, list and query them without knowing the
 * concrete type. Most begin methods call Wrapper.ProcessingStarted with an operation name and
 * start the CSLA call. In the callback they pass the returned context to ProcessingEnded and
 * rewrap the result as a DataPortalResult of the interface type. Wrapper must be set before those
 * methods run, since they dereference it; BeginGetFiltered never touches it. Free SQL queries
 * return a Guid that CancelQuery later sends back to stop them.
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
  public class konfStrukturaKonfiguracjiFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider
  {
    private FieldDataManager fields;

    /// <summary>
    /// Field metadata is taken once from a throwaway new instance and then served from the cached
    /// field.
    /// </summary>
    public FieldDataManager GetFields()
    {
      if (fields == null) fields = konfStrukturaKonfiguracji.New().GetFields();
      return fields;
    }

    public IBusinessElement New()
    {
      return konfStrukturaKonfiguracji.New();
    }

    public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
    {
      object processingContext = Wrapper.ProcessingStarted(this, "Create");
      // The handler receives this factory as sender, whereas fetch and delete forward the portal's
      // own sender.
      konfStrukturaKonfiguracji.BeginNew((o, e) => { 
        Wrapper.ProcessingEnded(processingContext, e);
        handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
      });
    }

    public void CreatedHandler(object o, DataPortalResult<konfStrukturaKonfiguracji> result)
    {

    }

    public void Delete(object uniqueIdentifier)
    {
      // Passes the uid as given, while BeginDelete and BeginFetch require it to be a boxed long.
      konfStrukturaKonfiguracji.Delete(new SingleCriteria<konfStrukturaKonfiguracji, object>(uniqueIdentifier));
    }

    public Type FactorizedType
    {
      get { return typeof(konfStrukturaKonfiguracji); }
    }

    public ITable Schema
    {
      get { return SELTENIX.ERP.Konfiguracje.BO.Schemas.Schema.Types[typeof(konfStrukturaKonfiguracji)]; }
    }

    public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
    {
      object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
      // A uid boxed as int or any type other than long throws InvalidCastException here, before
      // any processing-ended call.
      konfStrukturaKonfiguracji.BeginGet((System.Int64)uid, (o, r) =>
      {
        Wrapper.ProcessingEnded(processingContext, r);
        handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
      });
    }

    public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
    {
      object processingContext = Wrapper.ProcessingStarted(this, "Delete");
      konfStrukturaKonfiguracji.BeginDelete((System.Int64)uidToDelete, (o, r) =>
      {
        Wrapper.ProcessingEnded(processingContext, r);
        handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
      });
    }

    public void BeginGet(EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
    {
      object processingContext = Wrapper.ProcessingStarted(this, "Get");
      konfStrukturaKonfiguracjis.BeginGet((o, r) =>
      {
        Wrapper.ProcessingEnded(processingContext, r);
        handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
      });
    }

    public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
    {
      // The filter string goes into SqlQueryCriteria unchanged, and this path raises no processing
      // notifications.
      konfStrukturaKonfiguracjis.BeginGet(new SqlQueryCriteria(filter), (o, r) =>
      {
        handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
      });
    }

    public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<IEventArgs> callback)
    {
      object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
      Guid guid = StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) =>
      {
        Wrapper.ProcessingEnded(processingContext, e);
        if (e.Error == null)
        {
        // Only the first table of the returned DataSet is passed on, carried in the Key property.
        callback(this, new IEventArgs { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });
        }
        else
        {
          callback(this, new IEventArgs { Error = e.Error, UserState = e.UserState });
        }
      }
        );
      // The Guid identifies this query so CancelQuery can target it.
      return guid;
    }

    public void CancelQuery(Guid guid)
    {
      // Cancelling runs a separate ExecuteDataSetQuery command carrying the same Uid with Cancel
      // set; its result and any error are discarded.
      SELTENIX.ERP.Konfiguracje.BO.Procedures.ExecuteDataSetQuery cancelProcedure = new SELTENIX.ERP.Konfiguracje.BO.Procedures.ExecuteDataSetQuery { Cancel = true, Uid = guid };
      DataPortal.BeginExecute(cancelProcedure, (o, e) => { });
    }

    public string UidColumnName
    {
      // Key column name reported for this type, matching its IdKonfiguracji identity.
      get { return "IdKonfiguracji"; }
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
