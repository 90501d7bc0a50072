/*
 * Adapts the rapRodzajWygladuRaportu object and its rapRodzajWygladuRaportus list to the generic
 * factory, field, free-query and cancel interfaces. Most asynchronous calls bracket the underlying
 * CSLA call with Wrapper.ProcessingStarted and ProcessingEnded, carrying the start context into
 * the callback. They then rewrap the typed result as the interface's DataPortalResult type.
 * Wrapper must therefore be assigned before those calls; BeginGetFiltered does not touch it.
 */
#region Using directives

using System;
using System.Data;
using System.Collections.Generic;

using Csla;
using Csla.Serialization;
using SELTENIX.Core.Interfaces;
using System.Xml.Serialization;

#endregion

namespace SELTENIX.ERP.Report.BO
{
/// <summary> 
/// Klasa typu rapRodzajWygladuRaportuFactory na warstwie biznesowej.
/// </summary>
public class rapRodzajWygladuRaportuFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider
	{
		private Csla.Core.FieldManager.FieldDataManager fields;
		/// <summary>
		/// Builds a throwaway new object once and caches its field manager, so later calls return
		/// the same instance.
		/// </summary>
		public Csla.Core.FieldManager.FieldDataManager GetFields()
		{
			if(fields == null)
				fields = rapRodzajWygladuRaportu.New().GetFields();

			return fields;
		}

		public IBusinessElement New()
		{
			return rapRodzajWygladuRaportu.New();
		}
		public void BeginCreate(System.EventHandler<Csla.DataPortalResult<object>> handler)
		{
            // Started before the call and ended inside the callback, so the context spans the
            // whole round trip, including one that fails.
            object processingContext = Wrapper.ProcessingStarted(this, "Create");
			rapRodzajWygladuRaportu.BeginNew(
				(o, e) => 
				{
					Wrapper.ProcessingEnded(processingContext, e);
                    handler(this, new Csla.DataPortalResult<object>(e.Object, e.Error, e.UserState));
				});
		}
		public void CreatedHandler(object o, Csla.DataPortalResult<BO.rapRodzajWygladuRaportu> result)
		{
		}

		/// <summary>
		/// Synchronous delete keyed by a SingleCriteria over the raw identifier, unlike
		/// BeginDelete, which casts it to int.
		/// </summary>
		public void Delete(object uniqueIdentifier)
		{
			rapRodzajWygladuRaportu.Delete(new Csla.SingleCriteria<rapRodzajWygladuRaportu, object>(uniqueIdentifier));
		}

		public Type FactorizedType
		{
			get
			{
				return typeof(rapRodzajWygladuRaportu);
			}
		}

        public SELTENIX.Core.Interfaces.Schema.ITable Schema
        {
            get
            {
				return BO.Schemas.Schema.Types[typeof (rapRodzajWygladuRaportu)];
			}
		}

        public void BeginFetch(object uid, System.EventHandler<Csla.DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            // The uid must be a boxed int; any other type, such as a long or a string, throws
            // InvalidCastException before the fetch starts.
            BO.rapRodzajWygladuRaportu.BeginGet((int)uid, (o, r) => 
		    {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new Csla.DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        public void BeginDelete(object uidToDelete, System.EventHandler<Csla.DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Delete");
            BO.rapRodzajWygladuRaportu.BeginDelete((int)uidToDelete, (o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new Csla.DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        public void BeginGet(System.EventHandler<Csla.DataPortalResult<System.Collections.IEnumerable>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Get");
            BO.rapRodzajWygladuRaportus.BeginGet((o, r) =>
            {
                Wrapper.ProcessingEnded(processingContext, r);
                handler(o, new Csla.DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
            });
		}

        public void BeginGetFiltered(string filter, System.EventHandler<Csla.DataPortalResult<System.Collections.IEnumerable>> handler)
		{
			// Wraps the filter text in SqlQueryCriteria and sends no processing notifications.
			BO.rapRodzajWygladuRaportus.BeginGet(new SqlQueryCriteria(filter), (o, r) =>
			{
                handler(o, new Csla.DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
			});
		}

        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
		{
			object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
			// Returns the Guid produced by StoredProcedures.BeginExecuteDataSetQuery. On success
			// only the first table of the result DataSet reaches the callback as Key. On error,
			// Key is left unset and Error carries the failure.
			return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) =>
			{
				Wrapper.ProcessingEnded(processingContext, e);
				if (e.Error == null)
				{
					callback(this, new EventArgs<object>() { Key = e.Key.DataSet.Tables[0], UserState = e.UserState });
				}
				else
				{
					callback(this, new EventArgs<object>() { Error = e.Error, UserState = e.UserState });
				}
			});
		}

        public void CancelQuery(Guid guid)
        {
            // Sends a second request through the data portal with Cancel set and the given Uid.
            // Its completion callback ignores the result, so a failed cancel goes unreported.
            SELTENIX.ERP.Report.BO.Procedures.ExecuteDataSetQuery query = new Procedures.ExecuteDataSetQuery() { Cancel = true, Uid = guid };
            DataPortal.BeginExecute(query, (o, e) => { });
        }

        public string UidColumnName
        {
            get
            {
                return "IdRodzajuWygladuRaportu";
            }
        }
        
		#region IProcessingWrapperContainer Members

		/// <summary>
		/// Null until assigned through Wrapper, and each bracketed Begin call dereferences it.
		/// </summary>
		private ProcessingNotificationWrapper wrapper;

        public SELTENIX.Core.Interfaces.ProcessingNotificationWrapper Wrapper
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

		#endregion
	}
}
