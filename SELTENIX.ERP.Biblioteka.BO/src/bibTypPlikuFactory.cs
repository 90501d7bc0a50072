/*
 * Adapts the bibTypPliku object and its bibTypPlikus list to the application's generic factory
 * interfaces. Synchronous members call the static Get, New and Delete methods directly.
 * Asynchronous members place the CSLA call between Wrapper.ProcessingStarted and ProcessingEnded,
 * then rewrap the typed DataPortalResult for the caller's handler. Free queries go through
 * StoredProcedures and return the first result table, and CancelQuery targets a running query by
 * the Guid that call returned.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.BO.Schemas;
using SELTENIX.Core.Interfaces.Schema;
using Csla;
using System.Collections;

namespace SELTENIX.ERP.Biblioteka.BO
{
	public class bibTypPlikuFactory : IBusinessSynchronousObjectFactory, IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider
	{
        #region IBusinessSynchronousObjectFactory Members

        /// <summary>
        /// The unboxing cast accepts only a boxed int; a long or string identifier throws
        /// InvalidCastException.
        /// </summary>
        public SELTENIX.Core.Interfaces.IBusinessElement Fetch(object uniqueIdentifier)
        {
            return bibTypPliku.Get((int)uniqueIdentifier);
        }

        /// <summary>
        /// "12" fetches id 12, but int.Parse throws FormatException on "abc" and OverflowException
        /// on out-of-range text.
        /// </summary>
        public SELTENIX.Core.Interfaces.IBusinessElement Fetch(string uniqueIdentifier)
        {
            object obj = int.Parse(uniqueIdentifier);
            return Fetch(obj);
        }

        public System.Collections.IEnumerable GetAll()
        {
            return bibTypPlikus.Get();
        }

        public System.Collections.IEnumerable GetFiltered(string filter)
        {
            // The filter string is wrapped in SqlQueryCriteria as given; bibTypPlikus decides what
            // it means.
            return bibTypPlikus.Get(new SqlQueryCriteria(filter));
        }
        #endregion

    #region IFieldsProvider Members

    /// <summary>
    /// Built lazily on the first GetFields call from a throwaway new object, then reused for this
    /// factory's lifetime.
    /// </summary>
    private Csla.Core.FieldManager.FieldDataManager fields;
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            if (fields == null)
                fields = bibTypPliku.New().GetFields();
            return fields;
        }
        #endregion
        #region IBusinessObjectFactory Members

        public SELTENIX.Core.Interfaces.IBusinessElement New()
        {
            return bibTypPliku.New();
        }

        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            // Wrapper must be assigned before this and the other bracketed calls, since it is used
            // without a null check. ProcessingEnded runs before the handler, and the handler
            // itself is not null-checked.
            object processingContext = Wrapper.ProcessingStarted(this, "Create");
            bibTypPliku.BeginNew((object o, DataPortalResult<bibTypPliku> e) =>
                {
                    Wrapper.ProcessingEnded(processingContext, e);
                    handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
                    
                });
        }
        /// <summary>
        /// Does nothing, and BeginCreate does not use it.
        /// </summary>
        public void CreatedHandler(object o, DataPortalResult<bibTypPliku> result)
        {
            return;
        }


        public void Delete(object uniqueIdentifier)
        {
            // Passes the identifier uncast, whereas BeginDelete requires an int.
            bibTypPliku.Delete(new SingleCriteria<bibTypPliku, object>(uniqueIdentifier));
        }

        #endregion

        #region IBusinessObjectFactory Members


        public Type FactorizedType
        {
            get { return typeof(bibTypPliku); }
        }

        #endregion

        #region IObjectFactory Members


        public ITable Schema
        {
            get { return SELTENIX.ERP.Biblioteka.BO.Schemas.Schema.Types[typeof(bibTypPliku)]; }
        }

        #endregion

        #region IFetcher Members

        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            // The data portal's sender is passed on, whereas BeginCreate passes this factory.
            bibTypPliku.BeginGet((int)uid, (object o, DataPortalResult<bibTypPliku> r) =>
                {
                    Wrapper.ProcessingEnded(processingContext, r);
                    handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
                });
        }

        #endregion

        #region IEliminator Members

        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Delete");
            bibTypPliku.BeginDelete((int)uidToDelete, (object o, DataPortalResult<bibTypPliku> r) =>
                {
                    Wrapper.ProcessingEnded(processingContext, r);
                    handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
                });
        }

        #endregion

        #region IListing Members

        public void BeginGet(EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Get");
            bibTypPlikus.BeginGet((object o, DataPortalResult<bibTypPlikus> r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
            }
            );
        }


        #endregion

        #region IFunctionalListing<IEnumerable,string> Members


        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            // This is the only asynchronous listing call not bracketed by Wrapper notifications.
            bibTypPlikus.BeginGet(new SqlQueryCriteria(filter), 
                (object o, DataPortalResult<bibTypPlikus> r) =>
                {
                    handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
                });
        }

        #endregion

        #region IFreeQueryProvider Members

        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<object>> callback)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            // The Guid comes back before the query ends, and CancelQuery accepts it later.
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery,
                (object o, SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Biblioteka.BO.Procedures.ExecuteDataSetQuery> e) =>
                {
                    Wrapper.ProcessingEnded(processingContext, e);
                    // On success the caller gets the first DataTable in Key. On failure only Error
                    // and UserState are set, and Key stays null.
                    if (e.Error == null)
	                    callback(this,new SELTENIX.Core.Interfaces.EventArgs<object>(){
	                        Key = e.Key.DataSet.Tables[0],
	                        UserState = e.UserState
	                    });
                    else
                        callback(this, new SELTENIX.Core.Interfaces.EventArgs<object>()
                        {
                            Error = e.Error,
                            UserState = e.UserState
                        });
                });

        }

        #endregion

        #region ICancelQueryProvider Members

        public void CancelQuery(Guid guid)
        {
            // A fresh command that carries only Cancel and the target Uid; ExecuteDataSetQuery
            // decides what to do with them.
            Procedures.ExecuteDataSetQuery cmd
                = new Procedures.ExecuteDataSetQuery()
                {
                    Cancel = true,
                    Uid = guid
                };
            // The outcome of the cancel request is ignored.
            DataPortal.BeginExecute<Procedures.ExecuteDataSetQuery>(cmd,
                (object o, DataPortalResult<Procedures.ExecuteDataSetQuery> e) =>
                {
                    
                });
        }

        #endregion


        /// <summary>
        /// Names the key column of the records this factory serves.
        /// </summary>
        public string UidColumnName
        {
            get { return "IdTypuPliku"; }
        }

        #region IProcessingWrapperContainer Members

        /// <summary>
        /// Assigned by whoever owns the factory; leaving it null makes every bracketed call throw
        /// NullReferenceException.
        /// </summary>
        public SELTENIX.Core.Interfaces.ProcessingNotificationWrapper Wrapper { get; set; }

        #endregion
    }
}
