/*
 * Adapts the tagInterHoryzontalny entity and its tagInterHoryzontalnys list to the generic factory
 * interfaces. Synchronous calls go straight to the entity's static methods. The asynchronous ones
 * pass typed data portal results on as untyped object or IEnumerable results. BeginCreate,
 * BeginGet and BeginExecuteSqlQuery report start and end to Wrapper, so it must be set before they
 * are called, and the Begin forms of fetch and delete always fail.
 */
using System;
using System.Collections;
using Csla;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Tag.BO.Schemas;
using NotSupportedException = System.NotSupportedException;


namespace SELTENIX.ERP.Tag.BO
{
    public class tagInterHoryzontalnyFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IAsyncFactory, IProcessingWrapperContainer, ICancelQueryProvider
    {
        #region IBusinessObjectFactory Members
        /// <summary>
        /// Field layout taken from a new instance on first request, then reused.
        /// </summary>
        Csla.Core.FieldManager.FieldDataManager fields;
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            if (fields == null) fields = tagInterHoryzontalny.New().GetFields();
            return fields;
        }
       
        
        public IBusinessElement Fetch(object uniqueIdentifier)
        {
            // The identifier must be a tagInterHoryzontalny.PrimaryKeysCriteria; any other object
            // fails the cast.
            return tagInterHoryzontalny.Get((tagInterHoryzontalny.PrimaryKeysCriteria)uniqueIdentifier);
        }
        
        public IBusinessElement New()
        {
            return tagInterHoryzontalny.New();
        }
        
        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "Create");
            // ProcessingEnded runs before the caller's handler, so the wrapper records completion
            // even if the handler throws.
            tagInterHoryzontalny.BeginNew(delegate(object o, DataPortalResult<tagInterHoryzontalny> e) { Wrapper.ProcessingEnded(processingContext, e); handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState)); });
        }

        
        public void CreatedHandler(object o, DataPortalResult<tagInterHoryzontalny> result)
        { }
               


        public IEnumerable GetAll()
        {
            return tagInterHoryzontalnys.Get();
        }
        
        public IEnumerable GetFiltered(string filter)
        {
            return tagInterHoryzontalnys.Get(new SqlQueryCriteria(filter));
        }
        
        public void Delete(object uniqueIdentifier)
        {
            tagInterHoryzontalny.Delete(new SingleCriteria<tagInterHoryzontalny, object>(uniqueIdentifier));
        } 

        
        public Type FactorizedType
        {
            get { return typeof(tagInterHoryzontalny); }
                    }
        
        public ITable Schema
        {
            get { return Schemas.Schema.Types[typeof(tagInterHoryzontalny)]; }
                    }

        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        { handler(this, new DataPortalResult<IBusinessElement>(null, new NotSupportedException("Klucz główny składa z wielu kolumn"), null)); }
                
        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        { handler(this, new DataPortalResult<IBusinessElement>(null, new NotSupportedException("Klucz główny składa z wielu kolumn"), null)); }
               
        
        public void BeginGet(EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "Get");
            tagInterHoryzontalnys.BeginGet(delegate(object o, DataPortalResult<tagInterHoryzontalnys> r) { Wrapper.ProcessingEnded(processingContext, r); handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState)); });
        } 
        
        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            // Unlike BeginGet, this path does not notify Wrapper.
            tagInterHoryzontalnys.BeginGet(new SqlQueryCriteria(filter),
                                   delegate(object o, DataPortalResult<tagInterHoryzontalnys> r) { handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState)); });
        }

        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            // The returned Guid identifies the running query for CancelQuery. On success the
            // callback gets the first table of the result DataSet as Key; otherwise only Error and
            // UserState are set.
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, delegate(object o, EventArgs<SELTENIX.ERP.Tag.BO.Procedures.ExecuteDataSetQuery> e) { Wrapper.ProcessingEnded(processingContext, e); if (e.Error == null) callback(this, new EventArgs<object>() { Key = e.Key.DataSet.Tables[0], UserState = e.UserState }); else callback(this, new EventArgs<object> { Error = e.Error, UserState = e.UserState }); });
        }
        #endregion
        #region ICancelQueryProvider Members

        public void CancelQuery(Guid guid)
        {
            // Cancellation sends a new command carrying only the Guid and the Cancel flag, and its
            // result is ignored.
            var p = new SELTENIX.ERP.Tag.BO.Procedures.ExecuteDataSetQuery() { Cancel=true,Uid=guid };
            Csla.DataPortal.BeginExecute(p, delegate (object o, DataPortalResult<SELTENIX.ERP.Tag.BO.Procedures.ExecuteDataSetQuery> e) { });
        }
        #endregion
        #region IAsyncFactory Members

        public string UidColumnName
        { get { return ""; } }

        #endregion
        #region Implementation of IProcessingWrapperContainer

        /// <summary>
        /// Set by the owner; if it is null, the notifying Begin methods throw when they call
        /// ProcessingStarted.
        /// </summary>
        public ProcessingNotificationWrapper Wrapper { get; set; }

        #endregion
    }
}
