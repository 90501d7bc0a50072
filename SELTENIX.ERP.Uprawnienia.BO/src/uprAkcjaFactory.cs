/*
 * Adapts the uprAkcja and uprAkcjas data-portal operations to generic factory interfaces, so
 * callers can create, fetch, list, delete and query records without knowing the type. Most
 * asynchronous calls bracket the work with Wrapper.ProcessingStarted and ProcessingEnded, passing
 * the returned context to the end call. They then repackage the typed result, error and user state
 * as a DataPortalResult of an interface type. Wrapper therefore has to be assigned before those
 * calls. Ad-hoc SQL queries return a Guid that CancelQuery later uses to stop them.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO.Schemas;
using System.Collections;
using Csla.Core.FieldManager;
using Csla;
using SELTENIX.ERP.Uprawnienia.BO.Procedures;
using System.Data;


namespace SELTENIX.ERP.Uprawnienia.BO
{
    public class uprAkcjaFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider
    {
        private FieldDataManager fields;

        #region IBusinessObjectFactory Members

        /// <summary>
        /// Built once from a new uprAkcja and reused on later calls, so an instance is created only
        /// the first time.
        /// </summary>
        public FieldDataManager GetFields()
        {
            if (fields == null)
                fields = uprAkcja.New().GetFields();
            return fields;
        }

        public IBusinessElement New()
        {
            return uprAkcja.New();
        }

        public void BeginCreate(EventHandler<DataPortalResult<Object>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Create");
            // Unlike fetch and delete, this handler receives the factory itself as sender rather
            // than the sender passed by the data portal.
            uprAkcja.BeginNew((o, e) => { 
                Wrapper.ProcessingEnded(processingContext, e);
                handler(this, new DataPortalResult<Object>(e.Object, e.Error, e.UserState));
            });
        }

        public void CreatedHandler(Object o, DataPortalResult<uprAkcja> result)
        {
        }

        public void Delete(Object uniqueIdentifier)
        {
            uprAkcja.Delete(new SingleCriteria<uprAkcja, Object>(uniqueIdentifier));
        }

        public Type FactorizedType
        {
            get { return typeof(uprAkcja); }
        }

        public SELTENIX.Core.Interfaces.Schema.ITable Schema
        {
            get { return Schemas.Schema.Types[typeof(uprAkcja)]; }
        }


        public void BeginFetch(Object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            // The identifier is unboxed to Int32, so it must be a boxed int. A long or a string
            // throws InvalidCastException here, after ProcessingStarted has run but before the
            // fetch begins, so no ProcessingEnded follows.
            uprAkcja.BeginGet((Int32)uid, (o, r) => {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        public void BeginDelete(Object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Delete");
            uprAkcja.BeginDelete((Int32)uidToDelete, (o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)); 
            });
        }

        public void BeginGet(EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Get");
            uprAkcjas.BeginGet((o, r) => {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState)); 
            });
        }

        public void BeginGetFiltered(String filter, EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            // The filter text goes into SqlQueryCriteria unchanged, and this call sends no
            // processing notifications.
            uprAkcjas.BeginGet(new SqlQueryCriteria(filter), (o, r) => { handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState)); });
        }

        public Guid BeginExecuteSqlQuery(String sqlQuery, EventHandler<EventArgs<Object>> callback)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            // The returned Guid identifies the running query for CancelQuery. On success only the
            // first table of the result is passed back in Key. On failure only Error is set, so
            // callers must check Error before reading Key.
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) =>
            {
                Wrapper.ProcessingEnded(processingContext, e);
                if (e.Error == null)
                {
                    callback(this, new EventArgs<Object>() { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });
                }
                else {
                    callback(this, new EventArgs<Object>() { Error = e.Error, UserState = e.UserState });
                }
            });
        }

        public void CancelQuery(Guid guid)
        {
            // Sends a new command carrying the same Guid with Cancel set. The callback is empty,
            // so the outcome of the cancel request is never reported.
            ExecuteDataSetQuery cmd = new ExecuteDataSetQuery() { Cancel = true, Uid = guid };
            DataPortal.BeginExecute<ExecuteDataSetQuery>(cmd, (o, e) => { });
        }
        #endregion

        #region IFreeQueryProvider Members


        public string UidColumnName
        {
            // Reports IdAkcji as the identifier column for free queries on this type.
            get { return "IdAkcji"; }
        }

        #endregion


        #region IProcessingWrapperContainer Members

        ProcessingNotificationWrapper wrapper;
        public ProcessingNotificationWrapper Wrapper
        {
            get { return wrapper; }
            set { wrapper = value; }
        }

        #endregion
    }
}
