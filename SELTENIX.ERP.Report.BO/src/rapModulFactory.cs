/*
 * Gives generic callers access to the rapModul business object and its rapModuls list through
 * common factory interfaces. Through it they can create, fetch by Int64 id, delete, list (whole or
 * filtered by SQL), run free SQL queries and cancel them. Most asynchronous operations call
 * Wrapper.ProcessingStarted, keep the returned context in the callback closure, and pass it to
 * Wrapper.ProcessingEnded. After that, the typed DataPortalResult is repacked into the generic
 * result type the caller's handler expects. Wrapper must therefore be assigned before those Begin
 * methods are used, since they dereference it straight away.
 */
using System;
using System.Security.Principal;
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO.Procedures;
using System.Collections;
using Csla;
using Csla.Core.FieldManager;
using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ERP.Report.BO
{
    public class rapModulFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider
    {
        #region IBusinessObjectFactory Members

        /// <summary>
        /// Cached on first call to GetFields, built from a throwaway new rapModul, and reused by
        /// every later call on this factory.
        /// </summary>
        FieldDataManager fields = null;
        public FieldDataManager GetFields()
        {
            if (fields == null)
                fields = rapModul.New().GetFields();
            return fields;
        }

        public IBusinessElement New()
        {
            return rapModul.New();
        }

        /// <summary>
        /// ProcessingEnded runs before the caller's handler, so the notification is closed even if
        /// the handler throws. The sender passed on is this factory, not the original sender.
        /// </summary>
        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Create");
            rapModul.BeginNew(delegate(object o, DataPortalResult<rapModul> e)
            {
                Wrapper.ProcessingEnded(processingContext, e);                
                handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
            });
        }

        public void CreatedHandler(object o, DataPortalResult<rapModul> result)
        {

        }

        public void Delete(object uniqueIdentifier)
        {
            // Synchronous and given the untyped identifier wrapped in SingleCriteria, whereas
            // BeginDelete unboxes it to Int64 first.
            rapModul.Delete(new SingleCriteria<rapModul, object>(uniqueIdentifier));
        }

        public Type FactorizedType { get { return typeof(rapModul); } }

        public ITable Schema
        {
            get
            {
                return SELTENIX.ERP.Report.BO.Schemas.Schema.Types[typeof(rapModul)];
            }
        }

        /// <summary>
        /// uid must be a boxed Int64: unboxing needs the exact type, so (object)5L works but
        /// (object)5, a boxed Int32, throws InvalidCastException. ProcessingStarted has already
        /// been called by the time the cast is made.
        /// </summary>
        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            rapModul.BeginGet((Int64)uid, delegate(object o, DataPortalResult<rapModul> r)
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });            
        }

        /// <summary>
        /// Same unboxing rule as BeginFetch; the handler receives whatever object the delete result
        /// carries.
        /// </summary>
        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Delete");
            rapModul.BeginDelete((Int64)uidToDelete, delegate(object o, DataPortalResult<rapModul> r)
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
                
        }

        public void BeginGet(EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Get");
            rapModuls.BeginGet(delegate(object o, DataPortalResult<rapModuls> r)
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
            });            
        }

        /// <summary>
        /// The filter text goes to the list fetch inside SqlQueryCriteria. No processing
        /// notification is raised around this call.
        /// </summary>
        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            rapModuls.BeginGet(new SqlQueryCriteria(filter), delegate(object o, DataPortalResult<rapModuls> r)
            {
                handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
            });
        }

        #endregion

        #region IFreeQueryProvider Members

        static EventHandler<DataPortalResult<ExecuteDataSetQuery>> cmdhandler = null;
        /// <summary>
        /// The returned Guid is the value CancelQuery expects for this query. On success the
        /// callback gets only the first table of the result DataSet; on failure it gets Error and
        /// UserState with no data.
        /// </summary>
        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, delegate(object o, SELTENIX.Core.Interfaces.EventArgs<ExecuteDataSetQuery> e)
                {
                    Wrapper.ProcessingEnded(processingContext, e);
                    if (e.Error == null)
                    {
                        callback(this, new SELTENIX.Core.Interfaces.EventArgs<object>(e.Key.DataSet.Tables[0]) { UserState = e.UserState });
                    }
                    else
                    {
                        callback(this, new SELTENIX.Core.Interfaces.EventArgs<object>() { Error = e.Error, UserState = e.UserState });
                    }
            });
        }
 
        #endregion
 
        #region ICancelQueryProvider Members

        public void CancelQuery(Guid guid)
        {
            // Cancelling sends a second ExecuteDataSetQuery command that carries the Cancel flag
            // and the query's Uid. Its completion is ignored by the empty delegate.
            ExecuteDataSetQuery ds = new ExecuteDataSetQuery() {Cancel = true, Uid = guid };
            DataPortal.BeginExecute(ds, delegate { });
        }

        #endregion

        #region IHasUidColumn Members

        public string UidColumnName
        {
            // Name of the key column for rapModul rows; BeginFetch and BeginDelete take its value
            // as Int64.
            get { return "IdModulu"; }
        }

        #endregion

        #region IProcessingWrapperContainer Members

        ProcessingNotificationWrapper wrapper;
        /// <summary>
        /// Supplied by whoever owns the factory; every notifying Begin method reads it at call
        /// time.
        /// </summary>
        public ProcessingNotificationWrapper Wrapper
        {
            get { return wrapper; }
            set { wrapper = value; }
        }

        #endregion

    }
}
