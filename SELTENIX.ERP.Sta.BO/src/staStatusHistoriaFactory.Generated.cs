/*
 * Exposes staStatusHistoria loading, creation, deletion, listing and filtering through generic
 * factory interfaces, and also runs raw SQL queries and cancels them. Most asynchronous Begin
 * methods wrap their data portal call between Wrapper.ProcessingStarted and
 * Wrapper.ProcessingEnded. They then rewrap the typed result as an untyped DataPortalResult for
 * the caller's handler. The synchronous Fetch, GetAll and GetFiltered methods call the business
 * types directly, with no notifications. Wrapper must be assigned before any notifying method
 * runs, because it is used without a null check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using SELTENIX.ERP.Sta.Interfaces;
using Csla;
using Csla.Core;
using SmartAssembly.Attributes;
using Csla.Core.FieldManager;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Core.LoadManager;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Sta;
using SELTENIX.ERP.Sta.BO;
using SELTENIX.ERP.Sta.BO.Procedures;
using SELTENIX.ERP.Sta.BO.Schemas;
using AsyncArgs = SELTENIX.Core.Interfaces.AsyncArgs;


namespace SELTENIX.ERP.Sta.BO
{
    public class staStatusHistoriaFactory:IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider, IBusinessSynchronousObjectFactory 
    {
        private FieldDataManager fields;
        public FieldDataManager GetFields()
        {
            // The field manager is built once from a fresh new instance and then reused for every
            // later call on this factory.
            return fields ?? (fields = staStatusHistoria.New().GetFields());
        }

        public IBusinessElement New()
        {
            return staStatusHistoria.New();
        }
    
        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            // The returned context pairs this start notification with the ProcessingEnded call in
            // the callback. The handler gets this factory as sender, not the data portal's sender.
            var processingContext = Wrapper.ProcessingStarted(this, "Create");
            staStatusHistoria.BeginNew((o, e) =>
                                           {
                                           	   Wrapper.ProcessingEnded(processingContext, e);
                                               handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState)); 
                                           });
        }

        public void CreatedHandler(object o, DataPortalResult<staStatusHistoria> result)
        {
        
        }

        public void Delete(object uniqueIdentifier)
        {
            // The identifier is passed through untyped inside the criteria, so no long cast
            // happens here.
            staStatusHistoria.Delete(new SingleCriteria<staStatusHistoria, object>(uniqueIdentifier));
        }

        public Type FactorizedType
        {
			get { return typeof(staStatusHistoria); }		
        }

        public SELTENIX.Core.Interfaces.Schema.ITable Schema
        {
        	get { return SELTENIX.ERP.Sta.BO.Schemas.Schema.Types[typeof(SELTENIX.ERP.Sta.BO.staStatusHistoria)]; }
        }

        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            // The uid must be a boxed long: unboxing a boxed int such as 5 to long throws
            // InvalidCastException before any fetch starts.
            staStatusHistoria.BeginGet((long)uid, (o, r) =>
            {
            	Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(
                    r.Object, r.Error, r.UserState));
            });
        }

        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
        	var processingContext = Wrapper.ProcessingStarted(this, "Delete");
            // The same long-unboxing rule as BeginFetch applies to uidToDelete.
            staStatusHistoria.BeginDelete((long)uidToDelete, (o, r) =>
            {
            	Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IBusinessElement>(
                                      r.Object, r.Error, r.UserState));
            });
        }
        
        public void BeginGet(EventHandler<DataPortalResult<IEnumerable>> handler)
        {
        	var processingContext = Wrapper.ProcessingStarted(this, "Get");
            staStatusHistorias.BeginGet((o, r) =>
            {
            	Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
            });
        }
        
		public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler)
		{
			// Unlike the other Begin methods, this one sends no processing notifications. The
			// filter text is handed on unchanged as SQL query criteria.
			staStatusHistorias.BeginGet(new SqlQueryCriteria(filter), (o,r) => handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState)));
		}

        public Guid BeginExecuteSqlQuery(string sqlQuery,
                                         EventHandler<Core.Interfaces.EventArgs<object>> callback)
        {
            var processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            // The returned guid identifies the running query, and CancelQuery needs it. On success
            // only the first table of the result DataSet is passed on as Key. On error the
            // callback gets the Error but no Key.
            var guid = StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) =>
            	{
        			Wrapper.ProcessingEnded(processingContext, e);
            	
                    if (e.Error == null)
                        callback(this, new Core.Interfaces.EventArgs<object>
                        {
                            Key = e.Key.DataSet.Tables[0],
                            UserState = e.UserState
                        });

                    else
                        callback(this, new Core.Interfaces.EventArgs<object>
                        {
                            Error = e.Error,
                            UserState = e.UserState
                        });
                });
            return guid;
        }
        
        public void CancelQuery(Guid guid)
        {
            // Cancellation is sent as a separate ExecuteDataSetQuery command carrying the same Uid
            // with Cancel set. Its completion and any error are ignored by the empty callback.
            var p = new ExecuteDataSetQuery
                        {
                            Cancel = true,
                            Uid = guid
                        };
            DataPortal.BeginExecute(p, (o, e) => { });
        }    
        
        public string UidColumnName
        {
        	get { return "IdHistorii"; }
        }
        
        #region Wrapper

        private ProcessingNotificationWrapper wrapper;
		/// <summary>
		/// Shared by every notifying Begin method; BeginGetFiltered and the synchronous methods do
		/// not use it.
		/// </summary>
		public SELTENIX.Core.Interfaces.ProcessingNotificationWrapper Wrapper {
			get { return wrapper; }
			set { wrapper = value; }
		}
        #endregion WrapperEnd
        
        #region IBusinessObjectFactory
		    	public IBusinessElement Fetch(object uniqueIdentifier)
				{
					// This call blocks until the object is loaded, and it has the same boxed-long
					// requirement as BeginFetch.
					return staStatusHistoria.Get((long) uniqueIdentifier);
				}
		
				public IBusinessElement Fetch(string uniqueIdentifier)
				{
					// For example, "42" parses to 42L and is boxed as a long, which satisfies the
					// cast in Fetch(object). Text such as "12a" throws FormatException, and values
					// outside the long range throw OverflowException.
					object id = long.Parse(uniqueIdentifier);
					return Fetch(id);
				}
				
				public IEnumerable GetAll()
				{
					return staStatusHistorias.Get();
				}
				
				public IEnumerable GetFiltered(string filter)
		        {
		        	// The filter goes straight into SQL query criteria, as in BeginGetFiltered.
		        	return staStatusHistorias.Get(new SqlQueryCriteria(filter));
		        }
        #endregion
    }
}
