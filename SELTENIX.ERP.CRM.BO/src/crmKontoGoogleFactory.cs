/*
 * Adapts the crmKontoGoogle business object and its crmKontoGoogles list to generic factory
 * interfaces, so callers can fetch, create, list, filter and delete records without knowing the
 * concrete types. Synchronous members call the static Get, New and Delete methods directly. Most
 * asynchronous Begin members send a start notification through Wrapper, run the data portal call,
 * send an end notification with the same context object, and then rewrap the typed result for the
 * caller's handler. Wrapper must be assigned before any method that calls it, because those
 * methods dereference it without a check. A free SQL query returns a Guid, which CancelQuery uses
 * to stop that query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.CRM.BO.Schemas;
using Csla.Core.FieldManager;
using SELTENIX.ERP.CRM.BO.Procedures;

namespace SELTENIX.ERP.CRM.BO {
	public class crmKontoGoogleFactory : IBusinessObjectFactory, IBusinessSynchronousObjectFactory, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider {
		/// <summary>
		/// Cached field manager; it stays null until the first GetFields call.
		/// </summary>
		private FieldDataManager fields = null;

		// Fields
		private ProcessingNotificationWrapper wrapper;
		
		# region IBusinessSynchronousObjectFactory Members
			public IBusinessElement Fetch(object uniqueIdentifier) {
				// The identifier is unboxed to int, so a boxed value of any other type, such as a
				// long 5, throws InvalidCastException.
				return crmKontoGoogle.Get((int)uniqueIdentifier);
			}

			/// <summary>
				/// Fetches record from database by unique identifier entered as string value
				/// If you need to use another type of unique identifier column then just override this method and
				/// pass converted value to original implementation.
				/// </summary>
				/// <param name="uniqueIdentifier"></param>
				/// <returns></returns>
				public IBusinessElement Fetch(string uniqueIdentifier) {
					// The string is parsed as an int, so "42" becomes a boxed 42 for the object
					// overload, and non-numeric text throws FormatException.
					object ui = Int32.Parse(uniqueIdentifier);
				return Fetch(ui);
			}

			public IEnumerable GetAll() {
				return crmKontoGoogles.Get();	
			}

			public IEnumerable GetFiltered(string filter) {
				// The raw filter text is wrapped in SqlQueryCriteria and passed unchanged to the
				// list's Get.
				return crmKontoGoogles.Get(new SqlQueryCriteria(filter));	
			}

			public FieldDataManager GetFields() {
				if (fields == null) {
					// Take data from New entity because FieldManager is initialized for object's type 
					// -> shared for all instances - carefult with dynamic changes 
					// Also if data field description comes from database -> possibly reading data not before initialization
					// of objects
					fields = crmKontoGoogle.New().GetFields();
				}
				return fields;
			}

			public IBusinessElement New() {
				return crmKontoGoogle.New();
			}
			public void BeginCreate(EventHandler<Csla.DataPortalResult<object>> handler) {
				// The returned context object pairs this start notification with the
				// ProcessingEnded call in the callback.
				object processingContext = Wrapper.ProcessingStarted(this, "Create");
				crmKontoGoogle.BeginNew((o, e) => {
					Wrapper.ProcessingEnded(processingContext, e);
					// The result is forwarded with this factory as sender, whereas BeginFetch,
					// BeginDelete and BeginGet forward the data portal's sender o.
					handler(this, new Csla.DataPortalResult<object>(e.Object, e.Error, e.UserState));
				});
			}

					public void CreatedHandler(object o, Csla.DataPortalResult<crmKontoGoogle> result) {

					}

			public void Delete(object uniqueIdentifier) {
				// The identifier goes into SingleCriteria uncast, whereas BeginDelete requires a
				// boxed int.
				crmKontoGoogle.Delete(new Csla.SingleCriteria<crmKontoGoogle, object>(uniqueIdentifier));
			}

			public Type FactorizedType { get { return typeof(crmKontoGoogle); } }

			/// <summary>
			/// The "as" cast yields null when the registered schema entry is not an ITable.
			/// </summary>
			public ITable Schema { get { return SELTENIX.ERP.CRM.BO.Schemas.Schema.Types[typeof(crmKontoGoogle)] as ITable; } }

			
				public void BeginFetch(object uid, EventHandler<Csla.DataPortalResult<IBusinessElement>> handler) {
				object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
				crmKontoGoogle.BeginGet((int)uid, (o, r) => { 
					Wrapper.ProcessingEnded(processingContext, r);
					handler(o, new Csla.DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)); });
			}

			public void BeginDelete(object uidToDelete, EventHandler<Csla.DataPortalResult<IBusinessElement>> handler) {
				object processingContext = Wrapper.ProcessingStarted(this, "Delete");
				crmKontoGoogle.BeginDelete((int)uidToDelete, (o, r) => { 
					Wrapper.ProcessingEnded(processingContext, r);
					handler(o, new Csla.DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)); });
			}

			public void BeginGet(EventHandler<Csla.DataPortalResult<IEnumerable>> handler) {
				object processingContext = Wrapper.ProcessingStarted(this, "Get");
				crmKontoGoogles.BeginGet((o, r) => { 
					Wrapper.ProcessingEnded(processingContext, r);
					handler(o, new Csla.DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState)); });
			}

			public void BeginGetFiltered(string filter, EventHandler<Csla.DataPortalResult<IEnumerable>> handler) {
				// No Wrapper notification is made here, so this method reports neither start nor
				// end of processing.
				crmKontoGoogles.BeginGet(new SqlQueryCriteria(filter), (o, r) => { 
					handler(o, new Csla.DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState)); });
			} 
		#endregion

		#region IProcessingWrapperContainer Members

		public ProcessingNotificationWrapper Wrapper {
			get {
				return wrapper;
			}
			set {
				wrapper = value;
			}
		}

		#endregion

			#region IFreeQueryProvider Members

				/// <summary>
				/// The returned Guid identifies the running query and is the value CancelQuery
				/// expects.
				/// </summary>
				public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback) {
				object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");

				// Simply calling interface allows asynchronous return of query value.
				return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) => {
					Wrapper.ProcessingEnded(processingContext, e);

					// On success only the first table of the returned DataSet is handed back as
					// Key; on error Key is left unset and only Error and UserState are passed.
					if (e.Error == null)
						callback(this, new EventArgs<object>() { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });
					else
						callback(this, new EventArgs<object>() { UserState = e.UserState, Error = e.Error });
				});
			}

			public void CancelQuery(Guid guid) {
				// To cancel the query create a new ExecuteDataSet query specifying operation to 
				// cancel and the same unique identifier as the query being cancelled.
				ExecuteSqlQuery cancelTask = new ExecuteSqlQuery() {
					Uid = guid,
					Cancel = true
				};

				// The BeginExecute method raises an event when this operation is complete.
				// In this simple example concern about the operation result is not necessary
				// therefore an event handler doing nothing was created.
				Csla.DataPortal.BeginExecute<SELTENIX.ERP.CRM.BO.Procedures.ExecuteSqlQuery>(cancelTask, (o, e) => { });
			}

			#endregion

			#region IBusinessSynchronousObjectFactory Members

			/// <summary>
			/// Reports IdKonta as the name of the unique identifier column.
			/// </summary>
			public string UidColumnName { get { return "IdKonta"; } }

			#endregion
	}
}
