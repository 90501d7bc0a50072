/*
 * Runs configuration database work asynchronously through the CSLA DataPortal and hands each
 * result to a caller-supplied callback. StoredProcedures builds a command object from the
 * arguments, starts it, and repackages the finished object, error and user state into an EventArgs
 * for the callback. konfWartoscParametruFactory exposes create, fetch, delete, list and query
 * operations for konfWartoscParametru. Most of them are bracketed by Wrapper.ProcessingStarted and
 * ProcessingEnded, so Wrapper must be assigned before those Begin methods run. Query methods
 * return a new Guid stamped on the command, and CancelQuery later sends a cancel command carrying
 * that same Uid.
 */
using System;
using System.Linq.Expressions;
using Csla;
using Csla.Core;
using System.Data;
using Csla.Data;
using System.Data.SqlClient;
using SELTENIX.ERP.Konfiguracje.BO.Procedures;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konfiguracje.BO
{
	public static class StoredProcedures
 	{
	/// <summary>
	/// The Guid is created, stored in cmd.Uid and returned before the portal call completes, so the
	/// caller holds it while the query is still running. The callback gets the completed command
	/// from e.Object. A null callback is allowed, and the result is then dropped.
	/// </summary>
	public static Guid BeginExecuteSqlQuery(string SqlQuery, EventHandler<EventArgs<SELTENIX.ERP.Konfiguracje.BO.Procedures.ExecuteSqlQuery>> callback)
	        {
		var guid = Guid.NewGuid();
		var cmd = new SELTENIX.ERP.Konfiguracje.BO.Procedures.ExecuteSqlQuery(SqlQuery);
		cmd.Uid = guid;
		DataPortal.BeginExecute<SELTENIX.ERP.Konfiguracje.BO.Procedures.ExecuteSqlQuery>(cmd, (o, e) =>
		  {
		      if (callback != null) callback(o, new EventArgs<SELTENIX.ERP.Konfiguracje.BO.Procedures.ExecuteSqlQuery>(e.Object) { Error = e.Error, UserState = e.UserState });
		  });
		return guid;
	}

	 /// <summary>
	 /// Unlike BeginExecuteSqlQuery, this starts the command through its own BeginExecute rather
	 /// than DataPortal.BeginExecute.
	 /// </summary>
	 public static Guid BeginExecuteDataSetQuery(string SqlQuery, EventHandler<EventArgs<SELTENIX.ERP.Konfiguracje.BO.Procedures.ExecuteDataSetQuery>> callback)
        {
          var guid = Guid.NewGuid();
          var cmd = new SELTENIX.ERP.Konfiguracje.BO.Procedures.ExecuteDataSetQuery(SqlQuery);
          cmd.Uid = guid;
          cmd.BeginExecute((o, e) =>
              {
                  // The sender is always the original cmd, not the returned object, and e.Object
                  // is passed in Key rather than through the constructor. BeginExecuteSqlQuery in
                  // the factory reads r.Key.DataSet.
                  if (callback != null) callback(cmd, new EventArgs<SELTENIX.ERP.Konfiguracje.BO.Procedures.ExecuteDataSetQuery>() { Key = e.Object, Error = e.Error, UserState = e.UserState });
              });
          return guid;
        }



	/// <summary>
	/// No Guid is returned, and the callback gets only Error, not UserState. The two counter
	/// methods below follow the same pattern.
	/// </summary>
	public static void Begin_konfInsertOrUpdateDomyslnaWartoscKonfiguracji(string Klucz,System.DateTime? DataModyfikacji,string Wartosc,EventHandler<EventArgs<SELTENIX.ERP.Konfiguracje.BO.Procedures.konfInsertOrUpdateDomyslnaWartoscKonfiguracji>> callback)
	        {
		var p =new SELTENIX.ERP.Konfiguracje.BO.Procedures.konfInsertOrUpdateDomyslnaWartoscKonfiguracji (Klucz ,DataModyfikacji ,Wartosc);
		DataPortal.BeginExecute<SELTENIX.ERP.Konfiguracje.BO.Procedures.konfInsertOrUpdateDomyslnaWartoscKonfiguracji>(p, (o, e) =>
		  {
		      if (callback != null) callback(o, new EventArgs<SELTENIX.ERP.Konfiguracje.BO.Procedures.konfInsertOrUpdateDomyslnaWartoscKonfiguracji>(e.Object) { Error = e.Error });
		  });
	}

	public static void Begin_konfPrLicznikPobierz(string NazwaLicznika,int? LicznikWartosc,bool? UtworzJesliNieIstnieje,EventHandler<EventArgs<SELTENIX.ERP.Konfiguracje.BO.Procedures.konfPrLicznikPobierz>> callback)
	        {
		var p =new SELTENIX.ERP.Konfiguracje.BO.Procedures.konfPrLicznikPobierz (NazwaLicznika ,LicznikWartosc ,UtworzJesliNieIstnieje);
		DataPortal.BeginExecute<SELTENIX.ERP.Konfiguracje.BO.Procedures.konfPrLicznikPobierz>(p, (o, e) =>
		  {
		      if (callback != null) callback(o, new EventArgs<SELTENIX.ERP.Konfiguracje.BO.Procedures.konfPrLicznikPobierz>(e.Object) { Error = e.Error });
		  });
	}

	public static void Begin_konfPrLicznikUstaw(string NazwaLicznika,int? LicznikStary,int? LicznikNowy,EventHandler<EventArgs<SELTENIX.ERP.Konfiguracje.BO.Procedures.konfPrLicznikUstaw>> callback)
	        {
		var p =new SELTENIX.ERP.Konfiguracje.BO.Procedures.konfPrLicznikUstaw (NazwaLicznika ,LicznikStary ,LicznikNowy);
		DataPortal.BeginExecute<SELTENIX.ERP.Konfiguracje.BO.Procedures.konfPrLicznikUstaw>(p, (o, e) =>
		  {
		      if (callback != null) callback(o, new EventArgs<SELTENIX.ERP.Konfiguracje.BO.Procedures.konfPrLicznikUstaw>(e.Object) { Error = e.Error });
		  });
	}

	}
	/// <summary>
	/// Supplies generic infrastructure with konfWartoscParametru instances, lists, schema and
	/// free-query access, routed through the static methods of konfWartoscParametru and
	/// konfWartoscParametrus.
	/// </summary>
	public class konfWartoscParametruFactory : SELTENIX.Core.Interfaces.IBusinessObjectFactory, SELTENIX.Core.Interfaces.IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer,ICancelQueryProvider
	{
		public SELTENIX.Core.Interfaces.ProcessingNotificationWrapper Wrapper { get; set; }

		/// <summary>
		/// Filled lazily on the first GetFields call from a throwaway new instance. Later calls
		/// return that same cached manager.
		/// </summary>
		private Csla.Core.FieldManager.FieldDataManager fields;
		    public Csla.Core.FieldManager.FieldDataManager GetFields()
		    {
			if (fields == null)
			    fields = konfWartoscParametru.New().GetFields();
			return fields;
		    }
		    public SELTENIX.Core.Interfaces.IBusinessElement New()
		    {
			return konfWartoscParametru.New();
		    }
		    public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
		    {
			var context = Wrapper.ProcessingStarted(this, "Create");
			// ProcessingEnded runs before handler, so the wrapper is notified even if the handler
			// throws. The handler itself is not null-checked.
			konfWartoscParametru.BeginNew((o, e) => { Wrapper.ProcessingEnded(context, e); handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState)); });
		    }
		    public void CreatedHandler(object o, DataPortalResult<SELTENIX.ERP.Konfiguracje.BO.konfWartoscParametru> result)
		    {
		    }

		    /// <summary>
		    /// Unlike BeginDelete, this call is synchronous and skips Wrapper notification.
		    /// </summary>
		    public void Delete(object uniqueIdentifier)
		    {
			konfWartoscParametru.Delete(new SingleCriteria<konfWartoscParametru, object>(uniqueIdentifier));
		    }

 		    public Type FactorizedType { get { return typeof(konfWartoscParametru); } }


		public SELTENIX.Core.Interfaces.Schema.ITable Schema { get { return SELTENIX.ERP.Konfiguracje.BO.Schemas.Schema.Types[typeof(konfWartoscParametru)]; } }
		        public void BeginFetch(System.Object uid, EventHandler<DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
			{
				var context = Wrapper.ProcessingStarted(this,"Fetch");
				// The cast unboxes uid as Int32, so a boxed long or a string throws
				// InvalidCastException before any portal call. Once the context has been started,
				// it is then never ended.
				SELTENIX.ERP.Konfiguracje.BO.konfWartoscParametru.BeginGet((Int32)uid, (o,result) =>
				{
					Wrapper.ProcessingEnded(context, result);
					handler(o, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(result.Object, result.Error, result.UserState));
				});

			}
 		    public void BeginDelete(System.Object uidToDelete, EventHandler<DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
		    {
			var context = Wrapper.ProcessingStarted(this,"Delete");
			SELTENIX.ERP.Konfiguracje.BO.konfWartoscParametru.BeginDelete((Int32) uidToDelete, (o,result) =>
			{
				Wrapper.ProcessingEnded(context, result);
				handler(o, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(result.Object, result.Error, result.UserState));
			});
		    }


		    public void BeginGet(System.EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
		    {
			var context = Wrapper.ProcessingStarted(this, "Get");
			SELTENIX.ERP.Konfiguracje.BO.konfWartoscParametrus.BeginGet((o, r) => {
			    Wrapper.ProcessingEnded(context, r);
			    handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
			});
		    }

		    /// <summary>
		    /// There is no Wrapper notification here. The filter text is passed as SqlQueryCriteria
		    /// to the list fetch.
		    /// </summary>
		    public void BeginGetFiltered(string filter, System.EventHandler<DataPortalResult<System.Collections.IEnumerable>> handler)
		    {
			SELTENIX.ERP.Konfiguracje.BO.konfWartoscParametrus.BeginGet(new SqlQueryCriteria(filter),(o, r) => {
			    handler(o, new DataPortalResult<System.Collections.IEnumerable>(r.Object, r.Error, r.UserState));
			});                       
		    }

		    /// <summary>
		    /// On success, only the first table of the returned DataSet goes to the callback in
		    /// Key. On failure, only Error and UserState are set. The returned Guid is the one
		    /// CancelQuery expects.
		    /// </summary>
		    public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
		    {
			var context = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
			return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, r)=>
			{
			     Wrapper.ProcessingEnded(context, r);
			     if (r.Error == null)
				 callback(this, new EventArgs<object>() { Key = r.Key.DataSet.Tables[0], UserState = r.UserState });
			     else
				callback(this, new EventArgs<object>() { Error = r.Error, UserState = r.UserState });
			});
		    }

#region ICancelProvider

		public void CancelQuery(Guid guid)
		{
			// This is a new command object that matches the running query only by Uid. Cancel =
			// true marks it as a cancel request rather than a query.
			var cmd = new ExecuteDataSetQuery() { Cancel = true, Uid = guid };
			// The empty callback discards both the result and any error of the cancel request.
			Csla.DataPortal.BeginExecute<SELTENIX.ERP.Konfiguracje.BO.Procedures.ExecuteDataSetQuery>(cmd, (o, e) => { });
		}
#endregion

#region IFreeQueryProvider



		    /// <summary>
		    /// This is the column name the free-query consumer treats as the row key for results
		    /// from BeginExecuteSqlQuery.
		    /// </summary>
		    public string UidColumnName
		    {
			get { return "IdWartosciParametru"; }
		    }
#endregion
	}

}
