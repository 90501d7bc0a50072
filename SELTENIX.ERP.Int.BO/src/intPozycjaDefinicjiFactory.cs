/*
 * Factory that exposes intPozycjaDefinicji and its list type intPozycjaDefinicjis to generic
 * infrastructure through interfaces. It can create records, fetch or delete them by an int key,
 * list all or SQL-filtered records, and run and cancel ad hoc SQL queries. Most asynchronous
 * methods bracket the data portal call with Wrapper.ProcessingStarted and ProcessingEnded. They
 * then rewrap the typed result as a non-generic DataPortalResult. Wrapper must be assigned before
 * those methods are used; BeginGetFiltered and CancelQuery do not touch it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.Core.Interfaces.Schema;
using Csla;

namespace SELTENIX.ERP.Int.BO
{
    public class intPozycjaDefinicjiFactory : SELTENIX.Core.Interfaces.IBusinessObjectFactory, SELTENIX.Core.Interfaces.IFieldsProvider, SELTENIX.Core.Interfaces.IFreeQueryProvider, SELTENIX.Core.Interfaces.IProcessingWrapperContainer, SELTENIX.Core.Interfaces.ICancelQueryProvider, SELTENIX.Core.Interfaces.IBusinessSynchronousObjectFactory
    {
        /// <summary>
        /// Filled from a throwaway new instance on the first GetFields call and reused after that.
        /// </summary>
        private Csla.Core.FieldManager.FieldDataManager fields;

        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            if (fields == null)
                fields = intPozycjaDefinicji.New().GetFields();
            return fields;
        }

        public IBusinessElement New()
        {
            return intPozycjaDefinicji.New();
        }

        public string UidColumnName
        {
            // This column's value is the key the Fetch, Delete and BeginDelete methods expect.
            get { return "IdPozycjiDefinicji"; }
        }

        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            // The returned context goes back to ProcessingEnded in the callback, so the wrapper
            // can pair start and end. The end is reported before the caller's handler runs.
            var processingContext = Wrapper.ProcessingStarted(this, "Create");
            intPozycjaDefinicji.BeginNew(
                (o, e) =>
                {
                    Wrapper.ProcessingEnded(processingContext, e);
                    // Here the sender is the factory itself, whereas the other Begin methods
                    // forward the original sender.
                    handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
                });
        }

        public void CreatedHandler(object o, DataPortalResult<intPozycjaDefinicji> result)
        {

        }

        public void Delete(object uniqueIdentifier)
        {
            // The key is passed through as an object without the int cast that BeginDelete
            // applies.
            intPozycjaDefinicji.Delete(new SingleCriteria<intPozycjaDefinicji, object>(uniqueIdentifier));
        }

        public System.Type FactorizedType
        {
            get { return typeof(intPozycjaDefinicji); }
        }

        public ITable Schema
        {
            get { return SELTENIX.ERP.Int.BO.Schemas.Schema.Types[typeof(intPozycjaDefinicji)]; }
        }


        public ProcessingNotificationWrapper Wrapper { get; set; }

        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            // Unboxing with (int) accepts only a boxed int; a long or a string key throws
            // InvalidCastException.
            SELTENIX.ERP.Int.BO.intPozycjaDefinicji.BeginGet((int)uid,
                (object o, DataPortalResult<SELTENIX.ERP.Int.BO.intPozycjaDefinicji> r) =>
                {
                    Wrapper.ProcessingEnded(processingContext, r);
                    handler(o, new DataPortalResult<IBusinessElement>((IBusinessElement)r.Object, r.Error, r.UserState));
                });
        }

        public IBusinessElement Fetch(object uniqueIdentifier)
        {
            return SELTENIX.ERP.Int.BO.intPozycjaDefinicji.Get((int)uniqueIdentifier);
        }

        public IBusinessElement Fetch(string uniqueIdentifier)
        {
            // For example, "42" becomes the boxed int 42 and goes to the object overload. Text
            // that is not numeric throws FormatException.
            object key = (Int32)Int32.Parse(uniqueIdentifier);
            IBusinessElement result = Fetch(key);
            return result;
        }

        public System.Collections.IEnumerable GetAll()
        {
            return intPozycjaDefinicjis.Get();
        }

        public System.Collections.IEnumerable GetFiltered(String filter)
        {
            // The filter text is passed unchanged as the criteria's SQL query.
            return intPozycjaDefinicjis.Get(new SELTENIX.ERP.Int.BO.SqlQueryCriteria(filter));
        }

        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "Delete");
            intPozycjaDefinicji.BeginDelete((int)uidToDelete,
                (object o, DataPortalResult<SELTENIX.ERP.Int.BO.intPozycjaDefinicji> r) =>
                {
                    Wrapper.ProcessingEnded(processingContext, r);
                    handler(o, new DataPortalResult<IBusinessElement>((IBusinessElement)r.Object, r.Error, r.UserState));
                });
        }

        public void BeginGet(EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "Get");
            intPozycjaDefinicjis.BeginGet((object o, DataPortalResult<SELTENIX.ERP.Int.BO.intPozycjaDefinicjis> r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<System.Collections.IEnumerable>((System.Collections.IEnumerable)r.Object, r.Error, r.UserState));
            });
        }

        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            // No processing notification is raised here, so this path runs even without a Wrapper.
            intPozycjaDefinicjis.BeginGet(new SqlQueryCriteria(filter), (object o, DataPortalResult<SELTENIX.ERP.Int.BO.intPozycjaDefinicjis> r) =>
            {
                handler(o, new DataPortalResult<System.Collections.IEnumerable>((System.Collections.IEnumerable)r.Object, r.Error, r.UserState));
            });
        }

        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            // The returned Guid identifies the running query and is the value CancelQuery expects.
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) =>
            {
                Wrapper.ProcessingEnded(processingContext, e);
                // On success, the callback receives only the first table of the resulting DataSet.
                // On error, it receives the error and Key is left unset.
                if (e.Error == null)
                    callback(this, new EventArgs<object>()
                    {
                        Key = e.Key.DataSet.Tables[0],
                        UserState = e.UserState
                    });
                else
                    callback(this, new EventArgs<object>()
                    {
                        Error = e.Error,
                        UserState = e.UserState
                    });
            });
        }

        public void CancelQuery(Guid guid)
        {
            // Cancellation sends a fresh command flagged Cancel with the query's Guid through the
            // data portal. Its completion result is not observed.
            SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery cc = new SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery();
            cc.Cancel = true;
            cc.Uid = guid;
            DataPortal.BeginExecute<SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery>(cc,
                (object o, DataPortalResult<SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery> e) =>
                {
                    
                }
                );
        }
    }
}
