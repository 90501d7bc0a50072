/*
 * Adapts the rapTypRaportu business object and its rapTypRaportus list to the generic factory
 * interfaces, so callers can create, fetch, delete, list, filter and run raw SQL without knowing
 * the concrete types. Most asynchronous calls report their start and end to the Wrapper and then
 * pass the result on to the caller's handler. For that reason the Wrapper must be set before any
 * of those calls. The field list is built lazily from a fresh instance and then cached.
 */
using System;
using System.Collections;
using Csla;
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Report.BO.Schemas;
using SELTENIX.ERP.Report.BO.Procedures;
using System.Data;
using System.Data.SqlClient;

namespace SELTENIX.ERP.Report.BO
{
    public class rapTypRaportuFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider
    {
        #region Factory methods


		/// <summary>
		/// Stays null until the first GetFields call fills it.
		/// </summary>
		Csla.Core.FieldManager.FieldDataManager fields;
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            // Creates a new object only to read its field manager; later calls return the cached
            // one.
            if (fields == null) fields = rapTypRaportu.New().GetFields();
			return fields;
        }

        public IBusinessElement New()
        {
            return rapTypRaportu.New();
        }

        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            // ProcessingEnded gets this same context back when the create completes, whether or
            // not it failed.
            var processingContext = Wrapper.ProcessingStarted(this, "Create");
            rapTypRaportu.BeginNew((o, e) =>
            {
                Wrapper.ProcessingEnded(processingContext, e);
                // Re-wraps the typed result as DataPortalResult<object>, keeping error and user
                // state, and reports this factory as the sender.
                handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
            });
        }

        public void CreatedHandler(Object o, DataPortalResult<rapTypRaportu> result)
        {
        }

        public void Delete(object uniqueIdentifier)
        {
            // Runs synchronously and passes the identifier boxed inside the criteria, unlike
            // BeginDelete, which needs a long.
            rapTypRaportu.Delete(new SingleCriteria<rapTypRaportu, object>(uniqueIdentifier));
        }

        #endregion

        #region IBusinessObjectFactory Members

        public Type FactorizedType { get { return typeof(rapTypRaportu); } }
        /// <summary>
        /// Looks up the table schema in the shared schema map, keyed by the factorized type.
        /// </summary>
        public ITable Schema { get { return SELTENIX.ERP.Report.BO.Schemas.Schema.Types[FactorizedType] ; } }

        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            // The uid must be a boxed long: a boxed int throws InvalidCastException, and null
            // throws NullReferenceException.
            rapTypRaportu.BeginGet((long)uid, (o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                // Forwards the sender it got from the portal, not this factory as BeginCreate
                // does.
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "Delete");
            // The same boxed-long rule as BeginFetch applies to uidToDelete.
            rapTypRaportu.BeginDelete((long)uidToDelete, (o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        #endregion

        public void BeginGet(EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted(this,"Get");  
            // Fetches the whole list with no criteria.
            rapTypRaportus.BeginGet((o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
            });
        }

        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            // Passes the filter text as SQL query criteria; this path does not notify the Wrapper.
            rapTypRaportus.BeginGet(new SqlQueryCriteria(filter), (o, r) =>
            {
                handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
            });
        }

        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<object>> callback)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            // The returned Guid identifies the running query and can be passed to CancelQuery.
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) =>
            {
                Wrapper.ProcessingEnded(processingContext, e);
                // On success, only the first table of the returned DataSet reaches the callback as
                // Key. On error, Key is left unset and Error is filled instead.
                if (e.Error == null)
                    callback(this, new SELTENIX.Core.Interfaces.EventArgs<object>() { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });                
                else
                    callback(this, new SELTENIX.Core.Interfaces.EventArgs<object>() { Error = e.Error, UserState = e.UserState });
            });
        }

        public void CancelQuery(Guid guid)
        {
            // Sends a command flagged Cancel and carrying the query's Guid through the data
            // portal; the completion callback ignores the outcome.
            var cmd = new SELTENIX.ERP.Report.BO.Procedures.ExecuteDataSetQuery() { Cancel = true, Uid = guid };
            Csla.DataPortal.BeginExecute<SELTENIX.ERP.Report.BO.Procedures.ExecuteDataSetQuery>(cmd, (o, e) => { });
        }

        /// <summary>
        /// Gives the name of the identifier column to callers.
        /// </summary>
        public string UidColumnName { get { return "IdTypuRaportu"; } }


        private ProcessingNotificationWrapper _wrapper;
        /// <summary>
        /// The Begin methods that report processing dereference this property directly.
        /// </summary>
        public SELTENIX.Core.Interfaces.ProcessingNotificationWrapper Wrapper
        {
            get => _wrapper;
            set => _wrapper= value;
        }
    }
}
