/*
 * Adapts the rapZapytanie business object and its rapZapytanies list to generic factory
 * interfaces, so callers can create, fetch, delete, list and filter them without knowing the
 * concrete types. Each asynchronous method brackets its work with Wrapper.ProcessingStarted and
 * ProcessingEnded and then re-wraps the typed DataPortalResult as an object, IBusinessElement or
 * IEnumerable result for the caller's handler. Free SQL runs through a stored-procedure object,
 * and such a query can be cancelled by the Guid returned when it started. Wrapper starts out null
 * and must be assigned before any method that uses it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Collections;
using Csla;
using Csla.Core.FieldManager;
using System.Data;
using SELTENIX.SerializationTypes;
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO.Schemas;
using SELTENIX.Core.Interfaces.Schema;
using Csla.DataPortalClient;
using SELTENIX.ERP.Report.Interfaces;
using SELTENIX.ERP.Report.BO.Procedures;
namespace SELTENIX.ERP.Report.BO
{
    public class rapZapytanieFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider
    {

        private ProcessingNotificationWrapper wrapper;
        private FieldDataManager fields;
        #region IBusinessObjectFactory Members

        /// <summary>
        /// The field list is taken once from a throw-away new rapZapytanie and cached, so later
        /// calls return the same FieldDataManager.
        /// </summary>
        public FieldDataManager GetFields()
        {
            if (fields == null)
                fields = rapZapytanie.New().GetFields();
            return fields;
        }

        public IBusinessElement New()
        {
            return rapZapytanie.New();
        }

        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            // The context returned here is handed back to ProcessingEnded, which runs before the
            // caller's handler, so the processing notice is closed first.
            var processingContext = Wrapper.ProcessingStarted(this, "Create");
            rapZapytanie.BeginNew(delegate(object o, DataPortalResult<rapZapytanie> e)
                                  {
                                      Wrapper.ProcessingEnded(processingContext, e);
                                      // The sender passed on is this factory, not the portal's
                                      // sender as in the fetch and delete handlers.
                                      handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
                                  });
        }


        public void CreatedHandler(object o, DataPortalResult<rapZapytanie> result)
        {
        }

        public void Delete(object uniqueIdentifier)
        {
            // Deletes synchronously by wrapping the identifier in a SingleCriteria, with no
            // processing notification.
            rapZapytanie.Delete(new SingleCriteria<rapZapytanie, object>(uniqueIdentifier));
        }

        public Type FactorizedType { get { return typeof(rapZapytanie); } }

        #endregion

        #region ISchemaProvider Members

        public ITable Schema
        {
            get { return Schemas.Schema.Types[typeof(rapZapytanie)]; }
        }

        #endregion

        #region IBusinessObjectFactory Members


        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            // uid is unboxed to int, so a boxed value of any other type, such as a long, throws
            // InvalidCastException before the fetch starts.
            rapZapytanie.BeginGet((int)uid, delegate(object o, DataPortalResult<rapZapytanie> r)
                                            {
                                                Wrapper.ProcessingEnded(processingContext, r);
                                                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
                                            });
        }

        #endregion

        #region IBusinessObjectFactory Members


        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "Delete");
            rapZapytanie.BeginDelete((int)uidToDelete, delegate(object o, DataPortalResult<rapZapytanie> r)
                                     {
                                         Wrapper.ProcessingEnded(processingContext, r);
                                         handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
                                     });
        }


        public void BeginGet(EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "Get");
            rapZapytanies.BeginGet(delegate(object o, DataPortalResult<rapZapytanies> r)
                                   {
                                       Wrapper.ProcessingEnded(processingContext, r);
                                       handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
                                   });

        }

        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            // The filter text is passed unchanged inside a SqlQueryCriteria.
            rapZapytanies.BeginGet(new SqlQueryCriteria(filter), delegate(object o, DataPortalResult<rapZapytanies> r)
                                                                {
                                                                    handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
                                                                });
        }

        #endregion


        #region IFreeQueryProvider Members

        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<object>> callback)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            // The Guid returned by StoredProcedures identifies the running query and is the value
            // CancelQuery expects.
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, delegate(object o, SELTENIX.Core.Interfaces.EventArgs<ExecuteDataSetQuery> e)
                                                                       {
                                                                           Wrapper.ProcessingEnded(processingContext, e);
                                                                           if (e.Error == null)
                                                                           {
                                                                               // Only the first table of the returned DataSet is
                                                                               // passed on as Key; on error the error is passed on
                                                                               // instead, with no data.
                                                                               callback(this, new SELTENIX.Core.Interfaces.EventArgs<object>() { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });
                                                                           }
                                                                           else
                                                                           {
                                                                               callback(this, new SELTENIX.Core.Interfaces.EventArgs<object>() { Error = e.Error, UserState = e.UserState });
                                                                           }
                                                                       }
                );
        }
        #endregion

        #region ICancelQueryProvider Members

        public void CancelQuery(Guid guid)
        {
            // Cancelling sends a new ExecuteDataSetQuery through the data portal carrying only
            // Cancel and the query's Uid; the empty callback means the outcome of the cancel is
            // not reported.
            ExecuteDataSetQuery procedure = new ExecuteDataSetQuery() { Cancel = true, Uid = guid };
            DataPortal.BeginExecute<ExecuteDataSetQuery>(procedure, (object o, DataPortalResult<ExecuteDataSetQuery> e) => { });
        }

        #endregion

        public string UidColumnName
        {
            get { return "IdZapytania"; }
        }

        public ProcessingNotificationWrapper Wrapper
        {
            get { return wrapper; }
            set { wrapper = value; }
        }
    }
}
