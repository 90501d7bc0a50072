/*
 * Wraps create, fetch, delete, list and free SQL query calls for rapRaport in asynchronous data
 * portal operations, and hands each result back to the caller as a plain DataPortalResult or
 * EventArgs. Most Begin methods open a processing context on Wrapper before the call and close it
 * in the callback with the result. BeginGetFiltered and CancelQuery skip Wrapper. A free query
 * returns a Guid, which CancelQuery later uses to stop that query.
 */
namespace SELTENIX.ERP.Report.BO
{
    using System;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.Core.Interfaces.Schema;
    using SELTENIX.ERP.Report.BO.Procedures;
    using Csla;
    using Csla.Core.FieldManager;
    using Schemas;
    
    public class rapRaportFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider
    {
		/// <summary>
		/// Field definitions cached by GetFields, so only the first call builds a rapRaport.
		/// </summary>
		private FieldDataManager fields;

		/// <summary>
		/// Retrieves defined fields for rapRaport.
		/// </summary>
		public FieldDataManager GetFields ()
		{
		    // The first call creates a throwaway rapRaport just to read its field manager. Later
		    // calls return that same cached instance.
		    if (fields == null)
				fields = rapRaport.New ().GetFields ();    	    
		 	
		 	return fields;
		} 
		
		/// <summary>
		/// Initializes a new instance of rapRaport.
		/// </summary>        
		public IBusinessElement New()
        {
            return rapRaport.New();
        }
        
		/// <summary>
		/// Initializes a new instance of rapRaport.
		/// </summary>
		/// <param name="handler">Method called when new instance initialization is completed.</param>
		public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
		{	
		    // The context returned here is passed back to ProcessingEnded in the callback, so each
		    // start is paired with its own end.
		    var processingContext = Wrapper.ProcessingStarted (this, "Create");

            rapRaport.BeginNew((sender, e) =>
			    {
			        Wrapper.ProcessingEnded(processingContext, e);
			        // The factory is passed as the sender here, while BeginFetch and BeginDelete
			        // forward the portal's sender.
			        handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
			    });
        }                

		public void CreatedHandler (object o, DataPortalResult<rapRaport> result)
		{			            
        }        
        

		/// <summary>
		/// Delete rapRaport with key values: 
		/// uniqueIdentifier: rap_ID.
		/// </summary>
		/// <param name="uniqueIdentifier">
		/// Key value.
		/// </param>
		public void Delete(object uniqueIdentifier)
		{			
			// The key is passed through as an object, unlike BeginDelete, which casts it to long.
			rapRaport.Delete(new SingleCriteria<rapRaport, object>(uniqueIdentifier));            
		}        
		
		public Type FactorizedType
		{
			get { return typeof(rapRaport); }
		}
		
		/// <summary>
		/// Returns schema for rapRaport.
		/// </summary>
		public ITable Schema
		{
			get
			{
				return Schemas.Schema.Types[typeof(rapRaport)];
			}
		}

		public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {           
            var processingContext = Wrapper.ProcessingStarted (this, "Fetch");
            // Unboxing to long needs a boxed long: a boxed int throws InvalidCastException.
            rapRaport.BeginGet((long) uid, (r, s) =>
            {
                Wrapper.ProcessingEnded(processingContext, s);
                handler(r, new DataPortalResult<IBusinessElement>(s.Object, s.Error, s.UserState));
            });
        }
        
		/// <summary>
		/// Delete rapRaport by uid.
		/// </summary>
		/// <param name="uidToDelete">
		/// Unique ID of the rapRaport.
		/// </param>
		public void BeginDelete (object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			var processingContext = Wrapper.ProcessingStarted (this, "Delete");
		    rapRaport.BeginDelete((long)uidToDelete, (o, r) =>
		        {
		            Wrapper.ProcessingEnded(processingContext, r);
		            handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
		        });
		}        
		        
		public void BeginGet (EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted (this, "Get");
            rapRaports.BeginGet((o, r) =>
		        {
		            Wrapper.ProcessingEnded(processingContext, r);
		            handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
		        });
		}
				
		public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
		{
		    // The filter is wrapped in SqlQueryCriteria, and no processing notification is raised
		    // for this call.
		    rapRaports.BeginGet(new SqlQueryCriteria(filter), (o, r) => handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState)));
		}

		public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
		{
			var processingContext = Wrapper.ProcessingStarted (this, "ExecuteSqlQuery");
			// The Guid returned here identifies the running query, and CancelQuery takes it to
			// stop that query.
			return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) =>
			{
			    Wrapper.ProcessingEnded(processingContext, e);
			    if (e.Error == null)
			        callback(this, new EventArgs<object> { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });
			    else
			        callback(this, new EventArgs<object> { Error = e.Error, UserState = e.UserState});
			});
		}

		public void CancelQuery (Guid guid)
		{
			// Cancelling sends a new ExecuteDataSetQuery with Cancel set and the query's Uid. The
			// callback ignores the outcome.
			var cancelSql = new ExecuteDataSetQuery {Cancel = true, Uid = guid};
			DataPortal.BeginExecute(cancelSql, (o, e) => { });
		}

		public string UidColumnName { get { return "IdRaportu"; }}

		private ProcessingNotificationWrapper hc;

		public ProcessingNotificationWrapper Wrapper { get { return hc; } set { hc = value; } }
    }
}
