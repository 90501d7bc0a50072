/*
 * Exposes tagTag business objects through generic factory interfaces, so callers can create,
 * fetch, list, filter and delete tags without knowing the concrete type. The synchronous members
 * call tagTag and tagTags directly. The Begin* members call their asynchronous counterparts and
 * convert the typed DataPortalResult into the object, IBusinessElement or IEnumerable result that
 * the interfaces expect. Most asynchronous members bracket the work with Wrapper.ProcessingStarted
 * and Wrapper.ProcessingEnded, so Wrapper must be assigned before they run. Free SQL queries go
 * through StoredProcedures and return a Guid, which CancelQuery later takes to stop that query.
 */
using System;
using System.Reflection;
using System.Data;

using Csla;
using Csla.Properties;
using Csla.Serialization;
using Csla.Serialization.Mobile;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CslaExtensions;

using SELTENIX.ERP.Tag.BO.Schemas;
using System.Collections.Generic;
using SELTENIX.ERP.Tag.BO.Procedures;

namespace SELTENIX.ERP.Tag.BO
{
    public class tagTagFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IAsyncFactory, IProcessingWrapperContainer, ICancelQueryProvider
    {
		/// <summary>
		/// Holds the field manager of a throwaway new tagTag, so the field list is built once per
		/// factory instance.
		/// </summary>
		private Csla.Core.FieldManager.FieldDataManager fields;

        /// <summary>
        /// Get the field manager which contains field info objects
        /// </summary>
        /// <returns></returns>
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
			// Only the first call creates a tagTag; later calls return the cached manager.
			if (fields == null)
				fields = tagTag.New().GetFields();
			return fields;
        }

        /// <summary>
        /// Get existing item based on identifier
        /// </summary>
        /// <param name="uniqueIdentifier">The unique identifier of the item</param>
        /// <returns>IBusinessElement</returns>
        public IBusinessElement Fetch(object uniqueIdentifier)
        {
            // The identifier must be a boxed long, because unboxing an int or a string here throws
            // InvalidCastException.
            return tagTag.Get((long)uniqueIdentifier);
        }

        /// <summary>
        /// Get new item
        /// </summary>
        /// <returns>IBusinessElement</returns>
        public IBusinessElement New()
        {
            return tagTag.New();
        }

