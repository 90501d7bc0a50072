/*
 * Gives generic infrastructure untyped access to rapGrupaRaportow objects: it creates, fetches and
 * deletes single objects, fetches the rapGrupaRaportows list, and runs and cancels free SQL
 * queries. Most asynchronous calls wrap the operation in Wrapper.ProcessingStarted and
 * ProcessingEnded, passing the context object returned by the first into the second. Each typed
 * result is then repackaged as the looser DataPortalResult or EventArgs the caller expects.
 * Wrapper is dereferenced unconditionally on those paths, so it must be assigned before they are
 * called.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Core.FieldManager;
using Csla.DataPortalClient;
using Csla.Validation;
using Csla.Serialization;
using SELTENIX.Core;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Report.Interfaces;
using SELTENIX.ERP.Report.BO.DAL;
using SELTENIX.ERP.Report.BO.Simple;
using System.Reflection;
using System.Data.SqlTypes;
using SELTENIX.ERP.Report.BO.Schemas;
using SELTENIX.ERP.Report.BO.Procedures;

namespace SELTENIX.ERP.Report.BO
{
	public class rapGrupaRaportowFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider
	{
		/// <summary>
		/// Cached on first request from a freshly created rapGrupaRaportow; later calls return the
		/// same manager.
		/// </summary>
		private FieldDataManager fields;

		public FieldDataManager GetFields()
		{
			if (fields == null)
				fields = rapGrupaRaportow.New().GetFields();
			return fields;
		}

		public IBusinessElement New()
		{
			return rapGrupaRaportow.New();
		}

		public void BeginCreate(EventHandler<Csla.DataPortalResult<Object>> handler)
		{
			object processingContext = Wrapper.ProcessingStarted(this, "Create");
			// ProcessingEnded runs before the caller's handler, so the notification closes even if
			// that handler throws.
			rapGrupaRaportow.BeginNew((obj, e) => { 
				Wrapper.ProcessingEnded(processingContext, e); 
				handler.Invoke(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState)); 
			});
		}

		public void CreatedHandler(object o, DataPortalResult<rapGrupaRaportow> result)
		{
		}

		public void Delete(object uniqueIdentifier)
		{
			rapGrupaRaportow.Delete(new SingleCriteria<rapGrupaRaportow, object>(uniqueIdentifier));
		}

		public Type FactorizedType
		{
			get { return typeof(rapGrupaRaportow); }
		}

		public Core.Interfaces.Schema.ITable Schema
		{
			get { 
				return Schemas.Schema.Types[typeof(rapGrupaRaportow)]; 
			}
		}

		public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
			// uid is unboxed to long, so a uid boxed as int or any other type throws
			// InvalidCastException before anything is fetched.
			rapGrupaRaportow.BeginGet((long)uid, (o, r) =>
			{
				Wrapper.ProcessingEnded(processingContext, r);
				handler.Invoke(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
			});
		}

		public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			object processingContext = Wrapper.ProcessingStarted(this, "Delete");
			rapGrupaRaportow.BeginDelete((long)uidToDelete, (o, r) =>
			{
				Wrapper.ProcessingEnded(processingContext, r);
				handler.Invoke(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
			});
		}

		public void BeginGet(EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
		{
			object processingContext = Wrapper.ProcessingStarted(this, "Get");
			rapGrupaRaportows.BeginGet((o, r) =>
			{
				Wrapper.ProcessingEnded(processingContext, r);
				handler.Invoke(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
			});
		}

		public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
		{
			// No Wrapper calls are made here; the filter text travels inside a SqlQueryCriteria to
			// the list's fetch.
			rapGrupaRaportows.BeginGet(new SqlQueryCriteria(filter), (o, r) =>
			{
				handler.Invoke(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
			});
		}

		private static EventHandler<Csla.DataPortalResult<ExecuteDataSetQuery>> executeSqlQueryHandler;

		public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<object>> callback)
		{
			object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
			// The returned Guid identifies the running query so CancelQuery can target it; on
			// success only the first table of the resulting DataSet is passed to the callback as
			// Key.
			return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) => { 
				Wrapper.ProcessingEnded(processingContext, e); 

				if (e.Error == null)
					callback(this, new SELTENIX.Core.Interfaces.EventArgs<object> { 
						Key = e.Key.DataSet.Tables[0], 
						UserState = e.UserState 
					});
				else
					callback(this, new SELTENIX.Core.Interfaces.EventArgs<object> { 
						Error = e.Error, 
						UserState = e.UserState 
					});
			});
		}

		public void CancelQuery(Guid guid)
		{
			// Cancellation is sent as a new command carrying the same Uid with Cancel set; its
			// completion result is ignored.
			var q = new ExecuteDataSetQuery { 
				Cancel = true,
				Uid = guid
			};

			DataPortal.BeginExecute<ExecuteDataSetQuery>(q, (o,e) => {  });
		}

		public string UidColumnName
		{
			// Matches the long identifier expected by BeginFetch and BeginDelete.
			get { return "IdGrupyRaportow"; }
		}

		private ProcessingNotificationWrapper providedWrapper;

		public ProcessingNotificationWrapper Wrapper
		{
			get { return providedWrapper; }
			set { providedWrapper = value; }
		}
	}
}
