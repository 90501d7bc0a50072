/*
 * Gives generic client code a way to create, fetch, list, filter and delete konfLicznik objects
 * and to run ad-hoc SQL queries without knowing the type. Most asynchronous methods call
 * Wrapper.ProcessingStarted first and pass the context it returns to ProcessingEnded in the
 * completion callback. They then forward the result to the caller's handler, retyped as object,
 * IBusinessElement or IEnumerable. Wrapper is read by those methods, so assign it before calling
 * them. A query started with BeginExecuteSqlQuery can be stopped with CancelQuery and the Guid it
 * returned.
 */
using System;
using System.Collections.Generic;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Konfiguracje.BO.Schemas;
using SELTENIX.ERP.Konfiguracje.BO.Procedures;

namespace SELTENIX.ERP.Konfiguracje.BO
{
	public class konfLicznikFactory: IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider
	{
		#region IBusinessObjectFactory Members

		/// <summary>
		/// Filled on the first GetFields call from a new konfLicznik made only for that purpose.
		/// Later calls return the same instance.
		/// </summary>
		private Csla.Core.FieldManager.FieldDataManager fields;
		public Csla.Core.FieldManager.FieldDataManager GetFields()
		{
			if (fields == null)
			{ fields = konfLicznik.New().GetFields(); }
			return fields;
		}

		public IBusinessElement New()
		{
			return konfLicznik.New();
		}

		/// <summary>
		/// Reports completion with this factory as the sender, while the fetch and delete methods
		/// pass on the data portal's sender.
		/// </summary>
		public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
		{
			object processingContext =
				                          Wrapper.ProcessingStarted(this, "Create");
			konfLicznik.BeginNew((o, r) =>
			                         	{
			                                        Wrapper.ProcessingEnded(processingContext, r);
			                         		handler(this, new DataPortalResult<object>(r.Object, r.Error, r.UserState));
			                         	});
		}

		public void CreatedHandler(object o, DataPortalResult<konfLicznik> result)
		{

		}

		/// <summary>
		/// Synchronous delete. The identifier is wrapped in the criteria as given, with no cast.
		/// </summary>
		public void Delete(object uniqueIdentifier)
		{
			konfLicznik.Delete(new SingleCriteria<konfLicznik, object>(uniqueIdentifier));
		}

		public Type FactorizedType
		{
			get { return typeof(konfLicznik); }
		}

		public ITable Schema
		{
			get { return Schemas.Schema.Types[typeof(konfLicznik)]; }
		}

		public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
			// uid is unboxed to int, so it must be a boxed int. Any other type, even a long,
			// throws InvalidCastException here, after ProcessingStarted has already been called.
			konfLicznik.BeginGet((int)(uid), (o, r) =>
			                                 	{
			                                 		Wrapper.ProcessingEnded(processingContext, r);
			                                 		handler(o,
			                                 		        new DataPortalResult<IBusinessElement>(
			                                 		        	r.Object, r.Error,
			                                 		        	r.UserState));
			                                 	});
		}

		public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			object processingContext = Wrapper.ProcessingStarted(this, "Delete");
			// As in BeginFetch, the identifier must be a boxed int.
			konfLicznik.BeginDelete((int)(uidToDelete), (o, r) =>
			                                            	{
			                                            		    Wrapper.ProcessingEnded(processingContext, r);
			                                            		handler(o,
			                                            		        new DataPortalResult<IBusinessElement>(
			                                            		        	r.Object, r.Error,
			                                            		        	r.UserState));
			                                            	});
		}

		#endregion

		public void BeginGet(EventHandler<Csla.DataPortalResult<System.Collections.IEnumerable>> handler)
		{
			object processingContext = Wrapper.ProcessingStarted(this, "Get");
			// Loads the whole konfLiczniks list, with no criteria.
			konfLiczniks.BeginGet((o, r) =>
			                      	{
			                      		Wrapper.ProcessingEnded(processingContext, r);
			                      		handler(o,
			                      		        new DataPortalResult<System.Collections.IEnumerable>(
			                      		        	r.Object,
			                      		        	r.Error, r.UserState));
			                      	});
		}

		/// <summary>
		/// The filter goes to konfLiczniks as raw SQL criteria text. Unlike the other Begin
		/// methods, it makes no Wrapper notifications.
		/// </summary>
		public void BeginGetFiltered(string filter, EventHandler<Csla.DataPortalResult<System.Collections.IEnumerable>> handler)
		{
			konfLiczniks.BeginGet(new SqlQueryCriteria(filter),
			                 (o, r) =>
			                 handler(o,
			                         new DataPortalResult<System.Collections.IEnumerable>(r.Object,
			                                                                              r.Error,
			                                                                              r.UserState)));
		}


		/// <summary>
		/// Execute sql query statment
		/// </summary>
		/// <param name="sqlQuery"></param>
		/// <param name="callback">callback event - return DataTable as EventArgs<DataTable></param>
		/// <returns></returns>
		public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
		{
			object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
			// The returned Guid identifies this query for CancelQuery.
			return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery,
			                              (o, e) =>
			                              	{
			                              		Wrapper.ProcessingEnded(processingContext, e);
			                              		// On success, only the first table of the result
			                              		// DataSet is passed on, as the Key of the event
			                              		// args. On failure, only the error and the user
			                              		// state are passed.
			                              		if (e.Error == null)
			                              		{
			                              			callback(this,
			                              			         new EventArgs<object>()
			                              			         	{Key = e.Key.DataSet.Tables[0], UserState = e.UserState});
			                              		}
			                              		else
			                              		{
			                              			callback(this,
			                              			         new EventArgs<object>() {Error = e.Error, UserState = e.UserState});
			                              		}
			                              	});
		}

		public void CancelQuery(Guid guid)
		{
			// A cancel is sent as a second ExecuteDataSetQuery with Cancel set and the query's
			// Guid. The empty callback ignores its outcome.
			var param = new ExecuteDataSetQuery() { Cancel = true, Uid = guid };
			DataPortal.BeginExecute(param, (object o, DataPortalResult<ExecuteDataSetQuery> e) => { });
		}

		public string UidColumnName
		{
			// Names IdLicznika as the identifier column for konfLicznik rows.
			get { return "IdLicznika"; }
		}

		/// <summary>
		/// Receives the ProcessingStarted and ProcessingEnded calls. This class never assigns it.
		/// </summary>
		public ProcessingNotificationWrapper Wrapper { get; set; }
	}
}
