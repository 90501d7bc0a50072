/*
 * Adapts the crmKalendarzUzytkownika business object and its crmKalendarzUzytkownikas list to the
 * generic factory interfaces, with both asynchronous Begin* calls and synchronous ones. The
 * asynchronous create and list calls wrap the data portal work in Wrapper.ProcessingStarted and
 * ProcessingEnded, passing the returned context from one to the other before the caller's handler
 * runs. Single-object asynchronous fetch and delete never reach the data portal; they report a
 * NotSupportedException because the key spans several columns. Ad hoc SQL runs through
 * StoredProcedures and can be cancelled by sending an ExecuteSqlQuery command with the query's
 * Guid.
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
    public class crmKalendarzUzytkownikaFactory : SELTENIX.Core.Interfaces.IBusinessObjectFactory, IBusinessSynchronousObjectFactory
    {
        #region Fields

        /// <summary>
        /// Field metadata cached by the first GetFields call; null until then.
        /// </summary>
        private Csla.Core.FieldManager.FieldDataManager fields = null;
        private SELTENIX.Core.Interfaces.ProcessingNotificationWrapper wrapper;

        #endregion

        #region GetFields

        /// <summary>
        /// Builds a throwaway new crmKalendarzUzytkownika only on the first call and keeps its
        /// field manager, so every later call returns the same instance.
        /// </summary>
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            if (fields == null)
                fields = crmKalendarzUzytkownika.New().GetFields();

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
            return crmKalendarzUzytkownika.New();
        }

        #endregion

        #region BeginCreate

        /// <summary>
        /// Rozpoczyna tworzenie nowego obiektu (asynchronicznie)
        /// </summary>
        /// <param name="handler">Metoda zwrotna wywoływana po zakończeniu operacji</param>
        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            // Wrapper must be assigned before this call, or dereferencing it throws
            // NullReferenceException; the returned context is handed back to ProcessingEnded so
            // the start and end notifications pair up.
            object processingContext = Wrapper.ProcessingStarted(this, "Create");
            crmKalendarzUzytkownika.BeginNew((o, e) =>
            {
                // ProcessingEnded runs before the caller's handler, so the notification ends even
                // when the result carries an error; the typed result is then rewrapped as
                // DataPortalResult<object>.
                Wrapper.ProcessingEnded(processingContext, e);
                handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
            });
        }

        public void CreatedHandler(object o, DataPortalResult<crmKalendarzUzytkownika> result) { }
        #endregion

        #region BeginDelete

        /// <summary>
        /// Rozpoczyna usunięcie obiektu o podanym kluczu unikalnym
        /// </summary>
        /// <param name="uniqueIdentifier">Klucz unikalny obiektu</param>
        public void Delete(object uniqueIdentifier)
        {
            // Synchronous delete that wraps the identifier unchanged in a SingleCriteria, without
            // the processing notification the Begin* methods raise.
            crmKalendarzUzytkownika.Delete(new SingleCriteria<crmKalendarzUzytkownika, object>(uniqueIdentifier));
        }
        #endregion

        public Type FactorizedType
        {
            get { return typeof(crmKalendarzUzytkownika); }
        }

        public SELTENIX.Core.Interfaces.Schema.ITable Schema
        {
            get
            {
                return Schemas.Schema.Types[typeof(crmKalendarzUzytkownika)];
            }
        }

        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            // Calls the handler at once on the calling thread with a NotSupportedException and no
            // object; no data portal request is made.
            handler(this, new DataPortalResult<IBusinessElement>(null, new NotSupportedException("Klucz główny składa z wielu kolumn"), null));
        }

        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            // Gives the same immediate NotSupportedException result as BeginFetch, so nothing is
            // deleted.
            handler(this, new DataPortalResult<IBusinessElement>(null, new NotSupportedException("Klucz główny składa z wielu kolumn"), null));
        }

        public void BeginGet(EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Get");
            crmKalendarzUzytkownikas.BeginGet((o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                // Forwards the list fetch's own sender o, whereas BeginCreate passes this.
                handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
            });
        }

        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            // Wraps the filter text in SqlQueryCriteria for the list fetch; Wrapper is never
            // touched here, so no processing notification is raised and a null Wrapper does not
            // matter.
            crmKalendarzUzytkownikas.BeginGet(new SqlQueryCriteria(filter), (o, r) => handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState)));
        }

        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<object>> callback)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            // The Guid returned by StoredProcedures identifies the running query and can be passed
            // to CancelQuery.
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery,
                (o, e) =>
                {
                    Wrapper.ProcessingEnded(processingContext, e);
                    // On success only the first table of the returned DataSet is passed as Key; on
                    // failure Key stays unset and Error carries the exception.
                    if (e.Error == null)
                        callback(this, new SELTENIX.Core.Interfaces.EventArgs<object> { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });
                    else
                        callback(this, new SELTENIX.Core.Interfaces.EventArgs<object> { Error = e.Error, UserState = e.UserState });
                });
        }

        public void CancelQuery(Guid guid)
        {
            // Cancellation is a separate command carrying Cancel = true and the query's Uid, run
            // through the data portal; its completion callback does nothing with the result.
            SELTENIX.ERP.CRM.BO.Procedures.ExecuteSqlQuery cmd = new Procedures.ExecuteSqlQuery() { Cancel = true, Uid = guid };
            DataPortal.BeginExecute<SELTENIX.ERP.CRM.BO.Procedures.ExecuteSqlQuery>(cmd,
                (o, e) =>
                {
                });

        }

        public string UidColumnName
        {
            // Returns an empty name, in line with BeginFetch and BeginDelete rejecting
            // single-value keys.
            get { return ""; }
        }

        public SELTENIX.Core.Interfaces.ProcessingNotificationWrapper Wrapper
        {
            get { return wrapper; }
            set { wrapper = value; }
        }

        #region IBusinessSynchronousObjectFactory Members


        public SELTENIX.Core.Interfaces.IBusinessElement Fetch(object uniqueIdentifier)
        {
            // The argument must be a crmKalendarzUzytkownika.PrimaryKeysCriteria; any other type
            // makes the cast throw InvalidCastException.
            return crmKalendarzUzytkownika.Get((crmKalendarzUzytkownika.PrimaryKeysCriteria)uniqueIdentifier);
        }

        public SELTENIX.Core.Interfaces.IBusinessElement Fetch(string uniqueIdentifier)
        {
            // Parses the text as an int, so non-numeric input throws FormatException before
            // Fetch(object) is reached.
            object uid = int.Parse(uniqueIdentifier);
            return Fetch(uid);
        }

        public System.Collections.IEnumerable GetAll()
        {
            return crmKalendarzUzytkownikas.Get();
        }

        public System.Collections.IEnumerable GetFiltered(string filter)
        {
            // Synchronous counterpart of BeginGetFiltered, using the same SqlQueryCriteria
            // wrapping.
            return crmKalendarzUzytkownikas.Get(new SqlQueryCriteria(filter));
        }

        #endregion
    }
}
