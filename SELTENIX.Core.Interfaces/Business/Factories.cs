using System;
using Csla;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Creates, fetches and deletes business objects of one type for the framework.
    /// </summary>
    public partial interface IBusinessObjectFactory
    {
        Type FactorizedType { get; }
        void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler);
        void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler);
    }

    /// <summary>
    /// A factory that creates new objects asynchronously.
    /// </summary>
    public partial interface IAsyncFactory
    {
        void BeginCreate(EventHandler<DataPortalResult<object>> handler);
    }

    /// <summary>
    /// A factory that runs free SQL queries on its objects' table.
    /// </summary>
    public partial interface IFreeQueryProvider
    {
        string UidColumnName { get; }
        Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback);
    }

    /// <summary>
    /// A factory whose running query can be cancelled.
    /// </summary>
    public partial interface ICancelQueryProvider
    {
        void CancelQuery(Guid guid);
    }

    /// <summary>
    /// A factory that reports the start and end of its operations through a wrapper the host hands in.
    /// </summary>
    public partial interface IProcessingWrapperContainer
    {
        ProcessingNotificationWrapper Wrapper { get; set; }
    }

    /// <summary>
    /// Keeps track of the data operations that factories have started and not yet ended.
    /// </summary>
    public partial class ProcessingNotificationWrapper
    {
        private readonly System.Collections.Generic.List<object> running = new System.Collections.Generic.List<object>();

        /// <summary>
        /// Registers an operation; the returned context is handed back to ProcessingEnded.
        /// </summary>
        public object ProcessingStarted(object source, string operationName)
        {
            object context = new object[] { source, operationName };
            lock (running)
                running.Add(context);
            return context;
        }

        /// <summary>
        /// Ends the operation started with this context.
        /// </summary>
        public void ProcessingEnded(object processingContext, EventArgs result)
        {
            lock (running)
                running.Remove(processingContext);
        }
    }
}
