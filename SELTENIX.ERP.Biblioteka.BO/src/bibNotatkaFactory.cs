/*
 * Exposes bibNotatka objects and the bibNotatkas list through generic factory interfaces, with
 * blocking members (New, Delete, Fetch, GetAll, GetFiltered) and callback-based Begin members.
 * Every Begin member except BeginGetFiltered reports a start to Wrapper and gives the returned
 * context back when the data portal callback runs, so Wrapper must be set first. Records are
 * identified by long values in the IdNotatki column.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Biblioteka.BO.Schemas;
using Csla;
using SELTENIX.ERP.Biblioteka.BO.Procedures;
using SELTENIX.ERP.Biblioteka.BO.Simple;
using System.Collections;
using Csla.Core.FieldManager;
using SELTENIX.ERP.CslaExtensions;

namespace SELTENIX.ERP.Biblioteka.BO
{
public class bibNotatkaFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider, IBusinessSynchronousObjectFactory
{
		private FieldDataManager fields;

		/// <summary>
		/// Reads the field metadata once from a blank bibNotatka and returns the cached manager on
		/// later calls.
		/// </summary>
		public FieldDataManager GetFields()
		{
			if (fields == null)
				fields = bibNotatka.New().GetFields();
			return fields;
		}

		public IBusinessElement New()
		{
			return bibNotatka.New();
		}

		public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
		{
			object processingContext = Wrapper.ProcessingStarted(this, "Create");

			bibNotatka.BeginNew((sender, e) =>
			{
				Wrapper.ProcessingEnded(processingContext, e);

				// The sender passed to the handler is this factory and not the data portal's
				// sender.
				handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
			});
		}

		public void CreatedHandler(object o, DataPortalResult<bibNotatka> result)
		{
		}

		public void Delete(object uniqueIdentifier)
		{
				bibNotatka.Delete(new SingleCriteria<bibNotatka, object>(uniqueIdentifier));
		}

		public Type FactorizedType
		{
			get
			{
				return typeof(bibNotatka);
			}
		}

		public ITable Schema
		{
			get
			{
				return Schemas.Schema.Types[typeof(bibNotatka)];
			}
		}

		public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			object processingContext = Wrapper.ProcessingStarted(this, "Fetch");

			// uid must be a boxed long, because other types fail the unboxing cast.
			bibNotatka.BeginGet((long)uid, (sender, r) =>
				{
					Wrapper.ProcessingEnded(processingContext, r);

					handler(sender, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
				});
		}

		public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			object processingContext = Wrapper.ProcessingStarted(this, "Delete");

			bibNotatka.BeginDelete((long)uidToDelete, (sender, r) =>
			{
				Wrapper.ProcessingEnded(processingContext, r);

				handler(sender, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
			});
		}

		public void BeginGet(EventHandler<DataPortalResult<IEnumerable>> handler)
		{
			object processingContext = Wrapper.ProcessingStarted(this, "Get");

			bibNotatkas.BeginGet((sender, r) =>
			{
				Wrapper.ProcessingEnded(processingContext, r);

				handler(sender, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
			});
		}

		public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler)
		{
			// Does not notify Wrapper, so callers see no processing start or end for filtered
			// loads.
			bibNotatkas.BeginGet(new SqlQueryCriteria(filter), (sender, r) =>
			{
				handler(sender, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
			});
		}

		public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
		{
			object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");

			// The returned Guid identifies this query when it is later passed to CancelQuery.
			return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, delegate(object o, EventArgs<ExecuteDataSetQuery> e)
			{
				Wrapper.ProcessingEnded(processingContext, e);
				// A successful query yields its first DataTable as Key, while a failed one yields
				// only Error.
				if (e.Error == null)
					callback(this, new EventArgs<object> { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });
				else
					callback(this, new EventArgs<object> { Error = e.Error, UserState = e.UserState });
			});
		}

		public void CancelQuery(Guid guid)
		{
			ExecuteDataSetQuery proc = new ExecuteDataSetQuery() { Cancel = true, Uid = guid };
			// Sends the cancel request without waiting, and the empty callback ignores whether it
			// succeeded.
			DataPortal.BeginExecute<ExecuteDataSetQuery>(proc, (o, e) => { });
		}

		public string UidColumnName
		{
			get
			{
				return "IdNotatki";
			}
		}

		ProcessingNotificationWrapper wrapper;
		public ProcessingNotificationWrapper Wrapper
		{
			get
			{
				return wrapper;
			}
			set
			{
				wrapper = value;
			}
		}

		public IBusinessElement Fetch(object uniqueIdentifier)
		{
			// Blocking load, and it throws InvalidCastException unless uniqueIdentifier is a boxed
			// long.
			return bibNotatka.Get((long)uniqueIdentifier);
		}

		public IBusinessElement Fetch(string uniqueIdentifier)
		{
			// long.Parse throws FormatException for non-numeric text and OverflowException when
			// the value is out of range.
			object oid = long.Parse(uniqueIdentifier);

			return Fetch(oid);
		}

		public IEnumerable GetAll()
		{
			return bibNotatkas.Get();
		}

		public IEnumerable GetFiltered(string filter)
		{
			// The filter text is passed into SqlQueryCriteria unchanged.
			return bibNotatkas.Get(new SqlQueryCriteria(filter));
		}


}
}
