/*
 * Adapts the intMapowanieStatusow business object and its intMapowanieStatusows list to generic
 * factory interfaces. It offers blocking and callback-based create, fetch, delete, list and
 * filtered-list calls, plus raw SQL queries that can be cancelled. Most callback methods call
 * Wrapper.ProcessingStarted before the data portal call and pass the returned context to
 * ProcessingEnded inside the callback. They then rewrap the typed result into the untyped
 * DataPortalResult the caller expects. Those methods dereference Wrapper, so it must be set before
 * they run.
 */
using System;
using System.Collections;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Int.BO.Procedures;
using SqlQueryCriteria = SELTENIX.ERP.Int.BO.SqlQueryCriteria;

namespace SELTENIX.ERP.Int.BO {
    public class intMapowanieStatusowFactory: IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider, IBusinessSynchronousObjectFactory {
        private Core.Interfaces.ProcessingNotificationWrapper Wrapperek;
        private Csla.Core.FieldManager.FieldDataManager fields;
        public Csla.Core.FieldManager.FieldDataManager GetFields() {
            // The field manager is read from a fresh new instance on the first call only, and
            // later calls return the same cached manager.
            if(fields == null) fields = intMapowanieStatusow.New().GetFields();
            return fields;
        }
        public IBusinessElement New() {
            return intMapowanieStatusow.New();
        }
        public void BeginCreate(EventHandler<DataPortalResult<object>> handler) {
            // The context returned here is captured by the closure, so each ProcessingEnded call
            // is paired with its own start even when several creates overlap.
            object processingContext = this.Wrapper.ProcessingStarted(this, "Create");
            intMapowanieStatusow.BeginNew(delegate(object o, Csla.DataPortalResult<intMapowanieStatusow> e) {
                this.Wrapper.ProcessingEnded(processingContext, e);
                // The handler gets this factory as sender, while the fetch, delete and get methods
                // forward the sender of the inner callback.
                handler(this, new Csla.DataPortalResult<object>(e.Object, e.Error, e.UserState));
            });
        }
        public void CreatedHandler(object o, DataPortalResult<intMapowanieStatusow> result) {
        }
        public void Delete(object uniqueIdentifier) {
            // The identifier is passed on as an object without the int cast that BeginDelete and
            // Fetch apply.
            var criteria = new Csla.SingleCriteria<intMapowanieStatusow, object>(uniqueIdentifier);

            intMapowanieStatusow.Delete(criteria);
        }
        public Type FactorizedType {
            get { return typeof (intMapowanieStatusow); }
        }
        public ITable Schema {
            get { return Schemas.Schema.Types[typeof (intMapowanieStatusow)]; }
        }
        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler) {
            object processingContext = this.Wrapper.ProcessingStarted(this, "Fetch");
            // uid must hold a boxed int, because unboxing a boxed long or a string with (int)
            // throws InvalidCastException before any portal call.
            intMapowanieStatusow.BeginGet((int)uid, delegate(object o, Csla.DataPortalResult<intMapowanieStatusow> r) {
                this.Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }
        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler) {
            object processingContext = this.Wrapper.ProcessingStarted(this, "Delete");
            intMapowanieStatusow.BeginDelete((int)uidToDelete, delegate(object o, Csla.DataPortalResult<intMapowanieStatusow> r) {
                this.Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }
        public void BeginGet(EventHandler<DataPortalResult<IEnumerable>> handler) {
            object processingContext = this.Wrapper.ProcessingStarted(this, "Get");
            intMapowanieStatusows.BeginGet(delegate(object o, Csla.DataPortalResult<intMapowanieStatusows> r) {
                this.Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
            });
        }
        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler) {
            // This path never calls the wrapper, so it also works while Wrapper is unset.
            intMapowanieStatusows.BeginGet(new SqlQueryCriteria(filter), delegate(object o, Csla.DataPortalResult<intMapowanieStatusows> r) {
                handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
            });
        }
        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback) {
            object processingContext = this.Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            // The Guid returned to the caller identifies the running query, and CancelQuery later
            // takes it to stop that query.
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, delegate(object o, Core.Interfaces.EventArgs<ExecuteDataSetQuery> e) {
                this.Wrapper.ProcessingEnded(processingContext, e);
                // On success only the first table of the returned data set is passed as Key, and
                // on failure only the error and user state are passed.
                if (e.Error == null)
                    callback(this, new EventArgs<object> {
                        Key = e.Key.DataSet.Tables[0],
                        UserState = e.UserState
                    });
                else
                    callback(this, new EventArgs<object> {
                        Error = e.Error,
                        UserState = e.UserState
                    });
            });
        }
        public void CancelQuery(Guid guid) {
            // Cancellation is sent as a new ExecuteDataSetQuery carrying the Cancel flag and the
            // query's Guid, and its result is dropped by the empty callback.
            var f1 = new ExecuteDataSetQuery {
                Cancel = true,
                Uid = guid
            };
            DataPortal.BeginExecute<ExecuteDataSetQuery>(f1,
                                                         delegate {
                                                         });
        }
        public string UidColumnName { get { return "Id"; } }

        public Core.Interfaces.ProcessingNotificationWrapper Wrapper {
            get { return Wrapperek; }
            set { Wrapperek = value; }
        }

        public IBusinessElement Fetch(object uniqueIdentifier) {
            return intMapowanieStatusow.Get((int)uniqueIdentifier);
        }

        public IBusinessElement Fetch(string uniqueIdentifier) {
            // The text is parsed to an int and boxed as object, so the object overload runs: for
            // example, "42" fetches record 42. Non-numeric text throws FormatException, and values
            // beyond the int range throw OverflowException.
            object key = Int32.Parse(uniqueIdentifier);
            return Fetch(key);
        }

        public IEnumerable GetAll() {
            return intMapowanieStatusows.Get();
        }

        public IEnumerable GetFiltered(string filter) {
            // The filter text is wrapped in SqlQueryCriteria, which makes this the blocking
            // counterpart of BeginGetFiltered.
            return intMapowanieStatusows.Get(new SqlQueryCriteria(filter));
        }
    }
}
