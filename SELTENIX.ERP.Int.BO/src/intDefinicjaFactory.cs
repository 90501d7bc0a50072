/*
 * Exposes the intDefinicja business object and its intDefinicjas list to generic callers through
 * factory interfaces, in both blocking and callback form. Synchronous members call the static Get,
 * New and Delete methods directly. Wrapped Begin members open a processing context on Wrapper,
 * start the matching asynchronous data portal call, then close that context and re-wrap the typed
 * result as the untyped DataPortalResult the caller expects.
 */
using System;
using System.Collections;

using Csla;
using Csla.Core.FieldManager;
using Csla.Data;

using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ERP.Int.BO
{
	public class intDefinicjaFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider, IBusinessSynchronousObjectFactory, IAsyncFactory
	{
		private FieldDataManager fields = null;

		#region IBusinessObjectFactory Members

		public FieldDataManager GetFields()
		{
			// Only the first call builds a throwaway intDefinicja to read its fields; later calls
			// return that same cached manager.
			if (fields == null)
				fields = intDefinicja.New().GetFields();
			return fields;
		}

		public IBusinessElement New()
		{
			return intDefinicja.New();
		}

		public void BeginCreate(EventHandler<DataPortalResult<Object>> handler)
		{
			var processingContext = Wrapper.ProcessingStarted(this, "Create");
			// The context is closed before the caller's handler runs, and the sender forwarded is
			// this factory, not the portal's sender.
			intDefinicja.BeginNew(delegate (object o, DataPortalResult<intDefinicja> e) {
				Wrapper.ProcessingEnded(processingContext, e);
				handler(this, new DataPortalResult<Object>(e.Object, e.Error, e.UserState)); 
			});
		}

		public void CreatedHandler(object o, DataPortalResult<intDefinicja> result)
		{

		}

		public void Delete(Object uniqueIdentifier)
		{
			// Unlike BeginDelete, the identifier is not cast to int but goes straight into a
			// SingleCriteria.
			intDefinicja.Delete(new SingleCriteria<intDefinicja, Object>(uniqueIdentifier));
		}

		public Type FactorizedType
		{
			get { return typeof(intDefinicja); }
		}

		public ITable Schema
		{
			get { return SELTENIX.ERP.Int.BO.Schemas.Schema.Types[typeof(intDefinicja)] as ITable; }
		}
		#endregion



		#region IAsyncFactory Members 

		public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			var processingContext = Wrapper.ProcessingStarted(this, "Fetch");
			// Unboxing throws InvalidCastException unless uid is a boxed int, so a long or string
			// id fails here.
			intDefinicja.BeginGet((int)uid, delegate (object o, DataPortalResult<intDefinicja> r)
			{
				Wrapper.ProcessingEnded(processingContext, r);
				handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
			});
		}

		public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			var processingContext = Wrapper.ProcessingStarted(this, "Delete");
			intDefinicja.BeginDelete((int)uidToDelete, delegate (object o, DataPortalResult<intDefinicja> r)
			{
				Wrapper.ProcessingEnded(processingContext, r);
				handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
			});
		}

		public void BeginGet(EventHandler<DataPortalResult<IEnumerable>> handler)
		{
			var processingContext = Wrapper.ProcessingStarted(this, "Get");
			intDefinicjas.BeginGet(delegate (object o, DataPortalResult<intDefinicjas> r)
			{
				Wrapper.ProcessingEnded(processingContext, r);
				handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
			});
		}

		public void BeginGetFiltered(string filter,	EventHandler<DataPortalResult<IEnumerable>> handler)
		{
			// The filter text reaches the list unchanged inside a SqlQueryCriteria, and no
			// processing context is opened for this call.
			intDefinicjas.BeginGet(new SqlQueryCriteria(filter), delegate (object o, DataPortalResult<intDefinicjas> r)
			{
				handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
			});
		}

		public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
		{
			var processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
			return SELTENIX.ERP.Int.BO.StoredProcedures.BeginExecuteDataSetQuery(sqlQuery,
								delegate (object o, EventArgs<SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery> e)
								{
									Wrapper.ProcessingEnded(processingContext, e);
									// On success only the first table of the returned DataSet is
									// passed back as Key; on failure Key stays unset and Error
									// carries the exception.
									if (e.Error == null) callback(this, new EventArgs<object>() { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });
									else callback(this, new EventArgs<object>() { Error = e.Error, UserState = e.UserState });
								});
		}

		public void CancelQuery(Guid guid)
		{
			SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery q = new SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery();
			q.Cancel = true;
			q.Uid = guid;
			// Cancelling sends a new command flagged Cancel with the given Guid through the data
			// portal; its callback is empty, so the outcome is not reported.
			DataPortal.BeginExecute<SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery>(q, delegate (object o, DataPortalResult<SELTENIX.ERP.Int.BO.Procedures.ExecuteDataSetQuery> e) { });
		}

		public string UidColumnName
		{
			get { return "IdDefinicji"; }
		}

		public Core.Interfaces.ProcessingNotificationWrapper Wrapper
		{
			get;
			set;
		}
		#endregion

		#region IBusinessObjectFactory Members


		public IBusinessElement Fetch(object uniqueIdentifier)
		{
			return intDefinicja.Get((int)uniqueIdentifier);
		}

		public IBusinessElement Fetch(string uniqueIdentifier)
		{
			// int.Parse throws on null or non-numeric text; the parsed int is boxed and resolves
			// to Fetch(object).
			var id = int.Parse(uniqueIdentifier);

			return Fetch(id);
		}

		public IEnumerable GetAll()
		{
			return intDefinicjas.Get();
		}

		public IEnumerable GetFiltered(string filter)
		{
			return intDefinicjas.Get(new SqlQueryCriteria(filter));
		}
		#endregion
	}
}
