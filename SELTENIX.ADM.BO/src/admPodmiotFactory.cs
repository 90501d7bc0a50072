/*
 * Factory for admPodmiot entities. It serves a host that knows only the shared interfaces, using
 * the static admPodmiot and admPodmiots methods for single items and lists. The synchronous
 * members return results directly. Most Begin* members pass the Wrapper a context from
 * ProcessingStarted, give the same context back to ProcessingEnded when the callback fires, and
 * then rewrap the typed result as a DataPortalResult over IBusinessElement, IEnumerable or object.
 * The Wrapper must be assigned before those calls. Ad hoc SQL is started with an identifier that
 * CancelQuery later uses to stop it.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using Csla;
using Csla.Core;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Validation;
using Csla.Data;
using Csla.Threading;
using SELTENIX.ADM.BO;   
   


using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
namespace SELTENIX.ADM.BO
{
    public class admPodmiotFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IAsyncFactory, IProcessingWrapperContainer, ICancelQueryProvider
    {
           #region Fields provider
        /// <summary>
        /// Filled once on first request and reused on every later call.
        /// </summary>
        Csla.Core.FieldManager.FieldDataManager fields;
        public Csla.Core.FieldManager.FieldDataManager
            GetFields()
        {
            // Builds a throwaway new admPodmiot only to read its field layout.
            if(fields == null) fields = admPodmiot.New().GetFields();
            return fields;
        }
        #endregion    
        #region IBO Members

    

        public IBusinessElement Fetch(object uniqueIdentifier)
        {
            // The identifier must be a boxed Guid, or the cast throws InvalidCastException.
            return admPodmiot.Get((System.Guid)uniqueIdentifier);
        }

        public IBusinessElement New()
        {
            return admPodmiot.New();
        }

        public void BeginCreate(EventHandler<DataPortalResult<Object>> handler)
        {
            // The returned context is captured so the completion callback can close the same
            // processing entry.
            object processingContext = Wrapper.ProcessingStarted(this,  "Create");
		    admPodmiot.BeginNew((o, e) =>
            {
               // Processing is marked ended before the caller's handler runs, so the notification
               // closes even if the handler throws.
               Wrapper.ProcessingEnded(processingContext, e);
               // The sender is this factory rather than the original sender, unlike the fetch,
               // delete and get callbacks.
               handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
            });
        }

        public void CreatedHandler(object o, DataPortalResult<admPodmiot> result)
        {

        }

        public System.Collections.IEnumerable GetAll()
        {
            return admPodmiots.Get();
        }

        public System.Collections.IEnumerable GetFiltered(string filter)
        {
            return admPodmiots.Get(new SqlQueryCriteria(filter));
        }

        public void Delete(object uniqueIdentifier)
        {
             // Unlike Fetch, the identifier is passed as object without a Guid cast.
             admPodmiot.Delete(new SingleCriteria<admPodmiot, object>(uniqueIdentifier));
        }

 

        public Type FactorizedType
        {
            get { return typeof(admPodmiot); }
        }

        public ITable Schema
        {
            get { return Schemas.Schema.Types[typeof(admPodmiot)]; }
        }


        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
		    object processingContext = Wrapper.ProcessingStarted(this,  "Fetch");
            admPodmiot.BeginGet((System.Guid)uid, (o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
               handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
		    object processingContext = Wrapper.ProcessingStarted(this,  "Delete");
            admPodmiot.BeginDelete((System.Guid)uidToDelete, (o, r) =>
               {
                   Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
               });
        }

        public void BeginGet(EventHandler<DataPortalResult<IEnumerable>> handler)
        {
		    object processingContext = Wrapper.ProcessingStarted(this,  "Get");
            admPodmiots.BeginGet((o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
            });
        }

        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            // This path never calls the Wrapper, so it reports no processing start or end.
            admPodmiots.BeginGet(new SqlQueryCriteria(filter), (o, r) =>
            {
                handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
            });
        }

        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<object>> callback)
        {
            object processingContext = Wrapper.ProcessingStarted(this,  "ExecuteSqlQuery");
            // The returned Guid identifies the running query and is the value CancelQuery expects.
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (x, dun) =>
              {
                  Wrapper.ProcessingEnded(processingContext, dun);
                  // On success only the first table of the result DataSet is handed back in Key;
                  // on failure only Error is set.
                  if (dun.Error == null)
                      callback(this, new Core.Interfaces.EventArgs<object>() { Key = dun.Key.DataSet.Tables[0], UserState = dun.UserState });
                  else callback(this, new Core.Interfaces.EventArgs<object>() { Error = dun.Error, UserState = dun.UserState });

              });
        }

        public void CancelQuery(Guid guid)
        {
            // Cancellation is sent as a separate command whose Uid must match the Guid returned by
            // BeginExecuteSqlQuery.
            SELTENIX.ADM.BO.Procedures.ExecuteSqlQuery query = new SELTENIX.ADM.BO.Procedures.ExecuteSqlQuery();
            query.Cancel = true;
            query.Uid = guid;
            // The completion result is ignored, so a failed cancel is not reported.
            DataPortal.BeginExecute(query, (o, e) =>
              {


              });
        }

        public string UidColumnName
        {
            // Column holding the Guid that Fetch and BeginFetch expect.
            get { return "IdPodmiotu"; }
        }

        #endregion

        #region IBusinessObjectFactory Members


        /// <summary>
        /// Receives processing notifications; no member assigns it except the Wrapper setter.
        /// </summary>
        ProcessingNotificationWrapper cx;
        public ProcessingNotificationWrapper Wrapper
        {
            get
            {
                return cx;
            }
            set
            {
                cx = value;
            }
        }

        #endregion


    }
}
