/*
 * Lets generic callers reach crmPrzypomnienie and its crmPrzypomnienies list through factory
 * interfaces, using an untyped key or a filter string. Synchronous members call the static
 * business object methods directly. Asynchronous members report the start and end of each
 * operation through Wrapper, then re-wrap the typed DataPortalResult into the object-typed result
 * the interfaces expect. Keys are unboxed as long throughout. Free SQL queries run through
 * StoredProcedures, return the first table of the result, and can be stopped by passing the
 * returned Guid to CancelQuery.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.CRM.Interfaces;
using SELTENIX.ERP.CRM.BO.Schemas;
using SELTENIX.ERP.CRM.BO.Procedures;
using Csla;
using Csla.Core.FieldManager;

namespace SELTENIX.ERP.CRM.BO
{
    /// <summary>
    /// Business object factory for crmPrzypomnienie and crmPrzypomnienies.
    /// </summary>
    public class crmPrzypomnienieFactory : IBusinessSynchronousObjectFactory, IBusinessObjectFactory, IFieldsProvider,
                                           IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider
    {
        /// <summary>
        /// Field metadata cached here after the first GetFields call.
        /// </summary>
        private FieldDataManager fields = null;

        #region Synchronous methods

        /// <summary>
        /// Retrieves the uncommitted BusinessObject for editing or deleting
        /// </summary>
        /// <param name="uniqueIdentifier"></param>
        public IBusinessElement Fetch(object uniqueIdentifier)
        {
            // The key must be a boxed long; an int or string key throws InvalidCastException while
            // unboxing.
            return crmPrzypomnienie.Get((long) uniqueIdentifier);
        }

        /// <summary>
        /// Retrieves the uncommitted BusinessObject for editing or deleting
        /// </summary>
        /// <param name="uniqueIdentifier"></param>
        public IBusinessElement Fetch(string uniqueIdentifier)
        {
            // "42" becomes 42, while empty, non-numeric or out-of-range text throws before any
            // fetch happens.
            var c = long.Parse(uniqueIdentifier);
            return Fetch(c);
        }

        /// <summary>
        /// Returns all items without any filtering
        /// </summary>
        public IEnumerable GetAll()
        {
            return crmPrzypomnienies.Get();
        }

        /// <summary>
        /// Returns all items filtered by custom filter
        /// </summary>
        /// <param name="filter"></param>
        public IEnumerable GetFiltered(string filter)
        {
            // The filter text is wrapped in a SqlQueryCriteria and passed to the list fetch.
            return crmPrzypomnienies.Get(new SqlQueryCriteria(filter));
        }

        /// <summary>
        /// Gets the Fields meta-information
        /// </summary>
        public FieldDataManager GetFields()
        {
            // The fields are taken once from a new crmPrzypomnienie that is then discarded; later
            // calls return the cached manager.
            return fields ?? (fields = crmPrzypomnienie.New().GetFields());
        }

        /// <summary>
        /// Creates a new business object with its default values.
        /// </summary>
        public IBusinessElement New()
        {
            return crmPrzypomnienie.New();
        }

        #endregion

        #region Asynchronous methods

        #region BeginCreate

        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            // ProcessingStarted returns a context that is handed back to ProcessingEnded when the
            // call completes, on success and on error alike.
            var processingContext = Wrapper.ProcessingStarted(this, "Create");
            crmPrzypomnienie.BeginNew((o, e) =>
                                      {
                                          Wrapper.ProcessingEnded(processingContext, e);
                                          // The sender passed here is this factory, whereas the
                                          // fetch, delete and list methods pass on the original
                                          // sender.
                                          handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
                                      });
        }

        /// <summary>
        /// Occurs when the CreateCompletedInternal event occurs
        /// </summary>
        /// <param name="o"></param>
        /// <param name="result"></param>
        public void CreatedHandler(object o, DataPortalResult<crmPrzypomnienie> result)
        {
        }

        #endregion

        #region BeginDelete

        /// <summary>
        /// Deletes the object.
        /// </summary>
        /// <param name="uniqueIdentifier">Object key to delete.</param>
        public void Delete(object uniqueIdentifier)
        {
            // Unlike BeginDelete, the key is not cast to long; it is wrapped as an object-typed
            // SingleCriteria.
            crmPrzypomnienie.Delete(new SingleCriteria<crmPrzypomnienie, object>(uniqueIdentifier));
        }

        /// <summary>
        /// Gets the type for which this factory has been created. This governs, for example, the type of object being fetched, saved, or deleted.
        /// </summary>
        public Type FactorizedType
        {
            get { return typeof (crmPrzypomnienie); }
        }

        /// <summary>
        /// Gets the schema for the business object, used for querying and generation of new business object; gets the database schema object
        /// </summary>
        public ITable Schema
        {
            // Looks up the schema registered for crmPrzypomnienie by its type.
            get { return Schemas.Schema.Types[typeof (crmPrzypomnienie)]; }
        }

        #endregion

        #region Fetches

        /// <summary>
        /// Retrieves the uncommitted BusinessObject to be updated or removed
        /// from the data store and returns it to the handler.
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="handler"></param>
        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            // The cast to long happens before the asynchronous call starts, so a key of another
            // type throws here synchronously and the handler is never invoked.
            crmPrzypomnienie.BeginGet((long) uid, (o, r) =>
                                                  {
                                                      Wrapper.ProcessingEnded(processingContext, r);
                                                      handler(o,
                                                              new DataPortalResult<IBusinessElement>(r.Object, r.Error,
                                                                                                     r.UserState));
                                                  });
        }

        #endregion

        #region Deletes and disposes

        /// <summary>
        /// Deletes the object using CSLA data portal
        /// </summary>
        /// <param name="uidToDelete">Object key to delete.</param>
        /// <param name="handler"></param>
        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "Delete");
            crmPrzypomnienie.BeginDelete((long) uidToDelete, (o, r) =>
                                                             {
                                                                 Wrapper.ProcessingEnded(processingContext, r);
                                                                 // r.Object is passed on as IBusinessElement together
                                                                 // with the error and user state, so the caller gets
                                                                 // a failure through r.Error.
                                                                 handler(o,
                                                                         new DataPortalResult<IBusinessElement>(r.Object,
                                                                                                                r.Error,
                                                                                                                r.
                                                                                                                    UserState)
                                                                     );
                                                             });
        }

        #endregion

        #region Lists

        /// <summary>
        /// Retrieves the BusinessCollection filled with BusinessObjects.
        /// </summary>
        /// <param name="handler"></param>
        public void BeginGet(EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "Get");
            crmPrzypomnienies.BeginGet((o, r) =>
                                       {
                                           Wrapper.ProcessingEnded(processingContext, r);
                                           // The typed list is handed on as IEnumerable, so
                                           // callers need not know the collection type.
                                           handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
                                       });
        }

        /// <summary>
        /// Retrieves the BusinessCollection filled with BusinessObjects matching the filter.
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="handler"></param>
        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            // Unlike BeginGet, this path does not report start or end to Wrapper.
            crmPrzypomnienies.BeginGet(new SqlQueryCriteria(filter),
                                       (o, r) => handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState)));
        }

        #endregion

        #region Free query support

        /// <summary>
        /// Executes custom SQL query to retrieve custom data
        /// </summary>
        /// <param name="sqlQuery"></param>
        /// <param name="callback"></param>
        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            // Returns at once; the returned Guid is the value that CancelQuery takes to stop this
            // query.
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery,
                                                             (o, e) =>
                                                             {
                                                                 Wrapper.ProcessingEnded(processingContext, e);
                                                                 if (e.Error == null)
                                                                 {
                                                                     // Only the first table of the result DataSet is
                                                                     // passed back; any further tables are dropped.
                                                                     callback(this,
                                                                              new EventArgs<object>
                                                                              {
                                                                                  Key = e.Key.DataSet.Tables[0],
                                                                                  UserState = e.UserState
                                                                              });
                                                                 }
                                                                 else
                                                                 {
                                                                     // On failure the callback receives the error and the
                                                                     // user state, but no Key.
                                                                     callback(this, new EventArgs<object>
                                                                                    {
                                                                                        Error = e.Error,
                                                                                        UserState = e.UserState
                                                                                    });
                                                                 }
                                                             });
        }
        #endregion

        #region Cancel Queries support

        /// <param name="guid"></param>
        public void CancelQuery(Guid guid)
        {
            // Cancellation is sent as an ExecuteSqlQuery command flagged Cancel and carrying the
            // query's Guid. The empty callback means the outcome of the cancel is not reported.
            var s = new ExecuteSqlQuery {Cancel = true, Uid = guid};
            DataPortal.BeginExecute(s, (o, e) => { });
        }

        #endregion

        public string UidColumnName
        {
            // Name of the column reported to callers as the unique key column.
            get { return "IdPrzypomnienia"; }
        }

        #endregion

        #region ProcessingNotificationWrapper

        private ProcessingNotificationWrapper wrapper;
        /// <summary>
        /// Must be set before calling any asynchronous method except BeginGetFiltered, because
        /// those call Wrapper without a null check.
        /// </summary>
        public ProcessingNotificationWrapper Wrapper { get { return wrapper; } set { wrapper = value; } }
        #endregion
    }
}
