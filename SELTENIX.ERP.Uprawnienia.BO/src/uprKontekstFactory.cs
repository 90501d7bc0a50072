/*
 * Exposes uprKontekst business objects to the framework: create, fetch, delete, list, filter and
 * ad hoc SQL queries. Each goes through the type's CSLA static methods or stored-procedure
 * helpers. Most async operations report to Wrapper with ProcessingStarted before the call and
 * ProcessingEnded in the callback. They then rewrap the typed DataPortalResult into the untyped
 * form the caller's handler expects. Wrapper must therefore be assigned before those methods run.
 * Running queries are identified by a Guid, which CancelQuery uses to stop them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Uprawnienia.BO.Schemas;
using Csla.Core.FieldManager;
using SELTENIX.ERP.Uprawnienia.BO.Procedures;
using Csla.DataPortalClient;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    public class uprKontekstFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider
    {
        FieldDataManager fields;

        /// <summary>
        /// The field manager is taken from a throwaway new uprKontekst on the first call and cached
        /// afterwards; the check is not locked.
        /// </summary>
        public FieldDataManager GetFields()
        {
            if (fields == null)
                fields = uprKontekst.New().GetFields();

            return fields;
        }

        public IBusinessElement New()
        {
            return uprKontekst.New();
        }

        #region create

        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            var processingContext = this.Wrapper.ProcessingStarted(this, "Create");

            uprKontekst.BeginNew(new EventHandler<DataPortalResult<uprKontekst>>((o, e) =>
            {
                // ProcessingEnded runs before the caller's handler, so the wrapper's bracket
                // closes even if the handler throws.
                this.Wrapper.ProcessingEnded(processingContext, e);

                handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
            }));
        }

        public void CreatedHandler(object o, DataPortalResult<uprKontekst> result)
        {
            
        }

        #endregion

        #region delete

        public void Delete(object uniqueIdentifier)
        {
            // Synchronous delete by a single criteria wrapping the uid as given, unlike
            // BeginDelete which requires an int.
            uprKontekst.Delete(new Csla.SingleCriteria<uprKontekst, object>(uniqueIdentifier));

        }

        #endregion

        public Type FactorizedType
        {
            get
            {
                return typeof(uprKontekst);
            }
        }

        public ITable Schema
        {
            get
            {
                return SELTENIX.ERP.Uprawnienia.BO.Schemas.Schema.Types[typeof(uprKontekst)];
            }
        }

        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            var processingContext = this.Wrapper.ProcessingStarted(this, "Fetch");

            // The uid must be a boxed int; any other type throws InvalidCastException before the
            // fetch starts.
            uprKontekst.BeginGet((int)uid, new EventHandler<DataPortalResult<uprKontekst>>( (o, r)=>
                {

                    this.Wrapper.ProcessingEnded(processingContext, r);

                    handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
                }
                ));
        }

        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            var processingContext = this.Wrapper.ProcessingStarted(this, "Delete");

            uprKontekst.BeginDelete((int)uidToDelete, new EventHandler<DataPortalResult<uprKontekst>>( (o, r)=>
                {

                    this.Wrapper.ProcessingEnded(processingContext, r);

                    handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
                }
                ));
        }

        public void BeginGet(EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            var processingContext = this.Wrapper.ProcessingStarted(this, "Get");

            uprKonteksts.BeginGet(new EventHandler<DataPortalResult<uprKonteksts>>((o, r) =>
                {
                    this.Wrapper.ProcessingEnded(processingContext, r);

                    handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
                }));
        }

        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            // Unlike the other list calls, this path does not notify Wrapper; the filter text goes
            // to the fetch as SqlQueryCriteria.
            uprKonteksts.BeginGet(new SqlQueryCriteria(filter), new EventHandler<DataPortalResult<uprKonteksts>>((o, r) =>
                {
                    handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
                }));
        }

        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
        {
            var processingContext = this.Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");

            // The returned Guid identifies the running query for CancelQuery. On success only the
            // first table of the result DataSet is handed on as Key.
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (s, e) =>
                {
                    this.Wrapper.ProcessingEnded(processingContext, e);

                    if (e.Error == null)
                        callback(this, new EventArgs<object>() {
                            Key = e.Key.DataSet.Tables[0], UserState = e.UserState
                        });
                    else
                        callback( this, new EventArgs<object>() { Error = e.Error, UserState = e.UserState });


                });
        }

        public void CancelQuery(Guid guid)
        {
            // Cancellation is a second ExecuteDataSetQuery flagged Cancel with the query's Guid;
            // its completion result is ignored.
            var cmd = new ExecuteDataSetQuery
            {
                Cancel = true,
                Uid = guid
            };
            DataPortal.BeginExecute(cmd, (o, e) =>
                                             {

                                             });
        }


        public string UidColumnName
        {
            // PermissionsProvider prefixes this with the type name to build the @UidColumn
            // argument of its permission check.
            get { return "IdKontekstu"; }
        }


        /// <summary>
        /// Must be set before any wrapped operation runs, since those call ProcessingStarted on it
        /// without a null check.
        /// </summary>
        public ProcessingNotificationWrapper Wrapper
        {
            get;
            set;
        }
    }
}
