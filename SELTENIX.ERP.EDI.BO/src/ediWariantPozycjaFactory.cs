/*
 * Exposes one business object type and its list type through generic factory interfaces, so
 * callers can create, fetch, delete and list records without knowing the concrete types. Most
 * asynchronous Begin methods wrap the data portal call in Wrapper start and end notifications and
 * rewrap the result for the caller's handler. Synchronous methods call the same static members
 * directly. Free SQL queries return a Guid that CancelQuery later takes to stop them, and Wrapper
 * must be assigned before any notifying Begin method runs.
 */
using System; 
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Csla.Core.FieldManager;

using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.EDI.BO;
using SELTENIX.ERP.EDI.BO.Procedures;

namespace SELTENIX.ERP.EDI.BO
{
	
	[SuppressMessage("Microsoft.Maintainability", "CA1506",
		Justification = "Legacy code may not fullfill this requirement.")]
  public class ediWariantPozycjaFactory: IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider, IBusinessSynchronousObjectFactory
	{
		/// <summary>
		/// Cached field manager, filled on the first GetFields call from a new instance and reused
		/// by every later call.
		/// </summary>
		Csla.Core.FieldManager.FieldDataManager fields;
		SELTENIX.Core.Interfaces.ProcessingNotificationWrapper wrapper;
		public Csla.Core.FieldManager.FieldDataManager GetFields()
		{
			if (fields == null) fields = SELTENIX.ERP.EDI.BO.ediWariantPozycja.New().GetFields();
			return fields;
		}

		public SELTENIX.Core.Interfaces.IBusinessElement New()
		{
			return SELTENIX.ERP.EDI.BO.ediWariantPozycja.New();
		}

		public void BeginCreate(System.EventHandler<Csla.DataPortalResult<object>> handler)
		{
			// The context returned here must reach ProcessingEnded in the callback so the start
			// and end notifications pair up; with Wrapper unset this line throws before the create
			// starts.
			var processingContext = Wrapper.ProcessingStarted(this, "Create");
			SELTENIX.ERP.EDI.BO.ediWariantPozycja.BeginNew((o, e) =>
			{
				Wrapper.ProcessingEnded(processingContext, e);
				handler(this, new Csla.DataPortalResult<object>(e.Object, e.Error, e.UserState));
			});
		}

		public void CreatedHandler(object o, Csla.DataPortalResult<SELTENIX.ERP.EDI.BO.ediWariantPozycja> result)
		{
		}

		public void Delete(object uniqueIdentifier)
		{
			SELTENIX.ERP.EDI.BO.ediWariantPozycja.Delete(new Csla.SingleCriteria<SELTENIX.ERP.EDI.BO.ediWariantPozycja, object>(uniqueIdentifier));
		}

		public System.Type FactorizedType
		{
			get { return typeof(SELTENIX.ERP.EDI.BO.ediWariantPozycja); }
		}

		[SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", MessageId = "FactorizedType")]
		public SELTENIX.Core.Interfaces.Schema.ITable Schema
		{
			get
			{
				return SELTENIX.ERP.EDI.BO.Schemas.Schema.Types[typeof(SELTENIX.ERP.EDI.BO.ediWariantPozycja)];
			}
		}

		public void BeginFetch(object uid, System.EventHandler<Csla.DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
		{
			var processingContext = Wrapper.ProcessingStarted(this, "Fetch");
			// uid must box an int; any other type, such as a long or a string, throws
			// InvalidCastException here before any request is sent.
			SELTENIX.ERP.EDI.BO.ediWariantPozycja.BeginGet((int)uid, (o, r) =>
			{
				Wrapper.ProcessingEnded(processingContext, r);
				handler(o, new Csla.DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState));
			});
		}

		public void BeginDelete(object uidToDelete, System.EventHandler<Csla.DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
		{
			var processingContext = Wrapper.ProcessingStarted(this, "Delete");
			SELTENIX.ERP.EDI.BO.ediWariantPozycja.BeginDelete((int)uidToDelete, (o, r) =>
			{
				Wrapper.ProcessingEnded(processingContext, r);
				handler(o, new Csla.DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState));
			});
		}

		public void BeginGet(System.EventHandler<Csla.DataPortalResult<IEnumerable>> handler)
		{
			var processingContext = Wrapper.ProcessingStarted(this, "Get");
			SELTENIX.ERP.EDI.BO.ediWariantPozycjas.BeginGet((o, r) =>
			{
				Wrapper.ProcessingEnded(processingContext, r);
				handler(o, new Csla.DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
			});
		}

		public void BeginGetFiltered(string filter, System.EventHandler<Csla.DataPortalResult<IEnumerable>> handler)
		{
			// Unlike the other Begin methods this sends no Wrapper notifications, so it works with
			// Wrapper unset; the filter text goes into SqlQueryCriteria unchanged.
			BO.ediWariantPozycjas.BeginGet(new SqlQueryCriteria(filter), (o, r) =>
			{
				handler(o, new Csla.DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
			});
		}

		public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<object>> callback)
		{
			var processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
			// The returned Guid identifies the running query and is the value CancelQuery expects.
			return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) =>
				{
					Wrapper.ProcessingEnded(processingContext, e);
					if (e.Error == null)
					{
						// On success only the first table of the result DataSet is passed on as
						// Key, and any further tables are dropped.
						callback(this, new SELTENIX.Core.Interfaces.EventArgs<object>
							{
								Key = e.Key.DataSet.Tables[0],
								UserState = e.UserState
							});
					}
					else
						callback(this, new SELTENIX.Core.Interfaces.EventArgs<object>
							{
								Error = e.Error,
								UserState = e.UserState
							});
				});
		}
		
		public void CancelQuery(System.Guid guid)
		{
			SELTENIX.ERP.EDI.BO.Procedures.ExecuteDataSetQuery query = new SELTENIX.ERP.EDI.BO.Procedures.ExecuteDataSetQuery(){ Cancel = true, Uid = guid};
			// A separate request with Cancel set and the same Uid asks the portal to stop the
			// query; its completion and any error are ignored.
			Csla.DataPortal.BeginExecute(query, (o,e) => {});
		}

		public string UidColumnName
		{
			get
			{
				return "IdPozycji";
			}
		}

		public SELTENIX.Core.Interfaces.ProcessingNotificationWrapper Wrapper
		{
			get { return wrapper; }
			set { wrapper = value; }
		}
		
		public IBusinessElement Fetch(object uniqueIdentifier)
		{
			return SELTENIX.ERP.EDI.BO.ediWariantPozycja.Get((int)uniqueIdentifier);
		}

		public IBusinessElement Fetch(string uniqueIdentifier)
		{
			// A non-numeric string throws FormatException; a string such as "42" is parsed and
			// boxed as an int, so the int cast in the object overload succeeds.
			object uid = int.Parse(uniqueIdentifier);
			return Fetch(uid);
		}

		public IEnumerable GetAll()
		{
			return SELTENIX.ERP.EDI.BO.ediWariantPozycjas.Get();
		}

		public IEnumerable GetFiltered(string filter)
		{
			return SELTENIX.ERP.EDI.BO.ediWariantPozycjas.Get(new SqlQueryCriteria(filter));
		}
	}
}