        /// <summary>
        /// Create single item
        /// </summary>
        /// <param name="handler">The event handler</param>
        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            // The callback captures the returned context and hands it back to ProcessingEnded, so
            // the wrapper can pair the start and end of this one operation.
            object processingContext = Wrapper.ProcessingStarted(this, "Create");
            tagTag.BeginNew(delegate(object o, DataPortalResult<tagTag> e)
            {
                // The end is reported before the caller's handler runs, even when e.Error is set,
                // so the handler sees processing already finished.
                Wrapper.ProcessingEnded(processingContext, e);
                // Object, error and user state are copied into an untyped result. The sender
                // passed on is this factory, not the data portal sender o.
                handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
            });
        }

        public void CreatedHandler(object o, DataPortalResult<tagTag> result)
        {
        }

		/// <summary>
		/// Get all items tagTag 
		/// </summary>
		/// <returns>System.Collections.IEnumerable</returns>
        public System.Collections.IEnumerable GetAll()
        {
            return tagTags.Get();
        }

		/// <summary>
		/// Get filtered items tagTag 
		/// </summary>
		/// <returns>System.Collections.IEnumerable</returns>
        public System.Collections.IEnumerable GetFiltered(string filter)
        {
            // The filter string is passed unchanged into SqlQueryCriteria, so any null or empty
            // value goes through as it is.
            return tagTags.Get(new SqlQueryCriteria(filter));
        }

        /// <summary>
        /// Delete item
        /// </summary>
        /// <param name="uniqueIdentifier">The unique identifier of the item</param>
        public void Delete(object uniqueIdentifier)
        {
            // Unlike BeginDelete, this wraps the identifier as a plain object in SingleCriteria
            // and does not cast it to long.
            tagTag.Delete(new SingleCriteria<tagTag, object>(uniqueIdentifier));
        }

        /// <summary>
        /// Get the type this factory facilitates significance
        /// </summary>
        /// <returns>System.Type</returns>
        public Type FactorizedType
        {
            get { return typeof(tagTag); }
        }

        /// <summary>
        /// Get the schema
        /// </summary>
        /// <returns>SELTENIX.Core.Interfaces.Schema.ITable</returns>
        public SELTENIX.Core.Interfaces.Schema.ITable Schema
        {
            // Reads the table description registered for tagTag in the shared Schema.Types lookup.
            get { return SELTENIX.ERP.Tag.BO.Schemas.Schema.Types[typeof(tagTag)]; }
        }

		/// <summary>
        /// Get existing item based on identifier
        /// </summary>
        /// <param name="uid">The unique identifier of the item</param>
		/// <param name="handler">The event handler</param>
        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            // The same unboxing rule as Fetch applies, so uid must be a boxed long.
            tagTag.BeginGet((long)uid, delegate(object o, DataPortalResult<tagTag> r)
            {
                Wrapper.ProcessingEnded(processingContext, r);
                // Forwards the data portal sender o, whereas BeginCreate passes this factory as
                // the sender.
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

		/// <summary>
        /// Delete single item
        /// </summary>
        /// <param name="uidToDelete">The unique identifier of the item</param>
		/// <param name="handler">The event handler</param>
        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Delete");
            tagTag.BeginDelete((long)uidToDelete, delegate(object o, DataPortalResult<tagTag> r)
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

		/// <summary>
        /// Get all item with tagTag 
        /// </summary>
		/// <param name="handler">The event handler</param>
        public void BeginGet(EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Get");
            tagTags.BeginGet(delegate(object o, DataPortalResult<tagTags> r)
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
            });
        }

		/// <summary>
        /// Get filtered items with tagTag 
        /// </summary>
        /// <param name="filter">The filter</param>
		/// <param name="handler">The event handler</param>
        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            // This path never calls Wrapper, so filtered loads raise no processing start or end
            // notification.
            tagTags.BeginGet(new SqlQueryCriteria(filter), delegate(object o, DataPortalResult<tagTags> r)
            {
                handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
            });
        }

		#region IFreeQueryProvider Members
		
		/// <summary>
		/// Executes the SQL select query.
		/// </summary>
		/// <param name="sqlQuery">The SQL query.</param>
		/// <param name="callback">The callback.</param>
		/// <returns></returns>
		public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
		{
            object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            // The returned Guid identifies the running query and is the value that CancelQuery
            // accepts.
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, delegate(object o, SELTENIX.Core.Interfaces.EventArgs<ExecuteDataSetQuery> e)
            {
                Wrapper.ProcessingEnded(processingContext, e);
                // On success only the first table of the result DataSet is passed as Key. On
                // failure only Error and UserState are set, so Key keeps its default value.
                if (e.Error == null)
                    callback(this, new EventArgs<object>() { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });
                else
                    callback(this, new EventArgs<object>() { Error = e.Error, UserState = e.UserState });
			});
		}

		#endregion

		#region ICancelQueryProvider Members

		public void CancelQuery(Guid guid)
		{
			// Cancelling sends a separate request: a new ExecuteDataSetQuery carrying Cancel =
			// true and the query's Uid goes through the data portal.
			ExecuteDataSetQuery q = new ExecuteDataSetQuery() { Cancel = true, Uid = guid };
			// The completion callback is empty, so the outcome of the cancel request never reaches
			// the caller.
			DataPortal.BeginExecute<ExecuteDataSetQuery>(q, (o, e) => { });
		}

		#endregion

		public string UidColumnName
		{
			// A fixed column name, returned as the unique identifier column for tag rows.
			get { return "IdTagu"; }
		}

        private static EventHandler<DataPortalResult<ExecuteDataSetQuery>> TagTagFactory_Executed;

		#region IProcessingWrapperContainer Members

		private ProcessingNotificationWrapper es;

		/// <summary>
		/// Every Begin* member except BeginGetFiltered reads this property when it starts, so it
		/// must be set before those calls.
		/// </summary>
		public ProcessingNotificationWrapper Wrapper
		{
			get { return es; }
			set { es = value; }
		}

		#endregion
	}
}
