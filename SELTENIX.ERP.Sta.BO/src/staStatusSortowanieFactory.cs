/*
 * Adapts the staStatusSortowanie business object and its list type staStatusSortowanies to the
 * framework's generic factory interfaces. Callers can create, list, filter, delete and run queries
 * without knowing the concrete type. Asynchronous members bracket each data portal call with
 * Wrapper.ProcessingStarted and ProcessingEnded, carrying the returned context into the completion
 * callback. They then re-wrap the typed result as an untyped DataPortalResult for the caller's
 * handler, so Wrapper must be assigned before those calls. Synchronous members call the same
 * static accessors directly.
 */
using System;
using System.Collections;
using System.Linq.Expressions;

using Csla;

using SELTENIX.Core;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;


namespace SELTENIX.ERP.Sta.BO
{
    public class staStatusSortowanieFactory : SELTENIX.Core.Interfaces.IBusinessObjectFactory, SELTENIX.Core.Interfaces.IFieldsProvider, SELTENIX.Core.Interfaces.IFreeQueryProvider, SELTENIX.Core.Interfaces.IProcessingWrapperContainer, SELTENIX.Core.Interfaces.ICancelQueryProvider, SELTENIX.Core.Interfaces.IBusinessSynchronousObjectFactory
    {
        
        
        #region IBusinessObjectFactory Members

        /// <summary>
        /// Cached field metadata, filled on the first GetFields call and reused by later calls on
        /// this factory instance.
        /// </summary>
        Csla.Core.FieldManager.FieldDataManager fields;

        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            // A new instance is built only to read its field manager; later calls return the
            // cached value without creating another.
            if (fields == null)
                fields = SELTENIX.ERP.Sta.BO.staStatusSortowanie.New().GetFields();
            return fields;
        }

        public SELTENIX.Core.Interfaces.IBusinessElement New()
        {
            return SELTENIX.ERP.Sta.BO.staStatusSortowanie.New();
        }

        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            // The context is captured by the lambda so ProcessingEnded receives the same one when
            // creation completes, with e carrying any error.
            var processingContext = Wrapper.ProcessingStarted(this, "Create");
            SELTENIX.ERP.Sta.BO.staStatusSortowanie.BeginNew(
                (o, e) => { Wrapper.ProcessingEnded(processingContext, e); handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState)); });
        }

        public void CreatedHandler(object o, DataPortalResult<SELTENIX.ERP.Sta.BO.staStatusSortowanie> result)
        {
        }

        public void Delete(object uniqueIdentifier)
        {
            // Wraps the identifier in a SingleCriteria typed to the business object before
            // deleting.
            SELTENIX.ERP.Sta.BO.staStatusSortowanie.Delete(new Csla.SingleCriteria<SELTENIX.ERP.Sta.BO.staStatusSortowanie, object>(uniqueIdentifier));
        }

        public Type FactorizedType
        {
            get { return typeof(SELTENIX.ERP.Sta.BO.staStatusSortowanie); }
        }

        public ITable Schema
        {
            get { return SELTENIX.ERP.Sta.BO.Schemas.Schema.Types[typeof(SELTENIX.ERP.Sta.BO.staStatusSortowanie)]; }
        }

        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            // The failure is reported through the handler rather than thrown; the message says the
            // primary key spans several columns, so one uid cannot identify a row.
            handler(this, new DataPortalResult<IBusinessElement>(null, new System.NotSupportedException("Klucz główny składa z wielu kolumn"), null));
        }

        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            handler(this, new DataPortalResult<IBusinessElement>(null, new System.NotSupportedException("Klucz główny składa z wielu kolumn"), null));
        }

        public void BeginGet(EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "Get");
            // The sender o from the list fetch is forwarded unchanged, whereas BeginCreate passes
            // this factory as sender.
            staStatusSortowanies.BeginGet((o, r) => { Wrapper.ProcessingEnded(processingContext, r); handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState)); });
        }

        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            // Unlike BeginGet, no processing notification is raised here; the filter text travels
            // to the list as SqlQueryCriteria.
            SELTENIX.ERP.Sta.BO.staStatusSortowanies.BeginGet(new SqlQueryCriteria(filter), (o, r) => { handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState)); });
        }

        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");

            // The returned Guid identifies the running query and is the value CancelQuery expects.
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) =>
            {
                Wrapper.ProcessingEnded(processingContext, e);
                // On success only the first table of the returned DataSet reaches the callback as
                // Key; on error only Error and UserState are passed.
                if (e.Error == null)
                    callback(this, new EventArgs<object>() { UserState = e.UserState, Key = e.Key.DataSet.Tables[0] });
                else
                    callback(this, new EventArgs<object>() { Error = e.Error, UserState = e.UserState });
            });
        }

        static EventHandler<DataPortalResult<SELTENIX.ERP.Sta.BO.Procedures.ExecuteDataSetQuery>> qcHandler;
            
        public void CancelQuery(Guid guid)
        {
            // Cancelling sends a separate command with Cancel set and the query's Uid; its
            // completion result is ignored.
            var args = new SELTENIX.ERP.Sta.BO.Procedures.ExecuteDataSetQuery() { Cancel = true, Uid = guid };
            DataPortal.BeginExecute(args, (o, e) => { });
        }

        public string UidColumnName
        {
            get { return ""; }
        }

        public SELTENIX.Core.Interfaces.ProcessingNotificationWrapper Wrapper { get; set; }

        #endregion

        #region IBusinessSynchronousObjectFactory members

        public IBusinessElement Fetch(object uniqueIdentifier)
        {
            // The identifier is cast to PrimaryKeysCriteria, the composite key type, before
            // calling Get.
            return SELTENIX.ERP.Sta.BO.staStatusSortowanie.Get((SELTENIX.ERP.Sta.BO.staStatusSortowanie.PrimaryKeysCriteria)uniqueIdentifier);
        }

        public IBusinessElement Fetch(string uniqueIdentifier)
        {
            // long.Parse throws FormatException for non-numeric text; the parsed value is boxed
            // and handed to the object overload.
            object uid = long.Parse(uniqueIdentifier);
            return Fetch(uid);
        }

        public IEnumerable GetAll()
        {
            return SELTENIX.ERP.Sta.BO.staStatusSortowanies.Get();
        }

        public IEnumerable GetFiltered(string filter)
        {
            // Synchronous counterpart of BeginGetFiltered, using the same SqlQueryCriteria
            // wrapping.
            return SELTENIX.ERP.Sta.BO.staStatusSortowanies.Get(new SqlQueryCriteria(filter));
        }

        #endregion
    }
}
