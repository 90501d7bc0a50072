/*
 * Adapts the extRozwiazanie business object and its extRozwiazanies list to generic factory
 * interfaces. Each asynchronous Begin method except BeginGetFiltered starts a Csla data portal
 * call and brackets it with Wrapper.ProcessingStarted and ProcessingEnded, passing the context
 * object returned by the first to the second. Typed Csla results are rewrapped as DataPortalResult
 * of object, IBusinessElement or IEnumerable, keeping the error and user state. Wrapper has to be
 * assigned before those calls, since a null Wrapper throws before the portal call starts.
 */
using System;
using System.Collections.Generic;
using Csla;
using SELTENIX.Core.Interfaces;
using Csla.Core.FieldManager;

namespace SELTENIX.ERP.Konfiguracje.BO
{
    public class extRozwiazanieFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider
    {
        FieldDataManager fields;
        /// <summary>
        /// Built once from a new extRozwiazanie and cached, so later calls return the same
        /// FieldDataManager instance.
        /// </summary>
        public FieldDataManager GetFields()
        {
            if (fields == null) fields = extRozwiazanie.New().GetFields();
            return fields;
        }

        public IBusinessElement New()
        {
            return extRozwiazanie.New();
        }

        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this,"Create");
            extRozwiazanie.BeginNew((o, e) =>
                                        {
                                            this.Wrapper.ProcessingEnded(processingContext, e);
                                            // ProcessingEnded runs before the caller's handler, so
                                            // the notification is closed even if the handler
                                            // throws.
                                            handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
                                        });
        }

        public void CreatedHandler(object o, DataPortalResult<extRozwiazanie> result)
        {
            
        }

        public void Delete(Object uniqueIdentifier)
        {
            // Unlike BeginDelete, this runs synchronously and passes the identifier as an untyped
            // criteria value without casting it.
            extRozwiazanie.Delete(new SingleCriteria<extRozwiazanie, Object>(uniqueIdentifier));
        }

        public Type FactorizedType
        {
            get { return typeof (extRozwiazanie); }
        }

        public SELTENIX.Core.Interfaces.Schema.ITable Schema
        {
            get { return Schemas.Schema.Types[typeof(extRozwiazanie)]; }
        }


        public void BeginFetch(Object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            // The unboxing cast needs a boxed long: a uid boxed from int 5 throws
            // InvalidCastException, while 5L passes.
            extRozwiazanie.BeginGet((long)uid, (o, r) => {
                                                this.Wrapper.ProcessingEnded(processingContext, r);
                                               handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }


        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Delete");
            // The same unboxing rule as in BeginFetch applies to uidToDelete.
            extRozwiazanie.BeginDelete((long) uidToDelete, (o, r) =>
                                                               {
                                                                   this.Wrapper.ProcessingEnded(processingContext, r);
                                                                   handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
                                                               });
        }



        public void BeginGet(EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Get");
            extRozwiazanies.BeginGet((o, r) =>
                                         {
                                             this.Wrapper.ProcessingEnded(processingContext, r);
                                             handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
                                         });
        }

        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            // The filter text goes to the list fetch unchanged inside a SqlQueryCriteria, and no
            // processing notification is raised for this call.
            extRozwiazanies.BeginGet(new SqlQueryCriteria(filter),(o, r) =>
                                         {
                                             handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
                                         });
        }
        /// <summary>
        /// Wykonywanie zapytania SQL.
        /// </summary>

        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
        {
            // The returned Guid identifies the running query for CancelQuery. On success the
            // callback gets the first table of the result DataSet as Key, otherwise only Error,
            // and both carry the original UserState.
            object processingContext = Wrapper.ProcessingStarted(this,"ExecuteSqlQuery");
            return
                StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, ((o, e) =>
                                                                         {
                                                                             Wrapper.ProcessingEnded(processingContext, e);
                                                                             if (e.Error == null)
                                                                                 callback(this,
                                                                                          new EventArgs<object>()
                                                                                              {
                                                                                                  Key = e.Key.DataSet.Tables[0],
                                                                                                  UserState = e.UserState
                                                                                              });
                                                                             else
                                                                                 callback(this, new EventArgs<object>()
                                                                                                    {
                                                                                                        Error = e.Error,
                                                                                                        UserState = e.UserState
                                                                                                    });
                                                                         }));
        }
        public void CancelQuery(Guid guid)
        {
            // Cancellation is sent as a new ExecuteDataSetQuery carrying Cancel and the query's
            // Guid. The empty callback discards its result and any error.
            var procedure = new Procedures.ExecuteDataSetQuery()
            {
                Cancel = true,
                Uid = guid
            };
            DataPortal.BeginExecute(procedure, (o, e) => { });
        }

        public string UidColumnName
        {
            get { return "IdRozwiazania"; }
        }
        ProcessingNotificationWrapper kl;
        /// <summary>
        /// A plain field-backed property with no validation; assigning null makes the wrapped Begin
        /// methods fail at their first line.
        /// </summary>
        public ProcessingNotificationWrapper Wrapper
        {
            get { return kl; }
            set { kl = value; }
        }
    }
}
