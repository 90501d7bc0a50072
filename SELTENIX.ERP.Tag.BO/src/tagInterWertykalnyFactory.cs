/*
 * Adapts the tagInterWertykalny business object and its tagInterWertykalnys list to generic
 * factory interfaces, so callers can create, fetch, list, filter, delete and run ad hoc SQL
 * without knowing the concrete type. Synchronous calls go straight to the object's static methods.
 * The Begin methods go through the CSLA data portal and rewrap each typed result as a
 * DataPortalResult over object, IEnumerable or IBusinessElement before calling the caller's
 * handler. Create, Get and SQL execution are bracketed by Wrapper.ProcessingStarted and
 * ProcessingEnded, so Wrapper must be assigned before those are called. A query started here can
 * be stopped by passing its returned Guid to CancelQuery.
 */
using System;
using System.Collections;
using Csla;
using SELTENIX.ERP.Tag.BO.Schemas;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using EventArgs = System.EventArgs;

namespace SELTENIX.ERP.Tag.BO
{
  public class tagInterWertykalnyFactory: IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IAsyncFactory, IProcessingWrapperContainer, ICancelQueryProvider
	{
		/// <summary>
		/// Cached field metadata, filled on the first GetFields call and reused afterwards.
		/// </summary>
		private Csla.Core.FieldManager.FieldDataManager fields;

		public Csla.Core.FieldManager.FieldDataManager GetFields() {
			// The metadata comes from a throwaway new instance, so only the first call pays for
			// creating an object.
			if (fields == null)
			  fields = tagInterWertykalny.New().GetFields();
			
			return fields;
		}

		/// <summary>
		/// Expects a tagInterWertykalny.PrimaryKeysCriteria; any other identifier type throws
		/// InvalidCastException at the cast.
		/// </summary>
		public IBusinessElement Fetch(object uniqueIdentifier) {
			return tagInterWertykalny.Get((tagInterWertykalny.PrimaryKeysCriteria)uniqueIdentifier);
		}

		public IBusinessElement New() {
			return tagInterWertykalny.New();
		}
		
		public void BeginCreate(EventHandler<Csla.DataPortalResult<object>> handler)
        {
            // The context returned here is captured by the callback and handed back to
            // ProcessingEnded, so each start is paired with its own end.
            object processingContext = this.Wrapper.ProcessingStarted(this, "Create");

			tagInterWertykalny.BeginNew((o, e) =>
			                               {
			                                   this.Wrapper.ProcessingEnded(processingContext, e);
			                                   handler.Invoke(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
			                               });
		}

        public void CreatedHandler(object o, DataPortalResult<tagInterWertykalny> result)
        {
            // nie można wykorzystać metody CreateHandler ponieważ wymaga ona podania typu rodzica
        }

        public IEnumerable GetAll() {
			return tagInterWertykalnys.Get();
		}

		public IEnumerable GetFiltered(string filter) {
			return tagInterWertykalnys.Get(new SqlQueryCriteria(filter));
		}

		public void Delete(object uniqueIdentifier) {
			tagInterWertykalny.Delete(new SingleCriteria<tagInterWertykalny, object>(uniqueIdentifier));
		}

		public Type FactorizedType { get { return typeof(tagInterWertykalny); }}
		public ITable Schema { get { return Schemas.Schema.Types[typeof(tagInterWertykalny)]; } }

		public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
            // Fetch by a single identifier is never attempted: the handler is called at once, on
            // the caller's thread, with a NotSupportedException and no data portal call.
            handler.Invoke(this, new DataPortalResult<IBusinessElement>(null, new NotSupportedException("Klucz główny składa z wielu kolumn"), null));
		}

		public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
            // Same as BeginFetch: the handler always receives a NotSupportedException and nothing
            // is deleted.
            handler.Invoke(this, new DataPortalResult<IBusinessElement>(null, new NotSupportedException("Klucz główny składa z wielu kolumn"), null));
		}

		public void BeginGet(EventHandler<DataPortalResult<IEnumerable>> handler)
		{
			object processingContext = this.Wrapper.ProcessingStarted(this, "Get");
			
			tagInterWertykalnys.BeginGet((o, r) =>
			                                {
			                                    this.Wrapper.ProcessingEnded(processingContext, r);
			                                    handler.Invoke(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
			                                });
		}

		public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler)
		{
			// Unlike BeginGet, this raises no processing notifications and does not touch Wrapper.
			tagInterWertykalnys.BeginGet(new SqlQueryCriteria(filter),
			                            (o, r) => handler.Invoke(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState)));
		}

		public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
		{
			object processingContext = this.Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
			
			return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) =>
			                                                              	{
			                                                              		this.Wrapper.ProcessingEnded(processingContext, e);
			                                                              		// On success only the first table of the returned
			                                                              		// DataSet is passed on as Key; on failure only the
			                                                              		// error and the user state are passed on.
			                                                              		if (e.Error == null) callback.Invoke(this, new EventArgs<object>() {Key = e.Key.DataSet.Tables[0], UserState = e.UserState});
			                                                              		else callback.Invoke(this, new EventArgs<object>() {Error = e.Error, UserState = e.UserState});
			                                                              	});
		}

		public void CancelQuery(Guid guid)
		{
			// Cancellation sends a second command that carries the Guid returned by
			// BeginExecuteSqlQuery with Cancel set; the empty callback means its outcome is
			// ignored.
			var args = new SELTENIX.ERP.Tag.BO.Procedures.ExecuteDataSetQuery() {Cancel = true, Uid = guid};
			Csla.DataPortal.BeginExecute<SELTENIX.ERP.Tag.BO.Procedures.ExecuteDataSetQuery>(args, (o, e) => {});
		}

		public string UidColumnName { get { return ""; }}

		private ProcessingNotificationWrapper wrapper;

		public ProcessingNotificationWrapper Wrapper { get { return wrapper; } set { wrapper = value; } }
	}
}
