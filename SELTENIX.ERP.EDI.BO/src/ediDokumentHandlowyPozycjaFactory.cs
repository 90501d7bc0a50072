/*
 * Exposes the ediDokumentHandlowyPozycja business object and its list through generic factory
 * interfaces, so callers can create, fetch, delete, list, filter and run raw SQL without knowing
 * the concrete type. Most asynchronous methods bracket the CSLA call with
 * Wrapper.ProcessingStarted and ProcessingEnded, then repackage the typed result as an untyped
 * DataPortalResult for the caller's handler. Synchronous counterparts call the business object
 * directly with no notifications. Identifiers are longs, matched by the IdPozycji column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.EDI.BO.Procedures;
using SELTENIX.ERP.EDI.BO.Schemas;
using Csla.Core.FieldManager;


namespace SELTENIX.ERP.EDI.BO
{
                public class ediDokumentHandlowyPozycjaFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider, IBusinessSynchronousObjectFactory
                {

                    /// <summary>
                    /// The field manager is taken from a freshly created instance on the first call
                    /// and cached, so later calls return the same manager.
                    /// </summary>
                    public FieldDataManager GetFields()
                    {
                        if (fields == null)
                            fields=  ediDokumentHandlowyPozycja.New().GetFields();

                        return fields;
                    }
                    FieldDataManager fields;

      public IBusinessElement New()
      {

        return ediDokumentHandlowyPozycja.New();
      }

      /// <summary>
      /// The wrapper is notified before the handler runs, and the handler receives this factory as
      /// sender rather than the data portal's sender.
      /// </summary>
      public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
      {
          var processingContext = Wrapper.ProcessingStarted(this, "Create");
        ediDokumentHandlowyPozycja.BeginNew((o, e) =>
        {
            Wrapper.ProcessingEnded(processingContext, e);
            handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
        });

      }

      public void CreatedHandler(object o, DataPortalResult<ediDokumentHandlowyPozycja> result)
      { 
            
      }

		        /// <summary>
		        /// The identifier is passed through unconverted inside SingleCriteria, unlike the
		        /// asynchronous paths, which cast it to long.
		        /// </summary>
		        public void Delete(object uniqueIdentifier)
                {
                    ediDokumentHandlowyPozycja.Delete(new SingleCriteria<ediDokumentHandlowyPozycja,object>(uniqueIdentifier));
                }

		        public Type FactorizedType
                {
                    get
                    {
                        return typeof (ediDokumentHandlowyPozycja);
                    }
                }

                public ITable Schema
                { get {
                    return SELTENIX.ERP.EDI.BO.Schemas.Schema.Types[
                        typeof (ediDokumentHandlowyPozycja)];
                } }

                /// <summary>
                /// uid must be a boxed long; a boxed int or a string makes the cast throw
                /// InvalidCastException before any notification starts.
                /// </summary>
                public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
                {
                    var processingContext = Wrapper.ProcessingStarted(this, "Fetch");
                    ediDokumentHandlowyPozycja.BeginGet((long)uid, (sender, r) =>
                    {
                        Wrapper.ProcessingEnded(processingContext, r);
                        handler(sender, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
                    });
                }

                public void BeginDelete(object uidToDelete,EventHandler<DataPortalResult<IBusinessElement>> handler)
                {
                    var processingContext = Wrapper.ProcessingStarted(this, "Delete");

                    ediDokumentHandlowyPozycja.BeginDelete((long) uidToDelete, (o, r) =>
                    {
                        Wrapper.ProcessingEnded(processingContext, r);
                        handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
                    });
                }


                public void BeginGet(EventHandler<DataPortalResult<IEnumerable>> handler)
                {
                    var processingContext = Wrapper.ProcessingStarted(this, "Get");

                    ediDokumentHandlowyPozycjas.BeginGet((o, r) =>
                    {
                        Wrapper.ProcessingEnded(processingContext, r);
                        handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, (object)r.UserState));
                    });
                }
                /// <summary>
                /// This path sends no wrapper notifications, and the filter text goes straight into
                /// SqlQueryCriteria.
                /// </summary>
                public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler)
                {
                    ediDokumentHandlowyPozycjas.BeginGet(new SqlQueryCriteria(filter),(o, r) =>
                    {
                        handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, (object)r.UserState));
                    });
                }

                /// <summary>
                /// The returned Guid identifies the running query so it can be passed to
                /// CancelQuery. On success only the first table of the result DataSet reaches the
                /// callback as Key; on failure only Error and UserState are set.
                /// </summary>
                public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<object>> callback)
                {
                    var processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
                    return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o,e)=>{ 
                        Wrapper.ProcessingEnded(processingContext, e);
                        if (e.Error == null) {
                        callback(this, new SELTENIX.Core.Interfaces.EventArgs<Object> { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });}
                        else { callback(this, new SELTENIX.Core.Interfaces.EventArgs<Object> {  Error = e.Error,  UserState = e.UserState }); }
                    });
                }

                /// <summary>
                /// Cancelling sends a separate ExecuteDataSetQuery with Cancel set and the query's
                /// Guid; the completion callback is empty, so any error from the cancel request is
                /// ignored.
                /// </summary>
                public void CancelQuery(Guid guid)
                {
                    var obj = new ExecuteDataSetQuery
                    {
                        Cancel = true,
                        Uid = guid
                    };

                    DataPortal.BeginExecute<SELTENIX.ERP.EDI.BO.Procedures.ExecuteDataSetQuery>(obj, (object o, DataPortalResult<SELTENIX.ERP.EDI.BO.Procedures.ExecuteDataSetQuery> e) =>
                    {
                    });
                }

		        public string UidColumnName
                {
                    get
                    {
                        return "IdPozycji";
                    }
                }
                
                /// <summary>
                /// Must be assigned before the notifying Begin methods run, because they
                /// dereference it without a null check; BeginGetFiltered and CancelQuery do not use
                /// it.
                /// </summary>
                ProcessingNotificationWrapper wrapper;
                public ProcessingNotificationWrapper Wrapper { get => wrapper; set => wrapper = value; }

		        public IBusinessElement Fetch(object uniqueIdentifier)
                {
                    return ediDokumentHandlowyPozycja.Get((long)uniqueIdentifier);
                }
                /// <summary>
                /// The text is parsed with long.Parse, so "42" fetches item 42L, while non-numeric
                /// text throws FormatException before any fetch.
                /// </summary>
                public IBusinessElement Fetch(string uniqueIdentifier)
                {
                    object localUniqueIdentifier = long.Parse(uniqueIdentifier);
                    return Fetch(localUniqueIdentifier);
                }

                /// <summary>
                /// Blocking counterpart of BeginGet, returning the whole list with no wrapper
                /// notification.
                /// </summary>
                public IEnumerable GetAll()
                {
                    return ediDokumentHandlowyPozycjas.Get();
                }
                public IEnumerable GetFiltered(string filter)
                {
                    return ediDokumentHandlowyPozycjas.Get(new SqlQueryCriteria(filter));
                }


	}
}
