/*
 * Two factories expose ediZamowienie and ediDokumentHandlowy records, and their collection types,
 * to a host through the framework interfaces. Synchronous calls fetch, list, filter, create and
 * delete directly. The Begin* variants wrap each data-portal call between
 * Wrapper.ProcessingStarted and Wrapper.ProcessingEnded, then rewrap the typed result as a
 * DataPortalResult over interface types. Free SQL goes through StoredProcedures and returns only
 * the first table. The Guid it returns is what CancelQuery later uses to stop the query. Field
 * metadata is built once per factory instance and cached.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using Csla.Core;
using Csla.Core.FieldManager;
using Csla.Serialization;
using System.Reflection;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.EDI.BO.DAL;
using SELTENIX.ERP.EDI.BO.Schemas;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// Factory for ediZamowienie objects; a host can work with it through the listed interfaces
    /// without knowing the concrete type.
    /// </summary>
    public class ediZamowienieFactory : IBusinessSynchronousObjectFactory, IBusinessObjectFactory,
        IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider
    {

        #region IFactory Members

        /// <summary>
        /// Unboxes straight to long, so the identifier must be a boxed long; a boxed int such as 5
        /// throws InvalidCastException even though its value fits.
        /// </summary>
        public IBusinessElement Fetch(object uniqueIdentifier)
        {
            return ediZamowienie.Get((long)uniqueIdentifier);
        }

        /// <summary>
        /// Parses text such as "42" to 42L and boxes it, so both overloads share the same fetch
        /// path; non-numeric text throws FormatException and values beyond the long range throw
        /// OverflowException.
        /// </summary>
        public IBusinessElement Fetch(string uniqueIdentifier)
        {
            object parsed = long.Parse(uniqueIdentifier);
            return Fetch(parsed);
        }

        /// <summary>
        /// Holds field definitions after the first GetFields call; null until then.
        /// </summary>
        FieldDataManager fields = null;

        public System.Collections.IEnumerable GetAll()
        {
            return ediZamowienies.Get();
        }

        public System.Collections.IEnumerable GetFiltered(string filter)
        {
            return ediZamowienies.Get(new SqlQueryCriteria(filter));
        }

        /// <summary>
        /// Builds the metadata lazily by creating a new ediZamowienie and taking its field manager;
        /// every later call returns that same cached instance. Nothing guards the null check
        /// against concurrent first calls.
        /// </summary>
        public FieldDataManager GetFields()
        {
            if (fields == null)
                fields = ediZamowienie.New().GetFields();
            return fields;
        }

        public IBusinessElement New()
        {
            return ediZamowienie.New();
        }

        /// <summary>
        /// The context from ProcessingStarted is captured in the callback and handed to
        /// ProcessingEnded, so the wrapper can pair the two notifications. Wrapper must be set
        /// before this call. The end notification runs before the handler, and the handler receives
        /// this factory as sender.
        /// </summary>
        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Create");
            ediZamowienie.BeginNew((o, e) => {
                Wrapper.ProcessingEnded(processingContext, e);
                handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
            });
        }

        public void CreatedHandler(object o, DataPortalResult<ediZamowienie> result)
        {
        }

        public void Delete(object uniqueIdentifier)
        {
            ediZamowienie.Delete(new SingleCriteria<ediZamowienie, object>(uniqueIdentifier));
        }

        public Type FactorizedType
        {
            get
            {
                return typeof(ediZamowienie);
            }
        }

        public SELTENIX.Core.Interfaces.Schema.ITable Schema
        {
            get
            {
                return Schemas.Schema.Types[typeof(ediZamowienie)];
            }
        }

        /// <summary>
        /// The uid must be a boxed long, as in Fetch. The typed result is rewrapped as
        /// IBusinessElement, and the sender from the data portal is passed through unchanged.
        /// </summary>
        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            ediZamowienie.BeginGet((long)uid, (o, r)=> {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        /// <summary>
        /// Follows the same start, end and rewrap sequence as BeginFetch; the handler gets whatever
        /// object the portal returns for the delete.
        /// </summary>
        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Delete");
            ediZamowienie.BeginDelete((long)uidToDelete, (o, r) => {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        /// <summary>
        /// Loads the whole collection, reported to the wrapper under the name "Get".
        /// </summary>
        public void BeginGet(EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Get");
            ediZamowienies.BeginGet((o, r) => {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
            });
        }

        /// <summary>
        /// Makes no Wrapper calls, so it raises no processing notifications and does not need
        /// Wrapper to be set.
        /// </summary>
        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            ediZamowienies.BeginGet(new SqlQueryCriteria(filter), (o, r) =>
            {
                handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
            });
        }

        /// <summary>
        /// The returned Guid is the handle for CancelQuery. On success the callback's Key holds
        /// only the first DataTable of the result DataSet. On failure only Error and UserState are
        /// filled.
        /// </summary>
        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) => {
                Wrapper.ProcessingEnded(processingContext, e);
                if (e.Error == null)
                    callback(this, new EventArgs<object>() { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });
                else
                    callback(this, new EventArgs<object>() { Error = e.Error, UserState = e.UserState });
            });
        }

        /// <summary>
        /// Cancels by sending a second ExecuteDataSetQuery command flagged Cancel with the same
        /// Uid. Its completion callback is empty, so the caller is never told whether the cancel
        /// took effect.
        /// </summary>
        public void CancelQuery(Guid guid)
        {
            var query = new Procedures.ExecuteDataSetQuery() { Cancel = true, Uid = guid };
            DataPortal.BeginExecute(query, (object o, DataPortalResult<Procedures.ExecuteDataSetQuery> e) => { });
        }

        /// <summary>
        /// Names the key column; values in it are the long identifiers that Fetch and the Begin*
        /// methods expect.
        /// </summary>
        public string UidColumnName
        {
            get { return "IdDokumentu"; }
        }

        /// <summary>
        /// Set by the owner before any Begin* call except BeginGetFiltered; every other Begin*
        /// method dereferences it immediately.
        /// </summary>
        public ProcessingNotificationWrapper Wrapper
        {
            get;
            set;
        }

        #endregion

    }
    
    /// <summary>
    /// Factory for ediDokumentHandlowy objects with the same contract and call sequence as
    /// ediZamowienieFactory.
    /// </summary>
    public class ediDokumentHandlowyFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider,
        IProcessingWrapperContainer, ICancelQueryProvider, IBusinessSynchronousObjectFactory
    {

        #region IFactory Members

        /// <summary>
        /// Cache for the ediDokumentHandlowy field definitions; null until GetFields first runs.
        /// </summary>
        FieldDataManager fields = null;

        /// <summary>
        /// Builds the metadata lazily from a new ediDokumentHandlowy on the first call and returns
        /// the cached instance afterwards.
        /// </summary>
        public FieldDataManager GetFields()
        {
            if (fields == null)
                fields = ediDokumentHandlowy.New().GetFields();
            return fields;
        }

        public IBusinessElement New()
        {
            return ediDokumentHandlowy.New();
        }

        /// <summary>
        /// Brackets creation with the "Create" notifications; the handler gets this factory as
        /// sender.
        /// </summary>
        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Create");
            ediDokumentHandlowy.BeginNew((o, e) =>
            {
                Wrapper.ProcessingEnded(processingContext, e);
                handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
            });
        }

        public void CreatedHandler(object o, DataPortalResult<ediDokumentHandlowy> result)
        {
        }

        public void Delete(object uniqueIdentifier)
        {
            ediDokumentHandlowy.Delete(new SingleCriteria<ediDokumentHandlowy, object>(uniqueIdentifier));
        }

        public Type FactorizedType
        {
            get
            {
                return typeof(ediDokumentHandlowy);
            }
        }

        public SELTENIX.Core.Interfaces.Schema.ITable Schema
        {
            get
            {
                return Schemas.Schema.Types[typeof(ediDokumentHandlowy)];
            }
        }

        /// <summary>
        /// The uid is unboxed to long before the portal call, so other boxed types throw at once.
        /// </summary>
        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            ediDokumentHandlowy.BeginGet((long)uid, (o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Delete");
            ediDokumentHandlowy.BeginDelete((long)uidToDelete, (o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        /// <summary>
        /// Loads the whole ediDokumentHandlowy collection, with "Get" start and end notifications.
        /// </summary>
        public void BeginGet(EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Get");
            ediDokumentHandlowys.BeginGet((o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
            });
        }

        /// <summary>
        /// Like its counterpart in the other factory, this raises no processing notifications.
        /// </summary>
        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            ediDokumentHandlowys.BeginGet(new SqlQueryCriteria(filter), (o, r) =>
            {
                handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
            });
        }

        /// <summary>
        /// Returns the query Guid for CancelQuery. A successful callback carries only the first
        /// result table in Key.
        /// </summary>
        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) =>
            {
                Wrapper.ProcessingEnded(processingContext, e);
                if (e.Error == null)
                    callback(this, new EventArgs<object>() { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });
                else
                    callback(this, new EventArgs<object>() { Error = e.Error, UserState = e.UserState });
            });
        }

        /// <summary>
        /// Cancellation completes with no feedback to the caller.
        /// </summary>
        public void CancelQuery(Guid guid)
        {
            var query = new Procedures.ExecuteDataSetQuery() { Cancel = true, Uid = guid };
            DataPortal.BeginExecute(query, (object o, DataPortalResult<Procedures.ExecuteDataSetQuery> e) => { });
        }

        public string UidColumnName
        {
            // The key column name is the same one ediZamowienieFactory reports.
            get { return "IdDokumentu"; }
        }

        public ProcessingNotificationWrapper Wrapper
        {
            get;
            set;
        }

        #endregion


        /// <summary>
        /// Synchronous fetch by boxed long identifier; any other boxed type throws
        /// InvalidCastException.
        /// </summary>
        public IBusinessElement Fetch(object uniqueIdentifier)
        {
            return ediDokumentHandlowy.Get((long)uniqueIdentifier);
        }

        /// <summary>
        /// Parses the text to long and reuses the object overload, so parse errors surface here
        /// before any data access.
        /// </summary>
        public IBusinessElement Fetch(string uniqueIdentifier)
        {
            object parsed = long.Parse(uniqueIdentifier);
            return Fetch(parsed);
        }

        public System.Collections.IEnumerable GetAll()
        {
            return ediDokumentHandlowys.Get();
        }

        /// <summary>
        /// Passes the filter text unchanged into SqlQueryCriteria for the collection load.
        /// </summary>
        public System.Collections.IEnumerable GetFiltered(string filter)
        {
            return ediDokumentHandlowys.Get(new SqlQueryCriteria(filter));
        }
    }
    
}
