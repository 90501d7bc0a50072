/*
 * Adapts crmObiektPowiazany and its crmObiektPowiazanys list to the generic synchronous and
 * asynchronous factory interfaces, with each object keyed by a single long value in the IdPk
 * column. Every asynchronous call except BeginGetFiltered wraps its data portal request in
 * Wrapper.ProcessingStarted and ProcessingEnded, so Wrapper must be set first. Synchronous calls
 * go straight to the business object's static methods. Ad hoc SQL runs through StoredProcedures
 * and returns a Guid, which CancelQuery sends back inside a cancelling ExecuteSqlQuery command.
 */
using System;
using System.Transactions;
using Csla;
using System.Collections;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO.Schemas;
using Schemas = SELTENIX.ERP.CRM.BO.Schemas;
using SELTENIX.ERP.CRM.BO.Procedures;
using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ERP.CRM.BO
{
    public class crmObiektPowiazanyFactory : IBusinessObjectFactory, IBusinessSynchronousObjectFactory
    {
        #region Fields

        private Csla.Core.FieldManager.FieldDataManager fields = null;
        private SELTENIX.Core.Interfaces.ProcessingNotificationWrapper wrapper;

        #endregion

        #region Fetch

        /// <summary>
        /// Pobierz obiekt o podanym kluczu
        /// </summary>
        /// <param name="uniqueIdentifier">Klucz unikalny obiektu</param>
        /// <returns></returns>
        public IBusinessElement Fetch(object uniqueIdentifier)
        {
            // Unboxes to long, so the argument must be a boxed long exactly: a boxed int such as 5
            // throws InvalidCastException even though the value fits.
            return crmObiektPowiazany.Get((long)uniqueIdentifier);
        }

        public IBusinessElement Fetch(String uniqueIdentifier)
        {
            // Parsing as long keeps the boxed type long so the cast in Fetch(object) succeeds; for
            // example "42" becomes 42L, while non-numeric or out-of-range text throws
            // FormatException or OverflowException.
            object uid = long.Parse(uniqueIdentifier);
            return Fetch(uid);
        }

        #endregion

        #region Get

        /// <summary>
        /// Pobiera wszystkie obiekty
        /// </summary>
        /// <returns></returns>
        public System.Collections.IEnumerable GetAll()
        {
            return crmObiektPowiazanys.Get();
        }

        /// <summary>
        /// Pobiera dane wg filtra
        /// </summary>
        /// <param name="filter">Kryteria wyszukiwania</param>
        /// <returns></returns>
        public System.Collections.IEnumerable GetFiltered(string filter)
        {
            // The filter text reaches the list fetch inside SqlQueryCriteria, which serializes it
            // under the SqlQuery key.
            SqlQueryCriteria fltr = new SqlQueryCriteria(filter);
            return crmObiektPowiazanys.Get(fltr);
        }

        #endregion

        #region GetFields

        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            // Creates a new crmObiektPowiazany only on the first call and keeps its field manager,
            // so later calls return the same cached instance.
            if (fields == null)
                fields = crmObiektPowiazany.New().GetFields();

            return fields;
        }

        #endregion

        #region New

        /// <summary>
        /// Tworzy nowy obiekt
        /// </summary>
        /// <returns></returns>
        public IBusinessElement New()
        {
            return crmObiektPowiazany.New();
        }

        #endregion

        #region BeginCreate

        /// <summary>
        /// Rozpoczyna tworzenie nowego obiektu (asynchronicznie)
        /// </summary>
        /// <param name="handler">Metoda zwrotna wywoływana po zakończeniu operacji</param>
        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            // The context returned here must go back to ProcessingEnded to close this operation's
            // notification.
            object processingContext = Wrapper.ProcessingStarted(this, "Create");
            crmObiektPowiazany.BeginNew((o, e) =>
            {
                // Ends the notification before invoking the handler, whether or not e.Error is
                // set.
                Wrapper.ProcessingEnded(processingContext, e);
                handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
            });
        }

        public void CreatedHandler(object o, DataPortalResult<crmObiektPowiazany> result) { }
        #endregion

        #region BeginDelete

        /// <summary>
        /// Rozpoczyna usunięcie obiektu o podanym kluczu unikalnym
        /// </summary>
        /// <param name="uniqueIdentifier">Klucz unikalny obiektu</param>
        public void Delete(object uniqueIdentifier)
        {
            // Synchronous delete that passes the identifier as object inside SingleCriteria,
            // unlike BeginDelete, which casts it to long first; no processing notification is
            // raised.
            crmObiektPowiazany.Delete(new SingleCriteria<crmObiektPowiazany, object>(uniqueIdentifier));
        }
        #endregion

        public Type FactorizedType
        {
            get { return typeof(crmObiektPowiazany); }
        }

        public SELTENIX.Core.Interfaces.Schema.ITable Schema
        {
            get
            {
                return Schemas.Schema.Types[typeof(crmObiektPowiazany)];
            }
        }

        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            // Has the same exact-long requirement as Fetch(object); the cast runs on the calling
            // thread, so a wrong type throws here rather than reaching the handler.
            crmObiektPowiazany.BeginGet(((long)uid), (o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Delete");
            // Deletes by long key through the business object and rewraps the result as
            // IBusinessElement for the handler.
            crmObiektPowiazany.BeginDelete(((long)uidToDelete), (o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        public void BeginGet(EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Get");
            crmObiektPowiazanys.BeginGet((o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                // Passes on the sender o from the list fetch, not this.
                handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
            });
        }

        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            // No ProcessingStarted or ProcessingEnded calls are made here, so filtered fetches
            // raise no processing notification.
            crmObiektPowiazanys.BeginGet(new SqlQueryCriteria(filter), (o, r) => handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState)));
        }

        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<object>> callback)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery,
                (o, e) =>
                {
                    Wrapper.ProcessingEnded(processingContext, e);
                    // Only Tables[0] of the returned DataSet reaches the callback on success; on
                    // error Key stays unset and Error carries the exception.
                    if (e.Error == null)
                        callback(this, new SELTENIX.Core.Interfaces.EventArgs<object> { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });
                    else
                        callback(this, new SELTENIX.Core.Interfaces.EventArgs<object> { Error = e.Error, UserState = e.UserState });
                });
        }

        public void CancelQuery(Guid guid)
        {
            // Cancellation runs as its own data portal command carrying Cancel = true and the Guid
            // from BeginExecuteSqlQuery; its completion callback does nothing.
            SELTENIX.ERP.CRM.BO.Procedures.ExecuteSqlQuery cmd = new Procedures.ExecuteSqlQuery() { Cancel = true, Uid = guid };
            DataPortal.BeginExecute<SELTENIX.ERP.CRM.BO.Procedures.ExecuteSqlQuery>(cmd,
                (o, e) =>
                {
                });

        }

        public string UidColumnName
        {
            // Names the column holding the single long key used by Fetch, BeginFetch and
            // BeginDelete.
            get { return "IdPk"; }
        }

        public SELTENIX.Core.Interfaces.ProcessingNotificationWrapper Wrapper
        {
            get { return wrapper; }
            set { wrapper = value; }
        }
    }
}
